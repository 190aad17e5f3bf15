namespace BrasaLor.Webdispecink.Api
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using System.Net.Http;
	using System.Text.RegularExpressions;
	using System.Threading.Tasks;
	using Newtonsoft.Json;

	/// <summary>
	/// Webdispecink connector base class
	/// </summary>
	public abstract class WebdispecinkBase
	{
		#region Private member
		/// <summary>
		/// Logger
		/// </summary>
		private Action<string> logger;
		Collection<string> _methods;
		/// <summary>
		/// One static HttpClient is shared by every instance and call, so per-call settings go on
		/// the request message, not on the client.
		/// </summary>
		private static readonly HttpClient httpClient = new HttpClient();
		#endregion

		#region Protected member
		/// <summary>
		/// Available domain maps
		/// </summary>
		protected Dictionary<string, Uri> _domainMaps;
		#endregion

		#region Events, Callback
		/// <summary>
		/// Before Get Method handler
		/// </summary>
		public event BeforeGetHandler BeforeGet;
		/// <summary>
		/// After Get Method handler
		/// </summary>
		public event AfterGetHandler AfterGet;
		#endregion

		#region Public accessors
		/// <summary>
		/// Logger
		/// </summary>
		public Action<string> Logger { get { return this.logger; } set { this.logger = value; } }

		/// <summary>
		/// Firm ID (alias name)
		/// </summary>
		public string Company { get; set; }

		/// <summary>
		/// User name
		/// </summary>
		public string Username { get; set; }

		/// <summary>
		/// Password
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Domain maps
		/// </summary>
		public virtual Dictionary<string, Uri> DomainMaps
		{
			get
			{
				// Read by CreateSoapClient during the base constructor, so an override runs before
				// the derived constructor body and must not rely on its fields.
				return this._domainMaps;
			}
		}

		/// <summary>
		/// Base address of the Sytazo (service partner) URL calls
		/// </summary>
		public string SytazoUrl { get; set; }

		/// <summary>
		/// Base address of the Webdispecink URL calls
		/// </summary>
		public string WDispeckingUrl { get; set; }

		/// <summary>
		/// SOAP client
		/// </summary>
		public SoapClient SoapClient { get; protected set; }

		/// <summary>
		/// SOAP namespace
		/// </summary>
		public virtual string Namespace
		{
			get
			{
				// Also read during the base constructor, so an override must return a fixed value
				// without relying on fields of the derived class.
				return "urn://api.webdispecink.cz/webdisser_02";
			}
		}
		#endregion

		#region Construktors
		/// <summary>
		/// Constructor
		/// </summary>
		public WebdispecinkBase()
		{
			_methods = new Collection<string>()
			{
				"_delCarCosts"
,
				"_getCarCosts"
,
				"_getCarLogBook2"
,
				"_getCarsIDPosition"
,
				"_getCarsList2"
,
				"_getCarsListGeneral"
,
				"_getCarsList"
,
				"_getDatePositions"
,
				"_getDriverRatingAccel"
,
				"_getDriversList"
,
				"_getMess"
,
				"_getRoutePositions2"
,
				"_getSWAlarms"
,
				"_getTask"
,
				"_login"
,
				"_sendMessToPortal"
,
				"_sendUserMessToGarmin"
,
				"_setCarCosts"
,
				"_setMessStatus"
,
				"_setOdometerCorrection"
,
				"_setSWAlarms"
,
				"_updateBookDriver"
,
				"_updateBookNote"
,
				"_updateBookPrivate"
,
				"_updateBookPurpose"
			};

			// Both fixed domains are added on every construction, and the parameterless
			// constructor uses "api".
			this._domainMaps = new Dictionary<string, Uri>()
			{
				{ "api", new Uri("https://api.webdispecink.cz/code/WebDispecinkServiceNet.php?wsdl") }
				,
				{ "test", new Uri("https://test.webdispecink.cz/api/code/WebDispecinkServiceTest1.php?wsdl") }
			};

			// Default domain
			this.CreateSoapClient("api");
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="domainKey">Use this domain key</param>
		public WebdispecinkBase(string domainKey)
		{
			this._methods = new Collection<string>()
			{
				"_delCarCosts"
,
				"_getCarCosts"
,
				"_getCarLogBook2"
,
				"_getCarsIDPosition"
,
				"_getCarsList2"
,
				"_getCarsListGeneral"
,
				"_getCarsList"
,
				"_getDatePositions"
,
				"_getDriverRatingAccel"
,
				"_getDriversList"
,
				"_getMess"
,
				"_getRoutePositions2"
,
				"_getSWAlarms"
,
				"_getTask"
,
				"_login"
,
				"_sendMessToPortal"
,
				"_sendUserMessToGarmin"
,
				"_setCarCosts"
,
				"_setMessStatus"
,
				"_setOdometerCorrection"
,
				"_setSWAlarms"
,
				"_updateBookDriver"
,
				"_updateBookNote"
,
				"_updateBookPrivate"
,
				"_updateBookPurpose"
			};

			this._domainMaps = new Dictionary<string, Uri>()
			{
				{ "api", new Uri("https://api.webdispecink.cz/code/WebDispecinkServiceNet.php?wsdl") }
				,
				{ "test", new Uri("https://test.webdispecink.cz/api/code/WebDispecinkServiceTest1.php?wsdl") }
			};

			// domainKey must be "api" or "test"; any other key, null included, makes Single in
			// CreateSoapClient throw InvalidOperationException.
			this.CreateSoapClient(domainKey);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="domain">Add this domain</param>
		public WebdispecinkBase(KeyValuePair<string, Uri> domain)
		{
			this._methods = new Collection<string>()
			{
				"_delCarCosts"
,
				"_getCarCosts"
,
				"_getCarLogBook2"
,
				"_getCarsIDPosition"
,
				"_getCarsList2"
,
				"_getCarsListGeneral"
,
				"_getCarsList"
,
				"_getDatePositions"
,
				"_getDriverRatingAccel"
,
				"_getDriversList"
,
				"_getMess"
,
				"_getRoutePositions2"
,
				"_getSWAlarms"
,
				"_getTask"
,
				"_login"
,
				"_sendMessToPortal"
,
				"_sendUserMessToGarmin"
,
				"_setCarCosts"
,
				"_setMessStatus"
,
				"_setOdometerCorrection"
,
				"_setSWAlarms"
,
				"_updateBookDriver"
,
				"_updateBookNote"
,
				"_updateBookPrivate"
,
				"_updateBookPurpose"
			};

			this._domainMaps = new Dictionary<string, Uri>()
			{
				{ "api", new Uri("https://api.webdispecink.cz/code/WebDispecinkServiceNet.php?wsdl") }
				,
				{ "test", new Uri("https://test.webdispecink.cz/api/code/WebDispecinkServiceTest1.php?wsdl") }
			};

			// Add throws ArgumentException when domain.Key is "api" or "test", and
			// ArgumentNullException when it is null, so the fixed entries cannot be replaced.
			this._domainMaps.Add(domain.Key, domain.Value);
			this.CreateSoapClient(domain.Key);
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// CreateSoapClient
		/// </summary>
		protected void CreateSoapClient(string domainKey)
		{
			// AbsoluteUri keeps the ?wsdl query. Calling this again replaces SoapClient, and only
			// the new client gets the log handlers below.
			this.SoapClient = new SoapClient(DomainMaps.Single(d => d.Key == domainKey).Value.AbsoluteUri, this.Namespace);
			this.SoapClient.ReturnLocalName = "return";
			this.SoapClient.ReturnItemName = "item";
			// The mapper gets a fixed culture instead of the machine's current one.
			this.SoapClient.Mapper.CultureInfo = new CultureInfo("en-US");
			this.SoapClient.BeforeRequest += Client_BeforeRequest;
			this.SoapClient.AfterRequest += Client_AfterRequest;
		}

		/// <summary>
		/// Call some SOAP method with parameters
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="method">Method</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>Result</returns>
		public async Task<T> GetAsync<T>(string method, params IParameter[] parameters)
		{
			// BeforeGet fires before the call even if the call then fails; AfterGet fires only
			// after success.
			this.OnBeforeGet(method, parameters);
			T result;

			try
			{
				// ConfigureAwait(false) means the code after this, including the AfterGet
				// handlers, can run on a thread-pool thread, not the caller's context.
				result = await this.SoapClient.GetAsync<T>(method, parameters).ConfigureAwait(false);
			}
			catch (SenderRequestException snrex)
			{
				// Every failure is logged by its message and passed on to the caller, and AfterGet
				// is then not raised.
				this.Log(snrex.Message);
				throw snrex;
			}
			catch (ResponseParserException rpex)
			{
				this.Log(rpex.Message);
				throw rpex;
			}
			catch (Exception ex)
			{
				this.Log(ex.Message);
				throw ex;
			}

			this.OnAfterGet(result);
			return result;
		}

		/// <summary>
		/// Call some SOAP method with parameters (is a list)
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="method">Method</param>
		/// <param name="parameters">Parameters</param>
		/// <returns>Result</returns>
		public async Task<IEnumerable<T>> GetListAsync<T>(string method, params IParameter[] parameters)
			where T : new()
		{
			this.OnBeforeGet(method, parameters);
			IEnumerable<T> result;

			try
			{
				// Same flow as GetAsync: failures are logged and passed on, and AfterGet follows
				// only on success.
				result = await this.SoapClient.GetListAsync<T>(method, parameters).ConfigureAwait(false);
			}
			catch (SenderRequestException snrex)
			{
				this.Log(snrex.Message);
				throw snrex;
			}
			catch (ResponseParserException rpex)
			{
				this.Log(rpex.Message);
				throw rpex;
			}
			catch (Exception ex)
			{
				this.Log(ex.Message);
				throw ex;
			}

			this.OnAfterGet(result);
			return result;
		}

		/// <summary>
		/// Call some Sytazo URL method with arguments (base address SytazoUrl)
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="methodType">HTTP verb</param>
		/// <param name="className">Resource</param>
		/// <param name="method">Method ("index" is the resource itself)</param>
		/// <param name="arguments">Arguments</param>
		/// <returns>Result read from JSON</returns>
		protected Task<T> CallSytazoWDispeckingUrlAsync<T>(WebServiceMethodTypes methodType, string className, string method, params CallUrlArgumentItem[] arguments)
		{
			// SytazoUrl must be set first; a null base address throws NullReferenceException in
			// CallUrlAsync.
			return this.CallUrlAsync<T>(this.SytazoUrl, methodType, className, method, arguments);
		}

		/// <summary>
		/// Call some Webdispecink URL method with arguments (base address WDispeckingUrl)
		/// </summary>
		/// <typeparam name="T">Type</typeparam>
		/// <param name="methodType">HTTP verb</param>
		/// <param name="className">Resource</param>
		/// <param name="method">Method ("index" is the resource itself)</param>
		/// <param name="arguments">Arguments</param>
		/// <returns>Result read from JSON</returns>
		protected Task<T> CallWDispeckingUrlAsync<T>(WebServiceMethodTypes methodType, string className, string method, params CallUrlArgumentItem[] arguments)
		{
			// WDispeckingUrl must be set first; a null base address throws NullReferenceException
			// in CallUrlAsync.
			return this.CallUrlAsync<T>(this.WDispeckingUrl, methodType, className, method, arguments);
		}

		/// <summary>
		/// Object or array as JSON
		/// </summary>
		/// <param name="value">Value</param>
		protected string GetJsonStringValue(object value)
		{
			// Uses default Newtonsoft settings, so null properties are written as null, not left
			// out.
			return JsonConvert.SerializeObject(value);
		}

		/// <summary>
		/// URL call: credentials and Param arguments in the query string, Post/Put arguments as a form body, Headers as request headers
		/// </summary>
		private async Task<T> CallUrlAsync<T>(string baseUrl, WebServiceMethodTypes methodType, string className, string method, CallUrlArgumentItem[] arguments)
		{
			// Credentials always go in the query string, ahead of Param arguments, even for POST
			// and PUT.
			var query = this.GetLoginParameters().Select(p => new KeyValuePair<string, string>(p.APIParameterName, (string)p.Value)).ToList();
			var body = new List<KeyValuePair<string, string>>();
			// The address is set once the query is built, and the verb is the enum name
			// upper-cased, so Put becomes PUT.
			var request = new HttpRequestMessage(new HttpMethod(methodType.ToString().ToUpperInvariant()), (Uri)null);
			foreach (var argument in arguments)
			{
				// A null Value becomes an empty string, and numbers use the invariant culture,
				// giving "1.5", never "1,5".
				var pair = new KeyValuePair<string, string>(argument.Name, Convert.ToString(argument.Value, CultureInfo.InvariantCulture));
				switch (argument.Type)
				{
					case PropertyTypes.Param: query.Add(pair); break;
					// Headers.Add throws on content header names such as Content-Type, which
					// belong to the body.
					case PropertyTypes.Headers: request.Headers.Add(pair.Key, pair.Value); break;
					// Post and Put arguments both go to the form body.
					default: body.Add(pair); break;
				}
			}

			// For a base of "base/", resource "cars" and method "sytazo" this gives
			// base/cars/sytazo?kodf=…; with "index" it gives base/cars?kodf=…. Keys and values are
			// escaped, so a space becomes %20.
			string url = baseUrl.TrimEnd('/') + "/" + className + (method == "index" ? "" : "/" + method) + "?"
				+ string.Join("&", query.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value)));
			request.RequestUri = new Uri(url);
			// the log shows the address without the password
			string logUrl = Regex.Replace(url, "([?&]pass=)[^&]*", "$1***");
			if (methodType != WebServiceMethodTypes.Get)
			{
				// Only POST and PUT get a form-urlencoded body, so Post or Put arguments given
				// with Get are dropped.
				request.Content = new FormUrlEncodedContent(body);
			}

			// logUrl is logged instead of url, so the pass value shows as ***.
			this.Log(string.Format("url: {0}", logUrl));
			using (var response = await httpClient.SendAsync(request).ConfigureAwait(false))
			{
				// The body is read before the status check, so the error text of a failed call
				// ends up in the exception.
				string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				this.Log(string.Format("url: {0}, response: {1}", logUrl, text));
				if (!response.IsSuccessStatusCode)
				{
					// Any status outside 2xx throws with the response text and status code, and
					// nothing is deserialized.
					throw new SenderRequestException(text, null, response.StatusCode);
				}

				// Members missing from the JSON keep their defaults, so a missing Result stays
				// null.
				return JsonConvert.DeserializeObject<T>(text);
			}
		}

		/// <summary>
		/// OnBeforeGet event handler
		/// </summary>
		/// <param name="method">Method</param>
		/// <param name="parameters">Parameters</param>
		protected void OnBeforeGet(string method, IParameter[] parameters)
		{
			if (this.BeforeGet != null)
			{
				// Handlers run synchronously on the calling thread, before the SOAP call starts.
				this.BeforeGet(this, new BeforeGetArgument(method, parameters));
			}
		}

		/// <summary>
		/// OnAfterGet event handler
		/// </summary>
		/// <param name="result"></param>
		protected void OnAfterGet(object result)
		{
			if (this.AfterGet != null)
			{
				this.AfterGet(result);
			}
		}

		/// <summary>
		/// Login parameters (company, user name, password)
		/// </summary>
		protected IList<IParameter> GetLoginParameters()
		{
			List<IParameter> list = new List<IParameter>();
			// Null credentials are sent as empty strings, never left out, so all three keys are
			// always present.
			list.Add(new StringParameter("kodf", this.Company ?? ""));
			list.Add(new StringParameter("username", this.Username ?? ""));
			list.Add(new StringParameter("pass", this.Password ?? ""));

			return list;
		}

		/// <summary>
		/// BeforeRequest event handler
		/// </summary>
		/// <param name="creator"></param>
		protected void Client_BeforeRequest(ParameterizedSoapRequestCreator creator)
		{
			this.Log(string.Format("url: {0}, action: {1}", creator.Url, creator.Action));
		}

		/// <summary>
		/// AfterRequest event handler
		/// </summary>
		/// <param name="request"></param>
		/// <param name="response"></param>
		protected void Client_AfterRequest(IRequest request, string response)
		{
			this.Log(string.Format("request action: {0}, response: {1}", request.Action, response));
		}

		/// <summary>
		/// Log message
		/// </summary>
		/// <param name="message"></param>
		protected void Log(string message)
		{
			// Without a Logger, messages are dropped silently.
			if (this.Logger != null)
			{
				this.Logger(message);
			}
		}
		#endregion
	}
}
