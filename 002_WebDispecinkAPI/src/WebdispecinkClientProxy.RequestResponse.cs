using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api.Types;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// The token JSON (request-response) service: calls by operation name with "_"-prefixed arguments, answered by JSON.
    /// </summary>
    public partial class WebdispecinkClientProxy
    {
        /// <summary>
        /// Set only through setToken; until then it is null, and operations other than
        /// GetLoginToken go out without a _token argument.
        /// </summary>
        private WDS_Token token;

        /// <summary>
        /// Base address of the request-response service; the operation name is appended to it
        /// </summary>
        public string RequestResponseServiceUrl { get; set; }

        /// <summary>
        /// Writes to the client's log
        /// </summary>
        protected ClientLog ClientLog
        {
            // A new wrapper around Logger on each access; nothing is cached.
            get { return new ClientLog(this.Logger); }
        }

        /// <summary>
        /// Keeps the token that the later calls carry
        /// </summary>
        /// <param name="token">Token answered by GetLoginToken</param>
        protected void setToken(WDS_Token token)
        {
            this.token = token;
        }

        /// <summary>
        /// Calls an operation of the request-response service: POST of the arguments as a JSON object to the service address
        /// followed by the operation name. GetLoginToken sends the client's credentials, the other operations the kept token.
        /// </summary>
        /// <param name="method">Operation name</param>
        /// <param name="parameters">"_"-prefixed arguments</param>
        /// <returns>JSON answer</returns>
        protected async Task<string> InvokeRequestResponseService(string method, Dictionary<string, string> parameters = null)
        {
            // The caller's dictionary is filled in place, so a dictionary passed in still holds
            // the added credential or token entries after the call.
            parameters = parameters ?? new Dictionary<string, string>();
            if (method == "GetLoginToken")
            {
                // Credentials overwrite any same-named entries the caller supplied; a missing
                // value is sent as an empty string rather than null.
                parameters["_kodf"] = this.Company ?? "";
                parameters["_username"] = this.Username ?? "";
                parameters["_pass"] = this.Password ?? "";
            }
            else if (this.token != null)
            {
                parameters["_token"] = this.token.token;
            }

            this.Log(string.Format("url: {0}, action: {1}", this.RequestResponseServiceUrl, method));
            // The operation name is appended with no separator, so the base address must end with
            // "/": a base ending in "rr/" gives "rr/GetLoginToken".
            using (var client = new HttpClient())
            using (var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(parameters), Encoding.UTF8, "application/json"))
            using (var response = await client.PostAsync(this.RequestResponseServiceUrl + method, content).ConfigureAwait(false))
            {
                // The body is read before the status check so that a failure can log it and carry
                // it in the exception together with the status code.
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    this.Log(result);
                    throw new SenderRequestException(result, null, response.StatusCode);
                }

                return result;
            }
        }

        /// <summary>
        /// Argument text of a value: the flag (when given) or the default for an empty value (null, "" or 0)
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="flag">Flag sent for an empty value, "" for none</param>
        /// <param name="defaultValue">Default sent for an empty value when no flag is given</param>
        /// <param name="flagged">True when the flag was sent</param>
        /// <returns>Argument text</returns>
        protected string FlagConverter(object value, string flag, string defaultValue, out bool flagged)
        {
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            flagged = false;
            // Numbers compare as text, so 0 and 0.0 both give "0" and count as empty. Value 5
            // gives "5" with flagged false; value null with flag "N" gives "N" with flagged true;
            // value 0 with flag "" and default "1" gives "1" with flagged false.
            if (!string.IsNullOrEmpty(text) && text != "0")
                return text;

            flagged = !string.IsNullOrEmpty(flag);
            return flagged ? flag : defaultValue;
        }
    }
}
