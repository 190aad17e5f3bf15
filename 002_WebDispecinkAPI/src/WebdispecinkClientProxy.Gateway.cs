/*
 * Calls the action gateway. The first call signs in with wds_login and keeps the answered session
 * id in gatewaySession. Every call then sends the action name, sid, format and the caller's
 * arguments, either as a POSTed form or as a GET query string. FormatArgument turns each argument
 * into text. Answers come back as text or are read from JSON into the requested type. Within this
 * code the session is kept for the instance's lifetime and never renewed.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using BrasaLor.Api;
    using Newtonsoft.Json;

    public partial class WebdispecinkClientProxy
    {
        /// <summary>
        /// Static and shared by all proxy instances, while each instance keeps its own session.
        /// </summary>
        private static readonly HttpClient gatewayHttpClient = new HttpClient();
        private string gatewaySession;

        /// <summary>
        /// Address of the action gateway (get_RouteCar, cms_message_edit, ...)
        /// </summary>
        public string GatewayUrl { get; set; }

        /// <summary>
        /// Writes each action gateway call to the log
        /// </summary>
        public bool LOG_EXTENDED { get; set; }

        /// <summary>
        /// Writes the action to the log
        /// </summary>
        protected void LogInfoAPI(string api)
        {
            this.Log("API: " + api);
        }

        /// <summary>
        /// Calls the action and reads its JSON answer into T (the text itself for a string)
        /// </summary>
        protected async Task<T> CreateRequest<T>(string api, Dictionary<string, object> args, HttpMethod method, OResponseFormat responseFormat = OResponseFormat.JSON, OSourceFormat sourceFormat = OSourceFormat.JSON)
        {
            string text = await this.SendActionAsync(api, args, method, responseFormat, sourceFormat).ConfigureAwait(false);
            // For T = string the raw text is returned, because plain answer text is not a JSON
            // string and would not deserialize.
            return typeof(T) == typeof(string) ? (T)(object)text : JsonConvert.DeserializeObject<T>(text);
        }

        /// <summary>
        /// Calls the action and returns its answer text
        /// </summary>
        protected Task<string> CreateRequest(string api, Dictionary<string, object> args, HttpMethod method = null)
        {
            // A null method means GET, and both the answer and the arguments use the JSON formats.
            return this.SendActionAsync(api, args, method ?? HttpMethod.Get, OResponseFormat.JSON, OSourceFormat.JSON);
        }

        /// <summary>
        /// Signs in with wds_login (credentials in a POSTed form) when there is no session yet, then sends the action with its arguments
        /// </summary>
        private async Task<string> SendActionAsync(string api, Dictionary<string, object> args, HttpMethod method, OResponseFormat responseFormat, OSourceFormat sourceFormat)
        {
            if (this.gatewaySession == null)
            {
                var login = new Dictionary<string, object> { { "_kodf", this.Company }, { "_username", this.Username }, { "_pass", this.Password } };
                string session = (await this.SendFieldsAsync("wds_login", login, HttpMethod.Post, OSourceFormat.JSON).ConfigureAwait(false)).Trim();
                // An empty or "0" answer counts as a failed sign-in. No session is kept, so the
                // next call tries to sign in again.
                if (session.Length == 0 || session == "0")
                {
                    throw new AuthorizationException();
                }

                this.gatewaySession = session;
            }

            // sid and format are set first, so a caller argument with the same key replaces them.
            // The format enum goes through FormatArgument as a value type and is sent as its name,
            // for example JSON.
            var fields = new Dictionary<string, object> { { "sid", this.gatewaySession }, { "format", responseFormat } };
            foreach (var arg in args)
            {
                fields[arg.Key] = arg.Value;
            }

            return await this.SendFieldsAsync(api, fields, method, sourceFormat).ConfigureAwait(false);
        }

        private async Task<string> SendFieldsAsync(string api, Dictionary<string, object> fields, HttpMethod method, OSourceFormat sourceFormat)
        {
            // The action name always leads the fields. A field also named action would be sent a
            // second time.
            var values = new[] { new KeyValuePair<string, string>("action", api) }
                .Concat(fields.Select(f => new KeyValuePair<string, string>(f.Key, this.FormatArgument(f.Value, sourceFormat)))).ToList();

            // Only POST sends a form body. GET and any other method put every field, URL-encoded,
            // into the query string, for example ?action=x&sid=abc&format=JSON.
            using (var request = method == HttpMethod.Post
                ? new HttpRequestMessage(method, this.GatewayUrl) { Content = new FormUrlEncodedContent(values) }
                : new HttpRequestMessage(method, this.GatewayUrl + "?" + string.Join("&", values.Select(v => v.Key + "=" + WebUtility.UrlEncode(v.Value)))))
            using (var response = await gatewayHttpClient.SendAsync(request).ConfigureAwait(false))
            {
                // A failed status throws HttpRequestException before the body is read.
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        private string FormatArgument(object value, OSourceFormat sourceFormat)
        {
            // Null, strings and value types become invariant-culture text, so 1.5 stays "1.5" in
            // any locale and null becomes an empty string.
            if (value == null || value is string || value.GetType().GetTypeInfo().IsValueType)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            // Objects and collections become JSON for the JSON source format and XML for any
            // other.
            if (sourceFormat == OSourceFormat.JSON)
            {
                return JsonConvert.SerializeObject(value);
            }

            using (var writer = new StringWriter())
            {
                // XmlSerializer throws for types it cannot serialize, such as types that are not
                // public or have no parameterless constructor.
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
