/*
 * Mutable data holder with seven string properties and two float ones; its dates and duration stay
 * text, so the class parses nothing.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_BorderCrossDetailItem
	{
		public string MPZ { get; set; }
		public string Country { get; set; }
		public string Date_from { get; set; }
		public string Date_to { get; set; }
		public string Duration { get; set; }
		public string Place_from { get; set; }
		public string Place_to { get; set; }
		public float Dist { get; set; }
		/// <summary>
		/// A float keeps about seven significant digits, so a reading of 1234567.8 is stored as
		/// 1234567.75.
		/// </summary>
		public float Odom { get; set; }
	}//WDS_BorderCrossDetailItem

}
