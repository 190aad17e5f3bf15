/*
 * Holds one record as plain auto-properties; all date and time fields are strings and are not
 * parsed here.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_DriverWorkTachoItem
	{
		public int IdDriver { get; set; }
		public string CarIdentifikator { get; set; }
		public string DateW { get; set; }
		public string Day { get; set; }
		public string DayType { get; set; }
		public string WorkFrom { get; set; }
		public string WorkTo { get; set; }
		/// <summary>
		/// Absence1 to Absence7 are seven separate floats rather than a collection.
		/// </summary>
		public float Absence1 { get; set; }
		public float Absence2 { get; set; }
		public float Absence3 { get; set; }
		public float Absence4 { get; set; }
		public float Absence5 { get; set; }
		public float Absence6 { get; set; }
		public float Absence7 { get; set; }
		/// <summary>
		/// The Total and Night values are stored separately; nothing here derives or checks one
		/// from another.
		/// </summary>
		public float TotalDrive { get; set; }
		public float TotalRest { get; set; }
		public float TotalWork { get; set; }
		public float TotalStandBy { get; set; }
		public float NightDrive { get; set; }
		public float NightRest { get; set; }
		public float NightWork { get; set; }
		public float NightStandBy { get; set; }
		public float Dist { get; set; }
	}
}
