/*
 * Builds the whole SOAP body in its constructor. It starts a fresh body on the given creator, adds
 * each parameter in order and stores the closed body for the base class to wrap in the envelope.
 * The SOAPAction is the namespace and method joined by '#', so namespace urn:x and method _getX
 * give urn:x#_getX.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Globalization;
    using System.Reflection;

    public class ParameterizedSoapRequestCreator : SoapRequestCreator
    {
        public ISoapBodyCreator BodyCreator { get; protected set; }

        public ParameterizedSoapRequestCreator(string url, string method, string xmlns, ISoapBodyCreator bodyCreator, params IParameter[] parameters)
            : base(url)
        {
            BodyCreator = bodyCreator;
            Action = string.Format("{0}#{1}", xmlns, method);

            // Must run before any AddParameter call, since those throw InvalidOperationException
            // while no method name is set; it also clears anything the creator already held.
            BodyCreator.New(method, xmlns);

            if (parameters != null)
            {
                foreach (var par in parameters)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if(par == null) { continue; }

                    var typeInfo = par.Type?.GetTypeInfo();
                    // Untyped, value-type and string parameters go in as invariant-culture text,
                    // so 1.5f becomes "1.5" and a null value becomes an empty string; any other
                    // object goes to the overload that writes it property by property.
                    if (par.Type == null || typeInfo.IsValueType || par.Type.Name == "String")
                    {
                        this.BodyCreator.AddParameter(par.APIParameterName, par.Type, Convert.ToString(par.Value, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        this.BodyCreator.AddParameter(par.APIParameterName, par.Value);
                    }
                }
            }

            Body = BodyCreator.Create();
        }
    }
}
