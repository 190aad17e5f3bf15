namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Destination of a vehicle (WDS_VehicleItem.Destination)
    /// </summary>
    public class WDS_DestinationBaseItem
    {
    }
}
