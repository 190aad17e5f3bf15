namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Driver of a vehicle (WDS_VehicleItem.DefaultDriver, CurrentDriver)
    /// </summary>
    public class WDS_DriverBaseItem
    {
    }
}
