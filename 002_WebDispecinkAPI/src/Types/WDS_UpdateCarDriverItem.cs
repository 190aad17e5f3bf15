namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// JSON answer of the request-response service: result of an update
    /// </summary>
    public class WDS_UpdateCarDriverItem
    {
        /// <summary>
        /// An int code that stays 0 when the answer carries no Result.
        /// </summary>
        public int Result { get; set; }
    }
}
