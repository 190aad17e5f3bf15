/*
 * Holds the raw response text and the element mapper that single-value parsers work from.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System.Xml.Linq;

    internal class SoapResponseParser<T> : ResponseParserBase<T>
    {
        public string ResponseText { get; protected set; }

        public IMapper<XElement> Mapper { get; protected set; }

        /// <summary>
        /// Local name, with the namespace ignored, of the element holding the returned value;
        /// subclasses search for it, so it must be set before Parse.
        /// </summary>
        public string ReturnLocalName { get; set; }

        public SoapResponseParser(string responseText, IMapper<XElement> mapper)
        {
            ResponseText = responseText;
            Mapper = mapper;
        }

        public override IParserResult<T> Parse()
        {
            // The base parser produces nothing; callers need a subclass that overrides Parse.
            return null;
        }
    }
}
