namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Temperature limits of a car's alarms, sent by _setTemperatureAlarms
    /// </summary>
    public class WDS_TemperatureAlarmsItem
    {
    }
}
