using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace BrasaLor.Webdispecink.Api.RESTApi
{
	/// <summary>
	/// Agent REST calls: GET of a resource, its XML answer read into an int, one item or a list
	/// </summary>
	public static class Select
	{
		/// <summary>
		/// Calls the resource and reads the value of the answer's root element as an int
		/// </summary>
		/// <param name="command">Command of the call</param>
		/// <param name="resource">Full address of the call, with its query</param>
		/// <param name="gateway">Gateway of the call, sent as the EGateAPI header when set</param>
		/// <param name="timeout">Time-out of the call</param>
		/// <param name="httpClient">HTTP client</param>
		/// <returns>Value of the answer</returns>
		public static async Task<int> SelectIntValueAsync(ApiCommands command, string resource, string gateway, TimeSpan timeout, HttpClient httpClient)
		{
			var answer = await GetXmlAsync(command, resource, gateway, timeout, httpClient).ConfigureAwait(false);
			// Value joins all text under the root, e.g. <r>42</r> gives 42. Non-integer text
			// throws FormatException.
			return int.Parse(answer.Value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Calls the resource and maps each child element of the answer's root element into an item
		/// </summary>
		/// <returns>Items of the answer</returns>
		public static async Task<IEnumerable<T>> SelectItemsAsync<T>(ApiCommands command, string resource, string gateway, TimeSpan timeout, HttpClient httpClient)
		{
			var answer = await GetXmlAsync(command, resource, gateway, timeout, httpClient).ConfigureAwait(false);
			// A fixed en-US culture means decimals always use a point, whatever the machine's
			// culture. Mapping errors are not ignored, so a bad field throws MapperException.
			var mapper = new XElementMapper(new CultureInfo("en-US"));
			// ToList maps everything now, so errors surface inside this call, not when the caller
			// enumerates.
			return answer.Elements().Select(e => mapper.Map<T>(e)).ToList();
		}

		/// <summary>
		/// Calls the resource and maps the answer's root element into one item
		/// </summary>
		/// <returns>Item of the answer</returns>
		public static async Task<T> SelectItemAsync<T>(ApiCommands command, string resource, string gateway, TimeSpan timeout, HttpClient httpClient)
		{
			var answer = await GetXmlAsync(command, resource, gateway, timeout, httpClient).ConfigureAwait(false);
			return new XElementMapper(new CultureInfo("en-US")).Map<T>(answer);
		}

		/// <summary>
		/// GETs the resource; an answer other than success throws <see cref="SenderRequestException"/> with its status
		/// </summary>
		private static async Task<XElement> GetXmlAsync(ApiCommands command, string resource, string gateway, TimeSpan timeout, HttpClient httpClient)
		{
			// The token covers sending and buffering the body. A timeout throws a cancellation
			// exception, and HttpClient.Timeout still applies if shorter.
			using (var cancel = new CancellationTokenSource(timeout))
			using (var request = new HttpRequestMessage(HttpMethod.Get, resource))
			{
				if (!String.IsNullOrEmpty(gateway))
					request.Headers.Add("EGateAPI", gateway);
				using (var response = await httpClient.SendAsync(request, cancel.Token).ConfigureAwait(false))
				{
					// The body is read before the status check, so a failure's text goes into the
					// exception.
					string content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					if (!response.IsSuccessStatusCode)
						throw new SenderRequestException(command + ": " + content, null, response.StatusCode);
					// A successful answer that is not XML throws XmlException.
					return XElement.Parse(content);
				}
			}
		}
	}
}
