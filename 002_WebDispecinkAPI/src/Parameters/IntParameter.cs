/*
 * Parameter holding an int, reported as Int32 so the body writer tags it xsd:int.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class IntParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(int); } }

        public object Value { get; set; }

        public IntParameter(string paramName, int value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
