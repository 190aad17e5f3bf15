/*
 * Plain mutable record of two text dates and two float distances, with no logic or checks.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_BorderCross2Item
	{
		public string MPZ { get; set; }
		public string Date_from { get; set; }
		public string Date_to { get; set; }
		public float Dist { get; set; }
		public float Odom { get; set; }
	}//WDS_BorderCross2Item
}
