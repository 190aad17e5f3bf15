namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// One argument of a URL call
    /// </summary>
    public class CallUrlArgumentItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name, sent as written</param>
        /// <param name="value">Value</param>
        /// <param name="type">Where the value is sent</param>
        public CallUrlArgumentItem(string name, object value, PropertyTypes type)
        {
            this.Name = name;
            // Value stays an object; CallUrlAsync turns it into text with the invariant culture,
            // so 1.5 is sent as "1.5".
            this.Value = value;
            // Type decides whether the value goes to the query, a request header or the form body.
            this.Type = type;
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Where the value is sent
        /// </summary>
        public PropertyTypes Type { get; set; }
    }
}
