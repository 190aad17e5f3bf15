/*
 * Posts a SOAP request over HTTP and returns the response body as a string. The request's Message
 * is sent as UTF-8 text/xml, with its Action in the SOAPAction header. A non-success status turns
 * into SenderRequestException carrying the fault text, the request and the status code.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;

    public class SoapMessageSender : ISender
    {
        /// <summary>
        /// Timeout in minutes. Default is 5 minutes.
        /// </summary>
        public int TimeoutInMinutes { get; set; }

        public SoapMessageSender()
        {
            TimeoutInMinutes = 5;
        }

        public async Task<String> SendRequestAsync(IRequest request)
        {
            string result = String.Empty;

            // A new client is created and disposed on each call, so no connection or setting is
            // shared between requests.
            using (var client = new HttpClient())
            {
                // HttpClient rejects a zero or negative timeout, so TimeoutInMinutes must be
                // positive.
                client.Timeout = TimeSpan.FromMinutes(TimeoutInMinutes);

                using (var content = new StringContent(request.Message))
                {
                    using (var requestMessage = new HttpRequestMessage(HttpMethod.Post, request.Url))
                    {
                        requestMessage.Headers.Add("SOAPAction", request.Action);
                        requestMessage.Method = HttpMethod.Post;
                        requestMessage.Content = content;
                        // Set after assigning the content, replacing the default text/plain type
                        // that StringContent carries.
                        requestMessage.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("text/xml; charset=utf-8");

                        using (var response = await client.SendAsync(requestMessage).ConfigureAwait(false))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                var contentError = await response.Content.ReadAsStringAsync();

                                // The SOAP faultstring is preferred as the message; when the body
                                // is not XML or has no faultstring, the whole error body is used.
                                throw new SenderRequestException(ReadFaultString(contentError) ?? contentError, request, response.StatusCode);
                            }

                            result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The faultstring of a SOAP error body, null when the body is not XML or has none
        /// </summary>
        internal static string ReadFaultString(string body)
        {
            // The element is found by local name, so a faultstring in any namespace matches, and
            // only the first one is read.
            try { return XDocument.Parse(body).Descendants().FirstOrDefault(x => x.Name.LocalName == "faultstring")?.Value; }
            catch (XmlException) { return null; }
        }
    }
}
