/*
 * Mutable holder of one detailed reading: two text dates, a float coordinate pair, many int state
 * values, and float quantities and temperatures.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_SpreadDItem
	{
		public string DatGMT { get; set; }
		public string DatSend { get; set; }
		public float Ew { get; set; }
		public float El { get; set; }
		public int Work { get; set; }
		public int TRoute { get; set; }
		public int Speed { get; set; }
		public int Act { get; set; }
		public int Plow { get; set; }
		public int M1 { get; set; }
		public int M2 { get; set; }
		public float Dist { get; set; }
		/// <summary>
		/// Odo is a float, so above 16,777,216 whole steps are lost; for example, 16,777,217 is
		/// stored as 16,777,216.
		/// </summary>
		public float Odo { get; set; }
		public float Dose { get; set; }
		public float WR { get; set; }
		public float WL { get; set; }
		public float SInert { get; set; }
		public float SSalt { get; set; }
		public float SBrine { get; set; }
		/// <summary>
		/// SendStart, SendCls and SendNum are plain ints with no range check.
		/// </summary>
		public int SendStart { get; set; }
		public int SendCls { get; set; }
		public int SendNum { get; set; }
		public float AirTemp { get; set; }
		public float RoadTemp { get; set; }
	}//WDS_SpreadDItem
}
