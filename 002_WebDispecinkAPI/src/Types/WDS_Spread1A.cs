/*
 * Mutable holder of two text dates, two more text values and two ints; nothing is parsed or
 * checked.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_Spread1A
	{
		public string Mer_datum { get; set; }
		public string Datum { get; set; }
		public string Stav { get; set; }
		public int Davka { get; set; }
		public int Sirka { get; set; }
		public string Rezim { get; set; }
	}//WDS_Spread1A
}
