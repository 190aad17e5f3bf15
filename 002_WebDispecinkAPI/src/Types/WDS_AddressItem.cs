/*
 * Holds an id, two float coordinates and three address strings, with no checks on any value.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_AddressItem
	{
		public int Id { get; set; }
		public float Ew { get; set; }
		public float El { get; set; }
		public string Country { get; set; }
		public string City { get; set; }
		public string Street { get; set; }
	}
}
