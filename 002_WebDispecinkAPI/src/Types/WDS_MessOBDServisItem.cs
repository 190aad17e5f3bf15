namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for a car's service counters, held as ints that default to 0, with
    /// log_date and DateService kept as unparsed strings.
    /// </summary>
    public class WDS_MessOBDServisItem
    {
        public int IdCar { get; set; }
        public string log_date { get; set; }
        public int KmFromService { get; set; }
        public int KmToService { get; set; }
        public int DaysFromService { get; set; }
        public int DaysToService { get; set; }
        public string DateService { get; set; }
    }
}
