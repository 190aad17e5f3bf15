/*
 * Parameter whose reported type comes from T while its value is any object, so the value's runtime
 * type need not match T.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class GenericParameter<T> : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(T); } }

        public object Value { get; set; }

        public GenericParameter(string paramName, object value)
        {
            APIParameterName = paramName;
            Value = value;
        }
    }
}
