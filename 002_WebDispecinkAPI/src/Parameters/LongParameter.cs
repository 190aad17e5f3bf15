/*
 * Parameter holding a long, reported as Int64 so the body writer tags it xsd:long.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class LongParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(long); } }

        public object Value { get; set; }

        public LongParameter(string paramName, long value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
