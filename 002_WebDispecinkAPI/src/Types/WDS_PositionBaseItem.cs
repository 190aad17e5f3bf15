namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Last position of a vehicle (WDS_VehicleItem.LastPosition)
    /// </summary>
    public class WDS_PositionBaseItem
    {
    }
}
