/*
 * Holds the same properties, in the same order, as WDS_CarGeneral2Item plus two more strings at
 * the end; the two classes share no base type, so converting between them means copying each
 * property by hand.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarGeneral4Item
	{
		public int CarId { get; set; }
		public int Cargroupid { get; set; }
		public int Iddriver { get; set; }
		public string Identifikator { get; set; }
		public string Popis { get; set; }
		public string Divize { get; set; }
		public string Stredisko { get; set; }
		public string Osobni_cislo { get; set; }
		public string Cislo_objektu { get; set; }
		public string Cislo_TP { get; set; }
		public string VIN { get; set; }
		public string Tovarni_znacka { get; set; }
		public string Model_vozu { get; set; }
		public string Typ_PHM { get; set; }
		public string Stanoviste { get; set; }
		public float Amort { get; set; }
		public int DomovPraceDomov { get; set; }
		public int Mesic_km { get; set; }
		public int Nadrz { get; set; }
		/// <summary>
		/// CenaBezDPH, CenaDPH and CenasDPH are stored independently; none is computed from the
		/// others.
		/// </summary>
		public float CenaBezDPH { get; set; }
		public float CenaDPH { get; set; }
		public float CenasDPH { get; set; }
		public float Spotreba_TP { get; set; }
		public float Spotreba_TP_mesto { get; set; }
		public float Spotreba_TP_mimo { get; set; }
		public int Responsible_user { get; set; }
		public int Supervising_user { get; set; }
		public int Accounting_office { get; set; }
		/// <summary>
		/// Currency is a free string with no check on its value.
		/// </summary>
		public string Currency { get; set; }
		public int LandToolDef { get; set; }
		public int LandWorkDef { get; set; }
		public float LandWorkWidth { get; set; }
		public int LandOverlay { get; set; }
		public int IdTemplate { get; set; }
		public int Vlastnik { get; set; }
		public int Druh { get; set; }
		public string DatOd { get; set; }
		/// <summary>
		/// Mobil and Mobil2 are the only members not found in WDS_CarGeneral2Item; both default to
		/// null.
		/// </summary>
		public string Mobil { get; set; }
		public string Mobil2 { get; set; }
	}

}
