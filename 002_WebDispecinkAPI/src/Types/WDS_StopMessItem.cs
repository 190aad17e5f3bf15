/*
 * Holds one message record as plain auto-properties with no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_StopMessItem
	{
		public int IdCar { get; set; }
		public string CarIdentif { get; set; }
		public string TransportNo { get; set; }
		public string Driver { get; set; }
		public int IdAction { get; set; }
		public int IdStop { get; set; }
		public int IdRoute { get; set; }
		public int IdDelivery { get; set; }
		/// <summary>
		/// TimeAction and Received are strings, so no time format is enforced.
		/// </summary>
		public string TimeAction { get; set; }
		/// <summary>
		/// MessEw and MessEl are floats that default to 0 when unset.
		/// </summary>
		public float MessEw { get; set; }
		public float MessEl { get; set; }
		public string MessText { get; set; }
		public string ActionText { get; set; }
		public string ActionNote { get; set; }
		public string PointNo { get; set; }
		public string PointName { get; set; }
		public string Received { get; set; }
		public int TypeAction { get; set; }
		/// <summary>
		/// SeqNumber is an int with no ordering enforced here.
		/// </summary>
		public int SeqNumber { get; set; }
	}

}
