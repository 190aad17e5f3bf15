/*
 * Mutable holder for one visit: text from and to times and duration, the point's int id and name,
 * and car and driver ids with their text labels.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_UserPointVisitItem
	{
		public string Time_from { get; set; }
		public string Time_to { get; set; }
		public string Duration { get; set; }
		public int idPoint { get; set; }
		public string UserPoint { get; set; }
		public int idcar { get; set; }
		public string Identif { get; set; }
		public int Iddriver { get; set; }
		public string Driver { get; set; }
	}//WDS_UserPointVisitItem
}
