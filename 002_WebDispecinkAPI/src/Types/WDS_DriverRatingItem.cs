namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for a driver's summary figures. Rating and the two speed fields are ints,
    /// so they cannot hold fractions, while the distance, consumption and CO2 fields are floats.
    /// </summary>
    public class WDS_DriverRatingItem
    {
        public int IdDriver { get; set; }
        public string CarIdentifikator { get; set; }
        public float Dist_km { get; set; }
        public int Num_Routes { get; set; }
        public int Rating { get; set; }
        public int Avg_speed { get; set; }
        public int Max_speed { get; set; }
        public float Avg_cons { get; set; }
        public float Flow_cons { get; set; }
        public float Book_cons { get; set; }
        public float Tolerance_cons { get; set; }
        public float AvgCO2 { get; set; }
        public float FloatCO2 { get; set; }
        public float TotalCO2 { get; set; }
    }
}
