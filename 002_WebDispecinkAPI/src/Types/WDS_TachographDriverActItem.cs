namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Reduced form of WDS_TachographItem that keeps only DriverStatus1 and adds a Note.
    /// </summary>
    public class WDS_TachographDriverActItem
    {
        public int IdCar { get; set; }
        public string Datum { get; set; }
        public int DriverStatus1 { get; set; }
        public string Note { get; set; }
    }
}
