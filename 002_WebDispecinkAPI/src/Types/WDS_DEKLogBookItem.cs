/*
 * Mutable holder for one record with a long id, text times and places, and float distance
 * readings; nothing is computed.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	/// <summary>
	/// Deník jízdy.
	/// </summary>
	public class WDS_DEKLogBookItem
	{
		public long Id_jizda { get; set; }
		public int carid { get; set; }
		public string Casod { get; set; }
		public string Casdo { get; set; }
		public float Vzdalenost { get; set; }
		public float Tach_end { get; set; }
		/// <summary>
		/// Doba_stani is long, not int, so values above 2,147,483,647 fit.
		/// </summary>
		public long Doba_stani { get; set; }
		public string Mistood { get; set; }
		public string Mistodo { get; set; }
		public string Zakazky { get; set; }
	}
}
