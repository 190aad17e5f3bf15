/*
 * Parameter holding a string, which the body writer HTML-encodes and tags xsd:string.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class StringParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(string); } }

        public object Value { get; set; }

        public StringParameter(string paramName, string value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
