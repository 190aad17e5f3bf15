namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: one <see cref="WDS_Token"/>
    /// </summary>
    public class WDSToken
    {
        /// <summary>
        /// Stays null when the answer carries no Result member.
        /// </summary>
        public WDS_Token Result { get; set; }
    }
}
