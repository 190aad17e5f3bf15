namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Where a URL call argument is sent
    /// </summary>
    public enum PropertyTypes
    {
        /// <summary>Query string</summary>
        Param,
        /// <summary>Request body of a POST</summary>
        Post,
        /// <summary>Request body of a PUT</summary>
        Put,
        /// <summary>Request header</summary>
        Headers
    }
}
