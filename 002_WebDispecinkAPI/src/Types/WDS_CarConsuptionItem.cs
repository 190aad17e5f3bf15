/*
 * Holds one car's consumption figures, keyed by IdCar. Every property is a public auto-property
 * with no checks, so each value stays whatever a caller assigns.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    public class WDS_CarConsuptionItem
    {
        public int IdCar { get; set; }
        /// <summary>
        /// Spotreba and Spotreba_sekundarni are the only nullable floats here, so an unset value
        /// reads as null rather than 0.
        /// </summary>
        public float? Spotreba { get; set; }
        public float SpotrebaTP { get; set; }
        public float Mesic_phm { get; set; }
        public float Tankovano_phm { get; set; }
        public float Dist_km { get; set; }
        public float Spotreba_prut { get; set; }
        public float Prum_spotreba_prut { get; set; }
        public float Cena { get; set; }
        public float Start_km { get; set; }
        public float End_km { get; set; }
        public string Spotreba_jednotka { get; set; }
        public float? Spotreba_sekundarni { get; set; }
        public string Spotreba_sekundarni_jednotka { get; set; }
    }
}
