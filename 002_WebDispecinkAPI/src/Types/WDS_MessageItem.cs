/*
 * Holds one message's data as settable properties with no logic: the text, two floats ew and el,
 * integers kodmess and iddriver, and the strings datemess and subname.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Message sent to the portal (wds_portal_message)
    /// </summary>
    public class WDS_MessageItem
    {
        public string text { get; set; }

        public float ew { get; set; }

        public float el { get; set; }

        public int kodmess { get; set; }

        public string datemess { get; set; }

        public int iddriver { get; set; }

        public string subname { get; set; }
    }
}
