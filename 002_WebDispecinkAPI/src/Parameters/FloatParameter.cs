/*
 * Parameter holding a float, reported as Single so the body writer tags it xsd:float and writes a
 * dot as the decimal separator.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class FloatParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(float); } }

        public object Value { get; set; }

        public FloatParameter(string paramName, float value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
