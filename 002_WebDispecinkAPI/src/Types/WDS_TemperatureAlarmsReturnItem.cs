namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Answer of _setTemperatureAlarms
    /// </summary>
    public class WDS_TemperatureAlarmsReturnItem
    {
    }
}
