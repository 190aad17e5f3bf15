namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one driver work-log entry. Its fields are a subset of
    /// WDS_DriverWorkLog2Item, with dates kept as unparsed strings and Distance as a float.
    /// </summary>
    public class WDS_DriverWorkLogItem
    {
        public int IdCar { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string DriverStatus { get; set; }
        public string DriverStatusText { get; set; }
        public string PlaceFrom { get; set; }
        public string PlaceTo { get; set; }
        public float Distance { get; set; }
        public string Sms { get; set; }
    }
}
