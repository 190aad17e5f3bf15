namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Token of the request-response service, answered by GetLoginToken
    /// </summary>
    public class WDS_Token
    {
        /// <summary>
        /// Lower-case names, matching the members of the login answer as written.
        /// </summary>
        public string token { get; set; }
        public int id_user { get; set; }
    }
}
