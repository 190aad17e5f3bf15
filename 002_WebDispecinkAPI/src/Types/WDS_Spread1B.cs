/*
 * Mutable holder of three text fields, three ints and seven floats with no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_Spread1B
	{
		public string Mer_datum { get; set; }
		public string Datum { get; set; }
		public string Vyrobni_cislo { get; set; }
		public int Sul_smena { get; set; }
		public int Solanka_smena { get; set; }
		public int Inert_smena { get; set; }
		public float Vzdalenost { get; set; }
		public float Vzdalenost_posyp { get; set; }
		/// <summary>
		/// Floats keep about seven significant digits, so a total of 10,000,000.5 is stored as
		/// 10,000,000.
		/// </summary>
		public float Sul_celkem { get; set; }
		public float Solanka_celkem { get; set; }
		public float Inert_celkem { get; set; }
		public float Mh_smena { get; set; }
		public float Mh_celkem { get; set; }
	}//WDS_Spread1B
}
