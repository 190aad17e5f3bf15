/*
 * Holds a car id, a string date, two float values and a source; isActive alone is nullable, so it
 * stays null when unset.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_VoltageItem
	{
		public int IdCar { get; set; }
		public string DateT { get; set; }
		public float U1 { get; set; }
		public float U2 { get; set; }
		public string source { get; set; }
		public int? isActive { get; set; }
	}
}
