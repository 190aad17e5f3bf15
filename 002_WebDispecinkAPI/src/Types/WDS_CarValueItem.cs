/*
 * Holds one record of values keyed by IdCar and a string date, with no parsing or logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarValueItem
	{
		public int IdCar { get; set; }
		public string DateGMT { get; set; }
		public int Route { get; set; }
		public int Speed { get; set; }
		public float Fuel { get; set; }
		public int Altitude { get; set; }
		public int RPM { get; set; }
		public int RPM_FMS { get; set; }
	}

}
