/*
 * Plain carrier of the URL, envelope text and SOAPAction that the sender posts.
 */
namespace BrasaLor.Webdispecink.Api
{
    internal class SoapRequest : IRequest
    {
        public string Url { get; set; }

        public string Message { get; set; }

        public string Action { get; set; }
    }
}
