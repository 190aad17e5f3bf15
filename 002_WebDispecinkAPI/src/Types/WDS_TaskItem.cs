namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one task tied to a car, a driver and a trailer by int ids, with date,
    /// km and Mh thresholds and repeat settings.
    /// </summary>
    public class WDS_TaskItem
    {
        public int IdTask { get; set; }
        public int IdCar { get; set; }
        public int IdDriver { get; set; }
        public int IdTrailer { get; set; }
        public string Title { get; set; }
        public string Note { get; set; }
        public string DateTask { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Dates are unparsed strings while the km and Mh values are floats, and no comparison
        /// between them happens here.
        /// </summary>
        public string DateRealize { get; set; }
        public string FindDate { get; set; }
        public float FindKm { get; set; }
        public float FindMh { get; set; }
        public int BeforeDays { get; set; }
        public float BeforeKm { get; set; }
        public float BeforeMh { get; set; }
        /// <summary>
        /// RepeatDateUnits and RepeatDatePeriod are two separate ints, and nothing here checks that
        /// they form a valid pair.
        /// </summary>
        public int RepeatDateUnits { get; set; }
        public int RepeatDatePeriod { get; set; }
        public float RepeatKm { get; set; }
        public float RepeatMh { get; set; }
        public string Email { get; set; }
        public string Mobil { get; set; }
        public int Info { get; set; }
    }
}
