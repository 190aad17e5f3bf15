namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Driver of a vehicle (VehicleItem.DefaultDriver, CurrentDriver)
    /// </summary>
    public class WDS_DriverBaseItem
    {
    }
}
