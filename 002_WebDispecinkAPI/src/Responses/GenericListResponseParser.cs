/*
 * Turns a SOAP response into a list. It finds the first element whose local name matches
 * ReturnLocalName, in any namespace, then converts each child named ReturnItemName in document
 * order. A missing return element yields an empty list rather than an error.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    internal class GenericListResponseParser<T> : SoapListResponseParser<T> where T : new()
    {
        public GenericListResponseParser(string responseText, IMapper<XElement> mapper) : base(responseText, mapper)
        {
            Mapper = mapper;
        }

        public override IParserListResult<T> Parse()
        {
            var result = new ParserListResult<T>();
            result.Result = new List<T>();

            try
            {
                var doc = XDocument.Parse(ResponseText);
                // Only the first match is used, even if the response holds several.
                var returnElements = doc.Descendants().Where(x => x.Name.LocalName == ReturnLocalName);
                var element = returnElements.FirstOrDefault();

                if (element != null)
                {
                    foreach (var item in element.Elements(ReturnItemName))
                    {
                        var typeInfo = typeof(T).GetTypeInfo();
                        // Value types and strings are converted from the element text with the
                        // mapper's culture, so "3,5" becomes 3.5 under a comma-decimal culture;
                        // other types go through Mapper.Map on the element.
                        var mapped = typeInfo.IsValueType || typeof(T) == typeof(string) ? (T)Convert.ChangeType(item.Value, typeof(T), Mapper.CultureInfo) : Mapper.Map<T>(item);
                        result.Result.Add(mapped);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, malformed XML or a failed conversion, is rethrown with the raw
                // response text attached.
                throw new ResponseParserException(this.ResponseText, ex);
            }

            return result;
        }
    }
}
