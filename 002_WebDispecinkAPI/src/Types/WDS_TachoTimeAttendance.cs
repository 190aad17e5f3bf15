namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Driving time attendance of a driver in a period (_getTachoTimeAttendance)
    /// </summary>
    public class WDS_TachoTimeAttendance
    {
    }
}
