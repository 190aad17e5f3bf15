/*
 * Carries one record's fields as public get/set auto-properties with no logic or validation, so
 * any value, including a null string, is accepted as set.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_AccelometerItem
	{
		public int IdCar { get; set; }
		/// <summary>
		/// Kept as a string, so no date format is enforced here.
		/// </summary>
		public string LogDate { get; set; }
		public int TypeAct { get; set; }
		public string Direction { get; set; }
		public int Intensity { get; set; }
		public int Speed { get; set; }
		public int Course { get; set; }
		public float Intensity2 { get; set; }
		public string Place { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float Z { get; set; }
		public int Magnitude { get; set; }
		public float Ew { get; set; }
		public float El { get; set; }
		public int IdDriver { get; set; }
		public string Driver { get; set; }
	}

}
