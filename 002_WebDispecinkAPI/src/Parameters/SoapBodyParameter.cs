/*
 * Name, XSD type name and text of one child element written inside a compound body parameter.
 */
namespace BrasaLor.Webdispecink.Api
{
    public class SoapBodyParameter
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Value { get; set; }
    }
}
