namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Raw driving style data of a car (_getDrivingStyleRawData)
    /// </summary>
    public class WDS_DrivingStyleRawDataItem
    {
    }
}
