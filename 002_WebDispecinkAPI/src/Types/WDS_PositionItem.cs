namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: one <see cref="WDS_Position"/>
    /// </summary>
    public class WDS_PositionItem
    {
        /// <summary>
        /// A single Result rather than a list; it is null until set.
        /// </summary>
        public WDS_Position Result { get; set; }
    }
}
