namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for a login result. Mess is a string array that stays null unless set, and
    /// UserActiveFrom and UserActiveTo are unparsed strings.
    /// </summary>
    public class WDS_LogAccessItem
    {
        public int Logged { get; set; }
        public int CurrentVersion { get; set; }
        public string[] Mess { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public int DriverId { get; set; }
        public string UserActiveFrom { get; set; }
        public string UserActiveTo { get; set; }
    }
}
