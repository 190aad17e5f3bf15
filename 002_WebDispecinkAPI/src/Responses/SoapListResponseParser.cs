/*
 * Holds the SOAP response text and the XElement mapper for a list parser of T, along with the
 * names of the return element and the item elements.
 */
namespace BrasaLor.Webdispecink.Api
{
	using System.Xml.Linq;

	internal class SoapListResponseParser<T> : ListResponseParser<T>
	{
		public string ResponseText { get; protected set; }

		public IMapper<XElement> Mapper { get; protected set; }

		public string ReturnLocalName { get; set; }

		public string ReturnItemName { get; set; }

		public SoapListResponseParser(string responseText, IMapper<XElement> mapper)
		{
			this.ResponseText = responseText;
			this.Mapper = mapper;
		}

		public override IParserListResult<T> Parse()
		{
			return null;
		}
	}
}
