namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Links a user name to one car by IdCar, with two int rights values.
    /// </summary>
    public class WDS_User2CarItem
    {
        public string UserName { get; set; }
        public int UserRights { get; set; }
        public int IdCar { get; set; }
        public int Rights { get; set; }
    }
}
