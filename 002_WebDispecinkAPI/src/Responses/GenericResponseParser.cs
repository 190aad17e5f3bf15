/*
 * Turns a SOAP response into a single value taken from the first element whose local name matches
 * ReturnLocalName. It sets the result's Result property through reflection. It leaves default(T)
 * when that element is missing or has no text.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    internal class GenericResponseParser<T> : SoapResponseParser<T>
    {
        public GenericResponseParser(string responseText, IMapper<XElement> mapper) : base(responseText, mapper)
        {
            Mapper = mapper;
        }

        public override IParserResult<T> Parse()
        {
            var result = new ParserResult<T>();
            result.Result = default(T);

            try
            {
                var doc = XDocument.Parse(ResponseText);
                var element = doc.Descendants().Where(x => x.Name.LocalName == ReturnLocalName).FirstOrDefault();

                var resultInfo = result.GetType().GetTypeInfo().GetDeclaredProperty("Result");
                var typeInfo = typeof(T).GetTypeInfo();

                // Value is the element's concatenated text, so an element with no text anywhere
                // inside it also gives default(T).
                if (element != null && element.Value.Length > 0)
                {
                    // Scalars, enums and strings are converted from the text by
                    // XElementMapper.ChangeType with the mapper's culture, so <return>42</return>
                    // with T int gives 42; any other T is mapped from the element.
                    if (typeInfo.IsValueType || typeInfo.IsEnum || resultInfo.PropertyType.Equals(typeof(string)))
                    {
                        resultInfo.SetValue(result, XElementMapper.ChangeType(element.Value, resultInfo.PropertyType, Mapper.CultureInfo));
                    }
                    else
                    {
                        var mapped = Mapper.Map<T>(element);
                        resultInfo.SetValue(result, mapped);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the raw response text attached.
                throw new ResponseParserException(this.ResponseText, ex);
            }

            return result;
        }
    }
}
