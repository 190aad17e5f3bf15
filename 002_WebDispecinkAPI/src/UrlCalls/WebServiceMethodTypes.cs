namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// HTTP verb of a URL call
    /// </summary>
    public enum WebServiceMethodTypes
    {
        /// <summary>
        /// The name, upper-cased, becomes the HTTP method, so Get is sent as GET.
        /// </summary>
        Get,
        Post,
        Put
    }
}
