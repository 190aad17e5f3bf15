using System.Collections.Generic;
using System.Reflection;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// One form field of an item (name and value) for the route POSTs
    /// </summary>
    public class FieldsNames
    {
        /// <summary>
        /// Field name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Field value (null: not set)
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// The form fields of an item: its settable public properties, by name
        /// </summary>
        /// <param name="item">Item</param>
        public static Dictionary<string, FieldsNames> Of(object item)
        {
            // Keyed by property name. Public properties from base types are included, and
            // properties without a setter are skipped.
            Dictionary<string, FieldsNames> fields = new Dictionary<string, FieldsNames>();
            foreach (PropertyInfo property in item.GetType().GetProperties())
                if (property.CanWrite)
                    fields[property.Name] = new FieldsNames { Name = property.Name, Value = property.GetValue(item) };
            return fields;
        }
    }
}
