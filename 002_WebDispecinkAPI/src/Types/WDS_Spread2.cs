/*
 * Mutable holder of one spreader reading: text ids and dates, float distance and speed, and int
 * values, with no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_Spread2
	{
		public string Mer_datum { get; set; }
		public string Datum { get; set; }
		public string Spreader_ID { get; set; }
		public string Type_of_spreader { get; set; }
		public float Distance { get; set; }
		public float Speed { get; set; }
		public int Spread_dry { get; set; }
		public int Spread_liquid { get; set; }
		public int Input1 { get; set; }
		public int Input2 { get; set; }
		public string Message { get; set; }
	}//WDS_Spread2
}
