namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Names of the JSON data of the route calls
    /// </summary>
    public static class JsonData
    {
        /// <summary>
        /// Form field names of the route POSTs
        /// </summary>
        public static class Fields
        {
            /// <summary>
            /// These go out verbatim as form field names, so spelling and case must match the
            /// service, including lowercase ones like ew and foridcar.
            /// </summary>
            public const string FileName = "FileName";
            public const string Note = "Note";
            public const string Content = "Content";
            public const string IdCar = "IdCar";
            public const string IdDriver = "IdDriver";
            public const string Type = "Type";
            public const string ew = "ew";
            public const string el = "el";
            public const string IdDelivery = "IdDelivery";
            public const string IdStop = "IdStop";
            public const string IdPoint = "IdPoint";
            public const string StrPos = "StrPos";
            public const string InsideStrPos = "InsideStrPos";
            public const string foridcar = "foridcar";
            public const string text = "text";
        }
    }
}
