/*
 * Mutable point record that, besides its own fields, carries a nested WDS_UserPointsAItem created
 * with each instance and a DateTime next to a text date; its km and date range block repeats the
 * one in the nested item.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_UserPointsItem
	{
		public int idpoint { get; set; }
		public string Nazev { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public int Radius { get; set; }
		public string Vrstva { get; set; }
		public string Kod { get; set; }
		public string Uzivatel { get; set; }
		public string Firma { get; set; }
		public string Typ { get; set; }
		public string Klasifikace { get; set; }
		public string Ulice { get; set; }
		public string Obec { get; set; }
		public string PSC { get; set; }
		public string Stat { get; set; }
		public string Pozn { get; set; }
		public string ParkPovolenoOd { get; set; }
		public string ParkPovolenoDo { get; set; }
		public string ParkKategorie { get; set; }
		public string upointsdate { get; set; }
		/// <summary>
		/// A DateTime struct defaults to DateTime.MinValue (0001-01-01), not null, when never set,
		/// and nothing ties it to upointsdate.
		/// </summary>
		public DateTime WDS_UPointsDate { get; set; }
		/// <summary>
		/// Get-only with an initializer, so each instance gets its own non-null item that cannot be
		/// swapped, only changed through its properties.
		/// </summary>
		public WDS_UserPointsAItem WDS_UPointsItem { get; } = new WDS_UserPointsAItem();
		/// <summary>
		/// These repeat the nested item's properties but are stored separately, so setting one does
		/// not update the other, and the two copies can differ.
		/// </summary>
		public int pocetkm { get; set; }
		public float cenakm { get; set; }
		public string nagroda { get; set; }
		public int odkm { get; set; }
		public int dokm { get; set; }
		public string datumod { get; set; }
		public string datumdo { get; set; }
		public string monetary { get; set; }
		public string marketinggroup { get; set; }
	}//WDS_UserPointsItem	
}
