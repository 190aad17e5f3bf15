namespace BrasaLor.Api
{
    /// <summary>
    /// Format the action gateway answers in (sent as its format)
    /// </summary>
    public enum OResponseFormat
    {
        /// <summary>
        /// Values follow order: JSON is 0 and JSON_XML is 1.
        /// </summary>
        JSON,
        JSON_XML
    }
}
