namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Links a user, by both name and IdUser, to one car group, with int OwnerGroup and Level
    /// values.
    /// </summary>
    public class WDS_User2CargroupItem
    {
        public string UserName { get; set; }
        public int IdUser { get; set; }
        public int CargroupId { get; set; }
        public int OwnerGroup { get; set; }
        public int Level { get; set; }
    }
}
