/*
 * Holds one record with lower-case property names, unlike the other types here, as plain
 * auto-properties with no logic.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarOptimalItem
	{
		public int cargroupid { get; set; }
		public int carid { get; set; }
		public string identifikator { get; set; }
		public string driver { get; set; }
		public string mobil { get; set; }
		public int userrights { get; set; }
		public int type { get; set; }
		public int online { get; set; }
		public int disabled { get; set; }
		public string alarmsms { get; set; }
		public int iddriver { get; set; }
		public int capacitykg { get; set; }
		/// <summary>
		/// capacitym3 is a float while capacitykg is an int.
		/// </summary>
		public float capacitym3 { get; set; }
	}

}
