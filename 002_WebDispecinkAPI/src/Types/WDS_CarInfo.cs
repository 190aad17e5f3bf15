/*
 * Plain data holder for one car's details. Unlike most item classes beside it, IdCar here is a
 * string, so matching it against an int IdCar needs a conversion.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    public class WDS_CarInfo
    {
        public string IdCar { get; set; }
        public string Identifikator { get; set; }
        public string Dealer { get; set; }
        public string Firma { get; set; }
        public string Mobil { get; set; }
        public int Principid { get; set; }
        public string Sn { get; set; }
        public string TovZn { get; set; }
        public string Model { get; set; }
        public string Kodf { get; set; }
        public string VerifiedVIN { get; set; }
    }
}
