/*
 * Holds one position sample as plain settable values with no logic. latitude and longitude are
 * float, so between 32 and 64 adjacent values lie 2^-18 (about 0.0000038) apart, and finer input
 * is rounded.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_Position
	{
		public int carid { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public float latitude { get; set; }
		public float longitude { get; set; }
		public string positiontime { get; set; }
		public string localpostime { get; set; }
		public int speed { get; set; }
		public string Location { get; set; }
		public string Location_state { get; set; }
		public string Location_city { get; set; }
		public string Location_street { get; set; }
		public string input1 { get; set; }
		public string input2 { get; set; }
		public string input3 { get; set; }
		public string input4 { get; set; }
		public string ac_dallas { get; set; }
		public float km { get; set; }
		public float usedfuel { get; set; }
		public float fueltank { get; set; }
	}
}
