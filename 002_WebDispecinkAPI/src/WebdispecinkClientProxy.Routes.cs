using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Route calls: GET of a <c>Controller/Action/?query</c> route and POST of a form to a route, answered with text
    /// </summary>
    public partial class WebdispecinkClientProxy
    {
        #region Private member
        /// <summary>
        /// HTTP client of the route calls
        /// </summary>
        private static readonly HttpClient routeHttpClient = new HttpClient();
        #endregion

        #region Public accessors
        /// <summary>
        /// Base address of the route calls (the routes are appended to it), e.g. "http://127.0.0.1:8089/"
        /// </summary>
        public string RouteUrl { get; set; }
        #endregion

        #region Protected functions
        /// <summary>
        /// GETs a route and returns the answer text
        /// </summary>
        /// <param name="aRoute">Route, "Controller/Action/?query"</param>
        /// <param name="aAuthorize">Send the client's authorisation (company, user name, password)</param>
        protected async Task<string> DoGETAsync(string aRoute, bool aAuthorize = true)
        {
            // The route is appended to RouteUrl as it stands, with no slash added. RouteUrl
            // therefore needs its trailing "/", and a route starting with "/" gives a doubled
            // slash.
            return await this.SendRouteAsync(new HttpRequestMessage(HttpMethod.Get, this.RouteUrl + aRoute), aAuthorize).ConfigureAwait(false);
        }

        /// <summary>
        /// POSTs a form to a route (with the client's authorisation) and returns the answer text
        /// </summary>
        /// <param name="aContent">Form</param>
        /// <param name="aRoute">Route, "Controller/Action/"</param>
        protected async Task<string> DoPOSTAsync(FormUrlEncodedContent aContent, string aRoute)
        {
            return await this.SendRouteAsync(new HttpRequestMessage(HttpMethod.Post, this.RouteUrl + aRoute) { Content = aContent }, true).ConfigureAwait(false);
        }

        /// <summary>
        /// Reports a failed call to the client's log
        /// </summary>
        /// <param name="Method">Method</param>
        /// <param name="Message">Error message</param>
        /// <param name="Result">Further detail (inner error), if any</param>
        protected void OnError(string Method, string Message, string Result = null)
        {
            // The detail is bracketed only when it is not null, so an empty string still gives
            // "()". For example: "Get: failed (inner)".
            this.Log(Method + ": " + Message + (Result != null ? " (" + Result + ")" : String.Empty));
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Sends a route request (Basic authorisation "company\username:password") and returns the answer text; throws when it fails
        /// </summary>
        private async Task<string> SendRouteAsync(HttpRequestMessage request, bool authorize)
        {
            // The header is set on each request, not on the shared static client, so proxies with
            // different credentials keep them apart. For Company "A", Username "b" and Password
            // "c", the encoded text is "A\b:c".
            if (authorize)
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(this.Company + "\\" + this.Username + ":" + this.Password)));
            using (HttpResponseMessage response = await routeHttpClient.SendAsync(request).ConfigureAwait(false))
            {
                // The body is read before the status is checked so that a failure's text goes into
                // the exception, e.g. "404 " followed by the server's answer.
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException((int)response.StatusCode + " " + text);
                return text;
            }
        }
        #endregion
    }
}
