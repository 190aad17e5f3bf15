namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one tachograph record of a car with two numbered driver slots.
    /// Duration values are strings, and IsCard values are ints rather than bools.
    /// </summary>
    public class WDS_TachographItem
    {
        public int IdCar { get; set; }
        public string Datum { get; set; }
        public int DriverStatus1 { get; set; }
        public int DriverLimit1 { get; set; }
        public string Duration1 { get; set; }
        public int IsCard1 { get; set; }
        public int DriverStatus2 { get; set; }
        public int DriverLimit2 { get; set; }
        public string Duration2 { get; set; }
        public int IsCard2 { get; set; }
        public float TachoKm { get; set; }
    }
}
