/*
 * Bare record of one car's float readings plus an int Status. An unset float stays 0 and cannot be
 * told apart from a real zero.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    public class WDS_CarCosumptionItem
    {
        public int IdCar { get; set; }
        public int Status { get; set; }
        public float Tank1 { get; set; }
        public float Flow { get; set; }
        public float Tank2 { get; set; }
        public float FMS { get; set; }
        public float TP { get; set; }
    }
}
