/*
 * Plain data holder for one car rental, with the same fields as WDS_CarRental2Item except DDallas.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    public class WDS_CarRentalItem
    {
        public int CarRentalId { get; set; }
        public string BookId { get; set; }
        public int IdCar { get; set; }
        public string Car { get; set; }
        public int IdDriver { get; set; }
        public string Driver { get; set; }
        public string DriverCode { get; set; }
        public string Purpose { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartPlace { get; set; }
        public string EndPlace { get; set; }
        /// <summary>
        /// CarType, RoadType and Status are bare ints with no range check, and Advance is a float
        /// that defaults to 0.
        /// </summary>
        public int CarType { get; set; }
        public int RoadType { get; set; }
        public float Advance { get; set; }
        public string AdvanceDate { get; set; }
        public int Status { get; set; }
        public string Crew { get; set; }
    }
}
