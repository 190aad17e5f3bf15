/*
 * Mutable holder of figures per driver that shares many names with WDS_StaDriversCarItem, adding
 * Celkem_km, split driving times, Amort_ridic, Soukr_km_k_uhrade and Porizovaci_cena, and dropping
 * idcar, the Spotreba and Prum fields and the energie fields.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_StaDriversItem
	{
		public int iddriver { get; set; }
		public string Jmeno { get; set; }
		public string Prijmeni { get; set; }
		public string Osobni_cislo { get; set; }
		public string Skupina { get; set; }
		public string Stredisko { get; set; }
		/// <summary>
		/// Celkem_km is stored, not computed, so it can differ from Sluzebni_km plus Soukrome_km if
		/// set that way.
		/// </summary>
		public float Celkem_km { get; set; }
		public float Sluzebni_km { get; set; }
		public float Soukrome_km { get; set; }
		public string Doba_jizdy { get; set; }
		public string Doba_jizdy_sluzebni { get; set; }
		public string Doba_jizdy_soukroma { get; set; }
		public float DomovPraceDomov { get; set; }
		public float PHM_l { get; set; }
		public float PHM_cena { get; set; }
		public float Ostatni_naklady { get; set; }
		public float K_uhrade_ridici { get; set; }
		public float Amortizace { get; set; }
		public float Amort_ridic { get; set; }
		public float Uhrazeno_ridicem { get; set; }
		public float Soukr_km_k_uhrade { get; set; }
		public float Porizovaci_cena { get; set; }
		public string Doba_jizdy_sluzebni_den { get; set; }
		public string Doba_jizdy_sluzebni_noc { get; set; }
		public string Divize { get; set; }
		public string employer { get; set; }
		public string use_mode { get; set; }
	}//WDS_StaDriversItem
}
