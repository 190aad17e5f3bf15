/*
 * Writes the XML body of one SOAP call as text, every element in the tns prefix bound to the
 * namespace given to New. New must come first, because each AddParameter overload throws while no
 * method name is set. Parameters are appended in call order, and Create closes the method element.
 * Scalars get an xsd type attribute derived from their CLR type, floats always use a dot, and
 * strings are HTML-encoded without double-encoding. Objects and arrays are expanded through
 * reflection over their writable declared properties.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;

    public class SoapBodyCreator : ISoapBodyCreator
    {
        /// <summary>
        /// Holds the opening method tag and every parameter written so far, one element per line;
        /// New clears it.
        /// </summary>
        private StringBuilder bodyBuilder;

        public string MethodName { get; private set; }

        public string Xmlns { get; private set; }

        public SoapBodyCreator()
        {
            bodyBuilder = new StringBuilder();
        }

        public void New(string methodName, string xmlns)
        {
            MethodName = methodName;
            Xmlns = xmlns;
            bodyBuilder.Clear();
            // Opens the method element and declares the tns prefix: New("_x", "urn:y") writes
            // <tns:_x xmlns:tns="urn:y">.
            bodyBuilder.AppendLine(string.Format("<tns:{0} xmlns:tns=\"{1}\">", methodName, xmlns));
        }

        /// <summary>
        /// Writes one scalar element whose xsd type is derived from the CLR type.
        /// </summary>
        public void AddParameter(string name, Type type, string value)
        {
            if (string.IsNullOrEmpty(MethodName))
            {
                throw new InvalidOperationException("Create new body first.");
            }

            var parameter = string.Empty;

            // Without a type the element carries no type attribute and a null value becomes empty
            // content.
            if (type == null)
            {
                var parameterTmp = string.Format("<tns:{0}>{1}</tns:{0}>", name, value ?? "");
                bodyBuilder.AppendLine(parameterTmp);
            }
            else
            {
                if (type.Equals(typeof(float)))
                {
                    // A float formatted under a comma-decimal culture, such as 1,5, is sent as
                    // 1.5.
                    value = value.Replace(",", ".");
                }
                else if (type.Equals(typeof(string)))
                {
                    value = HtmlDecodeAndEncodeString(value);
                }

                // The type name comes from ConvertTypeToString, so Int32 is written as xsd:int and
                // any unmapped type, such as Double or DateTime, as xsd:string.
                parameter = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", name, ConvertTypeToString(type), value);
                bodyBuilder.AppendLine(parameter);
            }
        }

        /// <summary>
        /// Writes an object, array or scalar as one element typed with the value's runtime class
        /// name in the tns prefix, with the content built by ConvertObjectToString.
        /// </summary>
        public void AddParameter<T>(string name, T value)
        {
            if (string.IsNullOrEmpty(MethodName))
            {
                throw new InvalidOperationException("Create new body first.");
            }

            // A value of class Order produces type="tns:Order"; the type is read from the runtime
            // value, not from T.
            var parameter = string.Format("<tns:{0} type=\"tns:{1}\">{2}</tns:{0}>", name, value.GetType().Name, ConvertObjectToString(value));
            bodyBuilder.AppendLine(parameter);
        }

        /// <summary>
        /// Writes one compound element typed tns:type, with one xsd-typed child per entry in the
        /// given order.
        /// </summary>
        public void AddParameter(string name, string type, SoapBodyParameter[] parameters)
        {
            if (string.IsNullOrEmpty(MethodName))
            {
                throw new InvalidOperationException("Create new body first.");
            }

            var paramBuilder = new StringBuilder();
            foreach (var par in parameters)
            {
                // Every child value is HTML-encoded whatever its declared xsd type, and the
                // children sit on one line with no separators.
                var parameterTmp = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", par.Name, par.Type, this.HtmlDecodeAndEncodeString(par.Value));
                paramBuilder.Append(parameterTmp);
            }

            var parameter = string.Format("<tns:{0} type=\"tns:{1}\">{2}</tns:{0}>", name, type, paramBuilder.ToString());
            bodyBuilder.AppendLine(parameter);
        }

        /// <summary>
        /// Same as the Type overload, but the xsd type name is given directly as text.
        /// </summary>
        public void AddParameter(string name, string type, string value)
        {
            if (string.IsNullOrEmpty(MethodName))
            {
                throw new InvalidOperationException("Create new body first.");
            }

            var parameter = string.Empty;

            if (type == null)
            {
                var parameterTmp = string.Format("<tns:{0}>{1}</tns:{0}>", name, value ?? "");
                bodyBuilder.AppendLine(parameterTmp);
            }
            else
            {
                // The comparisons are exact, so only the lower-case names "float" and "string" get
                // the decimal-point and encoding treatment.
                if (type.Equals("float"))
                {
                    value = value.Replace(",", ".");
                }
                else if (type.Equals("string"))
                {
                    value = HtmlDecodeAndEncodeString(value);
                }

                parameter = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", name, type, value);
                bodyBuilder.AppendLine(parameter);
            }
        }

        /// <summary>
        /// Joins the builder's text with the closing method tag without changing the builder, so
        /// Create can be called again and later parameters still appear inside the method element.
        /// </summary>
        public string Create()
        {
            return this.bodyBuilder + string.Format("</tns:{0}>", MethodName);
        }

        /// <summary>
        /// Floats, other value types and strings become inline text. Arrays become a list of item
        /// elements and other objects a list of property elements, each list starting with a line
        /// break.
        /// </summary>
        private string ConvertObjectToString(object value)
        {
            var typeInfo = value.GetType().GetTypeInfo();

            // Checked before the value-type branch so that floats get the comma-to-dot change and
            // skip HTML encoding.
            if (value.GetType().Equals(typeof(float)))
            {
                return value.ToString().Replace(",", ".");
            }

            // Other value types such as int or bool also pass through the encoding step.
            if (typeInfo.IsValueType || value.GetType().Name == "String")
            {
                return HtmlDecodeAndEncodeString(value.ToString());
            }

            var valueBuilder = new StringBuilder();
            valueBuilder.AppendLine();

            // Each array entry becomes <tns:item>, typed from the array's element type, not from
            // the entry.
            if (typeInfo.IsArray)
            {
                var type = typeInfo.GetElementType();
                var arrayBuilder = new StringBuilder();

                var array = (Array)value;
                foreach (var arrayItem in array)
                {
                    var itemBuilder = new StringBuilder();
                    var valueString = string.Empty;

                    var itemType = arrayItem.GetType();
                    var itemTypeInfo = itemType.GetTypeInfo();

                    // Primitive, decimal and string entries go in as text, and only strings are
                    // encoded; any other entry is expanded through the properties of the array's
                    // element type.
                    if (itemTypeInfo.IsPrimitive || itemType == typeof(decimal) || itemType == typeof(string))
                    {
                        valueString = arrayItem.ToString();

                        if (itemType == typeof(string))
                        {
                            valueString = HtmlDecodeAndEncodeString(valueString);
                        }

                        itemBuilder.Append(valueString);
                    }
                    else
                    {
                        // DeclaredProperties lists only the properties declared on that type, so
                        // inherited ones are left out; read-only properties are skipped.
                        foreach (var prop in type.GetTypeInfo().DeclaredProperties.Where(p => p.CanWrite))
                        {
                            var propValue = prop.GetValue(arrayItem);
                            var propType = this.ConvertTypeToString(prop.PropertyType);
                            valueString = string.Empty;

                            // A null property still produces its element, with empty content.
                            if (propValue != null)
                            {
                                valueString = propValue.ToString();

                                if (propType == "float")
                                {
                                    valueString = valueString.Replace(",", ".");
                                }
                                else if (propType == "string")
                                {
                                    valueString = HtmlDecodeAndEncodeString(valueString);
                                }
                            }

                            var parameterTmp = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", prop.Name, propType, valueString);
                            itemBuilder.AppendLine(parameterTmp);
                        }
                    }

                    var parameter = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", "item", this.ConvertTypeToString(type), itemBuilder.ToString());
                    arrayBuilder.AppendLine(parameter);
                }

                valueBuilder.AppendLine(arrayBuilder.ToString());
            }
            else
            {
                // The same writable-declared-property rule holds for a plain object: one xsd-typed
                // child per property. An Id of 5 gives <tns:Id type="xsd:int">5</tns:Id>, and a
                // Name of A&B gives content A&amp;B.
                foreach (var prop in typeInfo.DeclaredProperties.Where(p => p.CanWrite))
                {
                    var propValue = prop.GetValue(value);
                    var valueString = string.Empty;

                    var propType = this.ConvertTypeToString(prop.PropertyType);

                    if (propValue != null)
                    {
                        valueString = propValue.ToString();

                        if (propType == "float")
                        {
                            valueString = valueString.Replace(",", ".");
                        }
                        else if (propType == "string")
                        {
                            valueString = this.HtmlDecodeAndEncodeString(valueString);
                        }
                    }

                    var parameterTmp = string.Format("<tns:{0} type=\"xsd:{1}\">{2}</tns:{0}>", prop.Name, propType, valueString);
                    valueBuilder.AppendLine(parameterTmp);
                }
            }

            return valueBuilder.ToString();
        }

        /// <summary>
        /// Decoding first keeps already-encoded text from being encoded twice: "a &amp;amp; b"
        /// stays "a &amp;amp; b", while "&lt;x&gt;" becomes "&amp;lt;x&amp;gt;".
        /// </summary>
        private string HtmlDecodeAndEncodeString(string value)
        {
            return WebUtility.HtmlEncode(WebUtility.HtmlDecode(value));
        }

        private string ConvertTypeToString(Type type)
        {
            string typeString;

            // Matching is on the lower-cased CLR name, so Int32 gives int, Int64 gives long and
            // Single gives float.
            switch (type.Name.ToLower())
            {
                case "int32":
                    typeString = "int";
                    break;
                case "int64":
                    typeString = "long";
                    break;
                case "single":
                    typeString = "float";
                    break;
                default:
                    // Every other type, including Double, Boolean, DateTime and custom classes, is
                    // labelled string.
                    typeString = "string";
                    break;
            }

            return typeString;
        }
    }
}
