/*
 * Parameter that turns a date into text once, when it is built, and reports its type as String, so
 * the body writer tags it xsd:string and HTML-encodes it.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class DateParameter : IParameter
    {
        public string APIParameterName { get; set; }

        public Type Type { get { return typeof(String); } }

        public object Value { get; set; }
        
        public DateParameter(string paramName, DateTime value, string format)
        {
            APIParameterName = paramName;
            // DateTime.ToString(format) also uses the current culture, so month names and
            // separators can differ between machines for the same format.
            Value = value.ToString(format);
        }
    }
}
