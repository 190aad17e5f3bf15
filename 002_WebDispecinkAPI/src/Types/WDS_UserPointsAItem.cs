/*
 * Mutable holder of one point's full detail: name, float coordinate pair, address and contact
 * text, radius, classification text, int values, and a block of km and date range values that
 * WDS_UserPointsItem also carries.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_UserPointsAItem
	{
		public string Nazev { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public string Ulice { get; set; }
		public string Obec { get; set; }
		public string Psc { get; set; }
		public string MStat { get; set; }
		public string IC { get; set; }
		public string Kont_osoba { get; set; }
		public string Kont_mobil { get; set; }
		public string Zdrzeni { get; set; }
		public string Casod { get; set; }
		public string Casdo { get; set; }
		public string Pozn { get; set; }
		public int Radius { get; set; }
		public string Vrstva { get; set; }
		public string Kod { get; set; }
		public string Firma { get; set; }
		public string Typ { get; set; }
		public string Klasifikace { get; set; }
		public string Popis { get; set; }
		public int PlanNavstev { get; set; }
		public string PKat { get; set; }
		public string www { get; set; }
		public int Priznak { get; set; }
		/// <summary>
		/// Paid is text, not a number or a bool.
		/// </summary>
		public string Paid { get; set; }
		public string PFrom { get; set; }
		public string PTo { get; set; }
		/// <summary>
		/// idpoint sits near the end here but is the first property of WDS_UserPointsItem; both are
		/// ints.
		/// </summary>
		public int idpoint { get; set; }
		public int ridic { get; set; }
		public string rid_email { get; set; }
		/// <summary>
		/// pocetkm is an int while cenakm is a float; nothing here multiplies them.
		/// </summary>
		public int pocetkm { get; set; }
		public float cenakm { get; set; }
		public string nagroda { get; set; }
		/// <summary>
		/// odkm and dokm are independent ints, and the class enforces no order between them.
		/// </summary>
		public int odkm { get; set; }
		public int dokm { get; set; }
		/// <summary>
		/// datumod and datumdo are text dates that are never parsed.
		/// </summary>
		public string datumod { get; set; }
		public string datumdo { get; set; }
		public string monetary { get; set; }
		public string marketinggroup { get; set; }
	}//WDS_UserPointsAItem
}
