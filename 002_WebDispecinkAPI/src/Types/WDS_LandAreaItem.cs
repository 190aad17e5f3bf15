/*
 * Mutable holder for one area record with coordinates, a polygon kept as text and an int disable
 * value; its one computed member, Fields, hands the instance to FieldsNames.Of.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LandAreaItem
	{
		public int idpoint { get; set; }
		public string Nazev { get; set; }
		public float Zs { get; set; }
		public float Zd { get; set; }
		public int Radius { get; set; }
		public int Naklon { get; set; }
		public float Plocha { get; set; }
		public string Vrstva { get; set; }
		public string Kod { get; set; }
		public string Popis { get; set; }
		public string Uzivatel { get; set; }
		public string KodBloku { get; set; }
		public string Ctverec { get; set; }
		public string Stat { get; set; }
		public string Pozn { get; set; }
		public string Polygon { get; set; }
		/// <summary>
		/// Disabled is an int rather than a bool, so values other than 0 and 1 are not rejected.
		/// </summary>
		public int Disabled { get; set; }
		public string DisableDate { get; set; }
		/// <summary>
		/// It has no setter and no cache, so every read calls FieldsNames.Of with this instance
		/// again.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, FieldsNames> Fields { get { return FieldsNames.Of(this); } }
	}//WDS_LandAreaItem
}
