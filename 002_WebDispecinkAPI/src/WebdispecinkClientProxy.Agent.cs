using System;
using System.Net.Http;

namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// Settings of the agent REST calls
	/// </summary>
	public partial class WebdispecinkClientProxy
	{
		/// <summary>
		/// HTTP client of the agent REST calls
		/// </summary>
		private readonly HttpClient _httpClient = new HttpClient() { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

		/// <summary>
		/// Base address of the agent REST API, ending with '/' (e.g. "http://127.0.0.1:8089/"); the resource is appended to it
		/// </summary>
		public string Url { get; set; }

		/// <summary>
		/// Agent credentials sent in the query of each agent REST call: the client's user name and password, URL-escaped
		/// </summary>
		public (string Login, string Password) Agent
		{
			// Each read escapes the current Username and Password again, so credential changes
			// show in the next call. Example: "a b&c" becomes "a%20b%26c".
			get { return (EscapeQueryValue(this.Username), EscapeQueryValue(this.Password)); }
		}

		/// <summary>
		/// A value escaped for the query of an agent REST or route call, empty for null
		/// </summary>
		private static string EscapeQueryValue(string value)
		{
			// Uri.EscapeDataString percent-encodes everything outside the unreserved set, so '&',
			// '=' and spaces in a value cannot split the query.
			return Uri.EscapeDataString(value ?? "");
		}

		/// <summary>
		/// Gateway of the agent REST calls, sent as the EGateAPI header when set
		/// </summary>
		public string EGateAPI { get; set; }

		/// <summary>
		/// Time-out of each agent REST call. Default is 5 minutes.
		/// </summary>
		public TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(5);
	}
}
