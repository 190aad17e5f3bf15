namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Days and times of a car's temperature alarms, sent by _setTemperatureAlarms
    /// </summary>
    public class WDS_TemperatureAlarmsTimeItem
    {
    }
}
