namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for a work-log entry with a single Place instead of separate from and to
    /// places. Num is a string, so nothing checks that it is numeric.
    /// </summary>
    public class WDS_DriverWorkLogSourceItem
    {
        public int IdCar { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int IdDriver { get; set; }
        public string DriverStatus { get; set; }
        public string Num { get; set; }
        public string Place { get; set; }
        public float Distance { get; set; }
    }
}
