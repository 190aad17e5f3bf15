namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one driving record of a driver and car, pairing route data with a
    /// float Rating and numbered groups of int and float readings.
    /// </summary>
    public class WDS_DriverRatingAccelItem
    {
        public int IdDriver { get; set; }
        public int IdCar { get; set; }
        /// <summary>
        /// Date, Time_from and Time_to are separate strings, so combining them into one point in
        /// time is left to callers.
        /// </summary>
        public string Date { get; set; }
        public string Time_from { get; set; }
        public string Time_to { get; set; }
        public string Cars { get; set; }
        public string Route { get; set; }
        public float Dist_km { get; set; }
        public float Rating { get; set; }
        /// <summary>
        /// Time1 to Time3 are ints, while the Break, Curve, Disfluent and Speed readings are
        /// floats. Disfluent starts at 2 and Speed has only 3, and no code here links the numbered
        /// groups.
        /// </summary>
        public int Time1 { get; set; }
        public int Time2 { get; set; }
        public int Time3 { get; set; }
        public float AF { get; set; }
        public float Break1 { get; set; }
        public float Break2 { get; set; }
        public float Break3 { get; set; }
        public float Curve1 { get; set; }
        public float Curve2 { get; set; }
        public float Curve3 { get; set; }
        public float Disfluent2 { get; set; }
        public float Disfluent3 { get; set; }
        public float Speed3 { get; set; }
    }
}
