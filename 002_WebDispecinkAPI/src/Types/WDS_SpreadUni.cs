/*
 * Mutable holder for one spreading record with amounts, material names, device make and model,
 * widths and three batch values; it has no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_SpreadUni
	{
		public string Mer_datum { get; set; }
		public string Datum { get; set; }
		public string Spreader_ID { get; set; }
		public int Attrib { get; set; }
		public float Spread1_kg { get; set; }
		public float Spread2_kg { get; set; }
		public float Brine_l { get; set; }
		/// <summary>
		/// Time_spread and Mh are ints while Distance is a float, so mixing them in arithmetic
		/// promotes the result to float.
		/// </summary>
		public int Time_spread { get; set; }
		public int Mh { get; set; }
		public float Distance { get; set; }
		public string Errors { get; set; }
		public string Mat1 { get; set; }
		public string Mat2 { get; set; }
		public string Brine { get; set; }
		public string Manufacturer { get; set; }
		public string Model { get; set; }
		public float Width { get; set; }
		public float WidthLeft { get; set; }
		public float Batch1 { get; set; }
		public float Batch2 { get; set; }
		public float Batch3 { get; set; }
		public int Speed { get; set; }
		/// <summary>
		/// BrineProc is an int, so a fractional value cannot be stored.
		/// </summary>
		public int BrineProc { get; set; }
	}//WDS_SpreadUni
}
