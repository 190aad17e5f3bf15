namespace BrasaLor.Webdispecink.Api
{
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class WebdispecinkClientProxy
    {
        private JsonPostClient httpClient;

        /// <summary>
        /// Base address of the JSON operations (GetSpread1, SetCarLock, ...)
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Posts the JSON operations with the client's credentials
        /// </summary>
        protected JsonPostClient HttpClient
        {
            get
            {
                // Created on first use with this proxy as owner. Credentials are read from the
                // owner on every post, so changing them later still takes effect.
                return this.httpClient ?? (this.httpClient = new JsonPostClient(this));
            }
        }
    }

    /// <summary>
    /// Small HTTP wrapper of the JSON operations: posts the arguments as a JSON object (with kodf, username, pass)
    /// and reads the answer's Data
    /// </summary>
    public class JsonPostClient
    {
        /// <summary>
        /// One HttpClient is shared by every instance. It has no BaseAddress, so each path must be
        /// an absolute URI.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private readonly WebdispecinkBase owner;

        public JsonPostClient(WebdispecinkBase owner)
        {
            this.owner = owner;
        }

        public async Task<JsonPostResult> PostAsync(string path, object arguments)
        {
            var body = JObject.FromObject(arguments);
            // These are set after the arguments are serialized, so they overwrite any argument
            // with the same name.
            body["kodf"] = this.owner.Company;
            body["username"] = this.owner.Username;
            body["pass"] = this.owner.Password;

            using (var content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json"))
            using (var response = await client.PostAsync(path, content).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonConvert.DeserializeObject<JsonPostResult>(text);
            }
        }
    }

    /// <summary>
    /// Answer of a JSON operation
    /// </summary>
    public class JsonPostResult
    {
        public JToken Data { get; set; }
    }
}
