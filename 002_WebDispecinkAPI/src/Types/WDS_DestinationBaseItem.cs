namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Destination of a vehicle (VehicleItem.Destination)
    /// </summary>
    public class WDS_DestinationBaseItem
    {
    }
}
