namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one driver work-log entry. It has the fields of WDS_DriverWorkLogItem
    /// plus driver, crew and status data, and the two classes share no base type.
    /// </summary>
    public class WDS_DriverWorkLog2Item
    {
        public int IdCar { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string DriverStatus { get; set; }
        public string DriverStatusText { get; set; }
        public string Driver { get; set; }
        public string PlaceFrom { get; set; }
        public string PlaceTo { get; set; }
        public float Distance { get; set; }
        /// <summary>
        /// Status here is a string, while DriverStatusCode, IdDriver, IdCrew and IsCrew are ints
        /// that default to 0.
        /// </summary>
        public string Status { get; set; }
        public string Sms { get; set; }
        public string No { get; set; }
        public string Crew { get; set; }
        public int DriverStatusCode { get; set; }
        public int IdDriver { get; set; }
        public int IdCrew { get; set; }
        public int IsCrew { get; set; }
    }
}
