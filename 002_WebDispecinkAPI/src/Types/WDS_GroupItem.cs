/*
 * Holds one group record; NumCars is a string while NumDrivers is an int.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_GroupItem
	{
		public int CargroupId { get; set; }
		public int OwnerGroup { get; set; }
		public string GroupName { get; set; }
		public int Level { get; set; }
		public string NumCars { get; set; }
		public int NumDrivers { get; set; }
	}

}
