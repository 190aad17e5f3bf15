/*
 * Wraps a body in a SOAP 1.1 envelope and packages it with the URL and SOAPAction as a request.
 */
namespace BrasaLor.Webdispecink.Api
{
    public class SoapRequestCreator : RequestCreatorBase
    {
        public SoapRequestCreator(string url)
        {
            Url = url;
            Header = "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body>";
            Footer = "</s:Body></s:Envelope>";
        }

        public override IRequest CreateRequest()
        {
            // Body and Action are filled by subclasses; a null Body joins as an empty string and
            // leaves an empty s:Body.
            return new SoapRequest { Url = Url, Action = Action, Message = Header + Body + Footer };
        }
    }
}
