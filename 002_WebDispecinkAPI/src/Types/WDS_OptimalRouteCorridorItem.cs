/*
 * Holds one route record as plain auto-properties with no logic or checks.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_OptimalRouteCorridorItem
	{
		public int IdCar { get; set; }
		public string DateStart { get; set; }
		public string DateEnd { get; set; }
		public string RouteName { get; set; }
		public int Corridor { get; set; }
		public string Email { get; set; }
		public string Mobil { get; set; }
		/// <summary>
		/// NumRepeat and StopCount are ints that default to 0.
		/// </summary>
		public int NumRepeat { get; set; }
		public int IdDelivery { get; set; }
		public int IdRoute { get; set; }
		public string CarIdentifikator { get; set; }
		public string Driver { get; set; }
		/// <summary>
		/// From and To each have two float coordinates and a place string, all set independently.
		/// </summary>
		public float FromEw { get; set; }
		public float FromEl { get; set; }
		public string FromPlace { get; set; }
		public float ToEw { get; set; }
		public float ToEl { get; set; }
		public string ToPlace { get; set; }
		public float Weight { get; set; }
		public float Capacity { get; set; }
		public float Distance { get; set; }
		/// <summary>
		/// DateRoute and Sendtime, like DateStart and DateEnd, are strings that are never parsed
		/// here.
		/// </summary>
		public string DateRoute { get; set; }
		public string Sendtime { get; set; }
		public string Note { get; set; }
		public int StopCount { get; set; }
	}
}
