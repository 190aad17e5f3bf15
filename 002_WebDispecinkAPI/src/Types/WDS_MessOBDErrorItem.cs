namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one error record of a car. log_date is an unparsed string and ErrType
    /// is an int with no range check.
    /// </summary>
    public class WDS_MessOBDErrorItem
    {
        public int IdCar { get; set; }
        public string log_date { get; set; }
        public int CounterErr { get; set; }
        public int ErrType { get; set; }
        public string ErrCode { get; set; }
        public string ErrDesc { get; set; }
        public string ErrUrl { get; set; }
    }
}
