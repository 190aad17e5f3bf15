/*
 * Builds SOAP request bodies from objects and sends them. MyAddValueToXml turns a value into
 * nested XML elements. SendRequestSoapMethodAsync adds kodf, username and pass to the operation
 * element, posts the envelope with a SOAPAction header, and parses the answer with the
 * SoapClient's mapper and return names. Callers must supply an envelope whose root's first child
 * holds an element named like the operation, and a request whose URI and method are already set.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml.Linq;

    public partial class WebdispecinkClientProxy
    {
        /// <summary>
        /// Static, so every proxy instance shares one client and its connections.
        /// </summary>
        private static readonly HttpClient soapHttpClient = new HttpClient();

        /// <summary>
        /// Base address of the built SOAP envelopes (the operation is appended)
        /// </summary>
        public string BaseSoapUrl { get; set; }

        /// <summary>
        /// Adds a child element: a text value, an array as its items, an object as its properties
        /// </summary>
        protected void MyAddValueToXml(XElement parent, string name, object value)
        {
            var element = new XElement(name);
            // Null, strings and value types (numbers, bools, enums, DateTime) become text
            // formatted with the mapper's culture, and null gives an empty element. Strings are
            // tested before IEnumerable because a string is also a sequence of chars.
            if (value is string || value == null || value.GetType().GetTypeInfo().IsValueType)
            {
                element.Value = Convert.ToString(value, this.SoapClient.Mapper.CultureInfo) ?? "";
            }
            else if (value is IEnumerable)
            {
                // Each item becomes an item child; for example, new[] { 1, 2 } under the name ids
                // gives <ids><item>1</item><item>2</item></ids>.
                foreach (var item in (IEnumerable)value)
                {
                    this.MyAddValueToXml(element, "item", item);
                }
            }
            else
            {
                // Any other object is written as one child per runtime property, recursing into
                // each property's value.
                foreach (var property in value.GetType().GetRuntimeProperties())
                {
                    this.MyAddValueToXml(element, property.Name, property.GetValue(value));
                }
            }

            parent.Add(element);
        }

        /// <summary>
        /// Adds the credentials to the envelope's operation, sends it and reads the return of the answer into T
        /// </summary>
        protected async Task<T> SendRequestSoapMethodAsync<T>(HttpRequestMessage request, XDocument envelope, string method)
        {
            // First() throws if the root has no child, and a missing operation element makes the
            // next line throw on null.
            var operation = envelope.Root.Elements().First().Element(method);
            // The credentials are appended after the caller's arguments, and null credentials
            // become empty elements.
            operation.Add(new XElement("kodf", this.Company ?? ""), new XElement("username", this.Username ?? ""), new XElement("pass", this.Password ?? ""));
            request.Headers.Add("SOAPAction", method);
            string message = envelope.ToString(SaveOptions.DisableFormatting);
            request.Content = new StringContent(message, Encoding.UTF8, "text/xml");

            var soapRequest = new SoapRequest { Url = request.RequestUri.ToString(), Action = method, Message = message };
            using (var response = await soapHttpClient.SendAsync(request).ConfigureAwait(false))
            {
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                this.Log(string.Format("request action: {0}, response: {1}", method, text));
                if (!response.IsSuccessStatusCode)
                {
                    // A failed status throws with the fault string read from the body, or with the
                    // reason phrase when that read gives null.
                    throw new SenderRequestException(SoapMessageSender.ReadFaultString(text) ?? response.ReasonPhrase, soapRequest, response.StatusCode);
                }

                var type = typeof(T).GetTypeInfo();
                // An IEnumerable<X> result goes to the list parser, which is built by reflection
                // because X is known only at run time. Every other T, including List<X>, takes the
                // single-value parser.
                if (type.IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    var parser = Activator.CreateInstance(typeof(GenericListResponseParser<>).MakeGenericType(type.GenericTypeArguments[0]), text, this.SoapClient.Mapper);
                    parser.GetType().GetRuntimeProperty("ReturnLocalName").SetValue(parser, this.SoapClient.ReturnLocalName);
                    parser.GetType().GetRuntimeProperty("ReturnItemName").SetValue(parser, this.SoapClient.ReturnItemName);
                    var result = parser.GetType().GetRuntimeMethod("Parse", new Type[0]).Invoke(parser, null);
                    return (T)result.GetType().GetRuntimeProperty("Result").GetValue(result);
                }

                return new GenericResponseParser<T>(text, this.SoapClient.Mapper) { ReturnLocalName = this.SoapClient.ReturnLocalName }.Parse().Result;
            }
        }
    }
}
