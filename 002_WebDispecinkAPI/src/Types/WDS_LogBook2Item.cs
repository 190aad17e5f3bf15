/*
 * Holds one trip record as plain settable values with no logic. It shares most member names with
 * WDS_LogBookItem but not all types: Mh_start, Mh_end and Rozdilmh are float here and int there.
 * Time is carried in the strings Dt_from and Dt_to instead of Den, Casod and Casdo, and Style,
 * StyleStars and Endenergy exist only here.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LogBook2Item
	{
		/// <summary>
		/// Kept as text; the class neither parses nor orders Dt_from against Dt_to.
		/// </summary>
		public string Dt_from
		{
			get;
			set;
		}

		public string Dt_to
		{
			get;
			set;
		}

		public string Mistood
		{
			get;
			set;
		}

		public string Mistodo
		{
			get;
			set;
		}

		public string Ucel
		{
			get;
			set;
		}
		
		public float Vzdalenost
		{
			get;
			set;
		}

		/// <summary>
		/// A float keeps about seven significant digits. Above 16777216 not every whole number can
		/// be represented, so large values come back rounded.
		/// </summary>
		public float Tach_start
		{
			get;
			set;
		}

		public float Tach_end
		{
			get;
			set;
		}

		public string Doba_jizdy
		{
			get;
			set;
		}

		public string Doba_stani
		{
			get;
			set;
		}

		public string Doba_navstevy
		{
			get;
			set;
		}

		public string Ridic
		{
			get;
			set;
		}

		public string Oskod
		{
			get;
			set;
		}

		public int iddriver
		{
			get;
			set;
		}

		public int Druh
		{
			get;
			set;
		}

		public float Phm
		{
			get;
			set;
		}

		public float Phmcena
		{
			get;
			set;
		}

		public float Naklady
		{
			get;
			set;
		}

		public float Phml
		{
			get;
			set;
		}

		public float Spotreba
		{
			get;
			set;
		}

		public float Spotrebakm
		{
			get;
			set;
		}

		public float Spotrebah
		{
			get;
			set;
		}

		public string Poznamka
		{
			get;
			set;
		}

		public long Id_jizda
		{
			get;
			set;
		}
		/// <summary>
		/// Prummerná doba stání sploužívaná k automatickému generování záznamů ridic ünavy.
		/// </summary>
		public string Doba_stani_jizda
		{
			get;
			set;
		}

		public float MaxSpeed
		{
			get;
			set;
		}

		public float AvgSpeed
		{
			get;
			set;
		}

		public float MaxRpm
		{
			get;
			set;
		}

		public float AvgRpm
		{
			get;
			set;
		}

		public string Crew
		{
			get;
			set;
		}

		public float Consumption
		{
			get;
			set;
		}

		public float Price_km
		{
			get;
			set;
		}

		public float Ew_start
		{
			get;
			set;
		}

		public float El_start
		{
			get;
			set;
		}

		public float Ew_end
		{
			get;
			set;
		}

		public float El_end
		{
			get;
			set;
		}

		public string Purpose1
		{
			get;
			set;
		}

		public string Purpose2
		{
			get;
			set;
		}

		public int Idcar
		{
			get;
			set;
		}

		public float Style
		{
			get;
			set;
		}

		/// <summary>
		/// Casting this to the int Mh_start of WDS_LogBookItem or WDS_StaCarsItem truncates toward
		/// zero, so 1234.9 becomes 1234.
		/// </summary>
		public float Mh_start
		{
			get;
			set;
		}

		public float Mh_end
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as given, not computed as Mh_end minus Mh_start, and nothing keeps the three
		/// consistent.
		/// </summary>
		public float Rozdilmh
		{
			get;
			set;
		}

		public string Prepravy
		{
			get;
			set;
		}

		public string ApprovedBy
		{
			get;
			set;
		}

		public string ApprovedDate
		{
			get;
			set;
		}

		public float StyleStars
		{
			get;
			set;
		}

		public float Endenergy
		{
			get;
			set;
		}

		public string SuperiorApprovedBy
		{
			get;
			set;
		}

		public string SuperiorApprovedDate
		{
			get;
			set;
		}
	}
}
