/*
 * Holds one record as plain auto-properties; Length here is an int, unlike the float Length in
 * WDS_LandWorkItem.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LandWorkRideItem
	{
		public int IdLWR { get; set; }
		public int IdCar { get; set; }
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		public int Length { get; set; }
		public float Cons { get; set; }
		/// <summary>
		/// Four numbered tool ids and four action ids, each 0 until set.
		/// </summary>
		public int IdTool1 { get; set; }
		public int IdTool2 { get; set; }
		public int IdTool3 { get; set; }
		public int IdTool4 { get; set; }
		public int IdWorkAction1 { get; set; }
		public int IdWorkAction2 { get; set; }
		public int IdWorkAction3 { get; set; }
		public int IdWorkAction4 { get; set; }
		public float TimeStand { get; set; }
	}
}
