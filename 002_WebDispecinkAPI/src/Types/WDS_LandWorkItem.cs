/*
 * Holds one record as plain auto-properties with no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LandWorkItem
	{
		public int IdLandWorkItem { get; set; }
		public int IdPoint { get; set; }
		public int IdCar { get; set; }
		/// <summary>
		/// Up to four tool ids and four action ids are held as numbered ints; each is 0 when its
		/// slot is unset.
		/// </summary>
		public int IdTool1 { get; set; }
		public int IdTool2 { get; set; }
		public int IdTool3 { get; set; }
		public int IdTool4 { get; set; }
		public int IdWorkAction1 { get; set; }
		public int IdWorkAction2 { get; set; }
		public int IdWorkAction3 { get; set; }
		public int IdWorkAction4 { get; set; }
		/// <summary>
		/// DateFrom and DateTo are strings, neither parsed nor checked for order here.
		/// </summary>
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		public string Desc { get; set; }
		public string Note { get; set; }
		public float Length { get; set; }
		public float Width { get; set; }
		public float TimeStand { get; set; }
		public float WorkArea { get; set; }
		public float WorkAreaKm { get; set; }
		public float Cons { get; set; }
		public int IdDriver { get; set; }
		public string Driver { get; set; }
	}
}
