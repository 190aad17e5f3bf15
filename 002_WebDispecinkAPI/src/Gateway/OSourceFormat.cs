namespace BrasaLor.Api
{
    /// <summary>
    /// Format an object argument is sent in
    /// </summary>
    public enum OSourceFormat
    {
        /// <summary>
        /// Values follow order: JSON is 0 and XML is 1.
        /// </summary>
        JSON,
        XML
    }
}
