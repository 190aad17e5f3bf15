namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Links a user, by both name and IdUser, to one driver, with two int rights values.
    /// WDS_User2CarItem, by contrast, has no IdUser.
    /// </summary>
    public class WDS_User2DriverItem
    {
        public string UserName { get; set; }
        public int IdUser { get; set; }
        public int UserRights { get; set; }
        public int IdDriver { get; set; }
        public int Rights { get; set; }
    }
}
