/*
 * Abstract base holding the URL, the SOAPAction and the header, body and footer texts that
 * subclasses fill in and join into a request.
 */
namespace BrasaLor.Webdispecink.Api
{
    public abstract class RequestCreatorBase
    {
        public string Url { get; protected set; }
        
        public string Action { get; protected set; }

        protected string Header { get; set; }

        protected string Body { get; set; }

        protected string Footer { get; set; }

        public abstract IRequest CreateRequest();
    }
}
