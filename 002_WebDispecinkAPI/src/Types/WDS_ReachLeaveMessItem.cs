namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one reach or leave message of a car. It stores the place's float
    /// coordinates and int Place_Radius next to the car's own coordinates, and nothing here
    /// compares the two.
    /// </summary>
    public class WDS_ReachLeaveMessItem
    {
        public int IdCar { get; set; }
        public string Date { get; set; }
        public int SwHw { get; set; }
        public int TypM { get; set; }
        public int TypS { get; set; }
        public float Place_ew { get; set; }
        public float Place_el { get; set; }
        public int Place_Radius { get; set; }
        public string Place { get; set; }
        public float Car_ew { get; set; }
        public float Car_el { get; set; }
        public string Text { get; set; }
    }
}
