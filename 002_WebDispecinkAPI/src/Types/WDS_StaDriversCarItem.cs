/*
 * Mutable holder of one row keyed by driver and car ids, with personal and group text, km and
 * count values, text durations, and many float cost, fuel and energie figures.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_StaDriversCarItem
	{
		/// <summary>
		/// Both ids default to 0, which cannot be told apart from an unset row.
		/// </summary>
		public int iddriver { get; set; }
		public int idcar { get; set; }
		public string Jmeno { get; set; }
		public string Prijmeni { get; set; }
		public string Osobni_cislo { get; set; }
		public string Skupina { get; set; }
		public string Stredisko { get; set; }
		/// <summary>
		/// Sluzebni_km and Soukrome_km are set separately and never summed here; unlike
		/// WDS_StaDriversItem, this type has no Celkem_km.
		/// </summary>
		public float Sluzebni_km { get; set; }
		public float Soukrome_km { get; set; }
		public int Poc_sluzebni { get; set; }
		public int Poc_soukrome { get; set; }
		/// <summary>
		/// Durations are text, so summing them needs parsing first.
		/// </summary>
		public string Doba_jizdy { get; set; }
		public string Doba_stani { get; set; }
		public float Amortizace { get; set; }
		public float DomovPraceDomov { get; set; }
		public float PHM_l { get; set; }
		public float PHM_cena { get; set; }
		public float PHM_cenakm { get; set; }
		public float Ostatni_naklady { get; set; }
		public float K_uhrade_ridici { get; set; }
		public float Uhrazeno_ridicem { get; set; }
		public float Spotreba_phml { get; set; }
		public float Prum_spotreba { get; set; }
		public float Prum_spotreba_prut { get; set; }
		public float Prum_spotreba_hod { get; set; }
		public float Prum_spotreba_tp { get; set; }
		public float Dlouhodoba_spotreba { get; set; }
		public float Amortizace_soukr_jizdy { get; set; }
		public float Prum_cena_PHM { get; set; }
		/// <summary>
		/// Datum_od_do is one string, not two separate dates.
		/// </summary>
		public string Datum_od_do { get; set; }
		public string Doba_jizdy_sluzebni_den { get; set; }
		public string Doba_jizdy_sluzebni_noc { get; set; }
		public string Divize { get; set; }
		public string employer { get; set; }
		public string use_mode { get; set; }
		/// <summary>
		/// No property here is computed from another, including the energie values; every figure is
		/// whatever was assigned.
		/// </summary>
		public float energie_start { get; set; }
		public float energie_end { get; set; }
		public float energie_kwh { get; set; }
		public float energie_cena { get; set; }
		public float prumerna_spotreba_dle_dobijeni { get; set; }
		public float prumerna_cena_dle_dobijeni { get; set; }
	}//WDS_StaDriversCarItem
}
