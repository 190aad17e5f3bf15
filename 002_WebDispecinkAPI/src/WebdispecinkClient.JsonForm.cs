using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BrasaLor.Webdispecink.Api
{
    public sealed partial class WebdispecinkClient
    {
        /// <summary>
        /// One HttpClient per client instance, reused for every POST this client makes.
        /// </summary>
        private readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// Base address of the JSON form service; the method name (ASP) is appended to it
        /// </summary>
        public string JsonFormUrl { get; set; }

        /// <summary>
        /// User id given by <see cref="LoginAsync"/>
        /// </summary>
        public int UserID { get; private set; }

        /// <summary>
        /// User on whose behalf the calls are made (sent as pUserID): the signed-in user
        /// </summary>
        public int PowerUserID { get { return UserID; } }

        /// <summary>
        /// Form field of a parameter: strings as they are, other values as JSON
        /// </summary>
        private static KeyValuePair<string, string> AddParameter(string name, object value)
        {
            // Strings pass through without JSON quotes and null stays null. Anything else becomes
            // its JSON text: 42 gives "42", and an object gives a whole JSON document in one
            // field.
            return new KeyValuePair<string, string>(name, value == null ? null : value as string ?? JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// POST the parameters as a form to the base address plus the method name
        /// </summary>
        private async Task<HttpResponseMessage> SendHttpPostAsync(string method, KeyValuePair<string, string>[] parameters)
        {
            // Plain concatenation, so JsonFormUrl must already end with the separator before the
            // method name, e.g. ".../" + "Login".
            string url = JsonFormUrl + method;
            Log(string.Format("url: {0}", url));

            HttpResponseMessage response = await httpClient.PostAsync(url, new FormUrlEncodedContent(parameters)).ConfigureAwait(false);
            // A non-success status throws here, so callers only ever parse bodies of successful
            // answers.
            return response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Body text of the answer
        /// </summary>
        private string ReadResponseContent(HttpResponseMessage response)
        {
            string content = response.Content.ReadAsStringAsync().Result;
            // Every answer body is logged before any caller parses it.
            Log(string.Format("response: {0}", content));
            return content;
        }
    }
}
