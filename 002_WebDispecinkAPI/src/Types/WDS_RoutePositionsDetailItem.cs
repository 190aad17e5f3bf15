/*
 * Carries the same six properties as WDS_RoutePositionsItem plus three text fields and a float,
 * with no shared base type.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_RoutePositionsDetailItem
	{
		public string Datum { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public int Rychlost { get; set; }
		public int Poc_satelitu { get; set; }
		public long Id_jizda { get; set; }
		public string State { get; set; }
		public string City { get; set; }
		public string Street { get; set; }
		public float Vzdalenost { get; set; }
	}
}
