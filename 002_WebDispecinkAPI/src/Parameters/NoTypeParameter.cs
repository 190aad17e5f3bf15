/*
 * Parameter that reports no type, so the body writer emits its element without a type attribute
 * and as text only.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class NoTypeParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return null; } }

        public object Value { get; set; }

        public NoTypeParameter(string paramName, object value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
