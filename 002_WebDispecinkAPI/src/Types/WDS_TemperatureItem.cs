/*
 * Holds one record with a string date and six float values, each paired with an int flag.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_TemperatureItem
	{
		public string DateT { get; set; }
		public float T1 { get; set; }
		public float T2 { get; set; }
		public float T3 { get; set; }
		public float T4 { get; set; }
		public float T5 { get; set; }
		public float T6 { get; set; }
		/// <summary>
		/// Each flag is an int, not a bool, so nothing limits it to 0 or 1.
		/// </summary>
		public int T1isConnected { get; set; }
		public int T2isConnected { get; set; }
		public int T3isConnected { get; set; }
		public int T4isConnected { get; set; }
		public int T5isConnected { get; set; }
		public int T6isConnected { get; set; }
	}
}
