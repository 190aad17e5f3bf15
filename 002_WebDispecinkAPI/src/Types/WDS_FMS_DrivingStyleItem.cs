namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one car and driver's driving-style figures: km and fuel amounts, int
    /// second counts and float percentages.
    /// </summary>
    public class WDS_FMS_DrivingStyleItem
    {
        public int IdCar { get; set; }
        public string CarIdentifikator { get; set; }
        public string Groupname { get; set; }
        public int IdDriver { get; set; }
        public string Driver { get; set; }
        public float KmTempomat { get; set; }
        public float FuelTempomat { get; set; }
        /// <summary>
        /// AvgConsumptionTemp and AvgConsumptionTotal are stored, not computed from the km and fuel
        /// fields, so they can disagree with those values.
        /// </summary>
        public float AvgConsumptionTemp { get; set; }
        public float KmTotal { get; set; }
        public float FuelTotal { get; set; }
        public float AvgConsumptionTotal { get; set; }
        public int KickSwitch { get; set; }
        /// <summary>
        /// The Sec fields are ints and the Proc fields are floats. Nothing here derives a Proc
        /// value from its Sec value or from SecTotal, so each must be set on its own.
        /// </summary>
        public int SecTotal { get; set; }
        public int SecIdle { get; set; }
        public int SecSpeed { get; set; }
        public int SecEconomic { get; set; }
        public int SecNonEconomic { get; set; }
        public float ProcIdle { get; set; }
        public float ProcSpeed { get; set; }
        public float ProcEconomic { get; set; }
        public float ProcNonEconomic { get; set; }
        public float ProcDrivenWithCruiseControl { get; set; }
        public float DrivenAccordingToLogBook { get; set; }
        public int SecDrivingTimeAccordingToLogBook { get; set; }
        public int SecFreeRange { get; set; }
        public float ProcFreeRange { get; set; }
        public float AvgSpeed { get; set; }
        public int SecBrakingTime { get; set; }
        public float ProcBreakingTimeDrivingLogBook { get; set; }
    }
}
