/*
 * Holds one per-vehicle summary row as plain settable values with no logic. Every total, cost and
 * average is stored as assigned, not derived from the other members.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_StaCarsItem
	{

		public int carid
		{
			get;
			set;
		}

		public string identifikator
		{
			get;
			set;
		}

		public string Cislo_objektu
		{
			get;
			set;
		}

		public int Pujcovna
		{
			get;
			set;
		}

		public string Skupina
		{
			get;
			set;
		}

		public string Ridic
		{
			get;
			set;
		}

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

		/// <summary>
		/// Not computed from Sluzebni_km and Soukrome_km, and nothing checks that the parts match
		/// it. The same holds for the three _mesto members.
		/// </summary>
		public float Celkem_km
		{
			get;
			set;
		}

		public float Sluzebni_km
		{
			get;
			set;
		}

		public float Soukrome_km
		{
			get;
			set;
		}

		public float DomovPraceDomov
		{
			get;
			set;
		}

		public float Celkem_km_mesto
		{
			get;
			set;
		}

		public float Sluzebni_km_mesto
		{
			get;
			set;
		}

		public float Soukrome_km_mesto
		{
			get;
			set;
		}

		/// <summary>
		/// These are int counts beside the float distances above, so Celkem, Sluzebni and Soukrome
		/// never carry fractions.
		/// </summary>
		public int Celkem
		{
			get;
			set;
		}

		public int Sluzebni
		{
			get;
			set;
		}

		public int Soukrome
		{
			get;
			set;
		}

		public string Doba_jizdy
		{
			get;
			set;
		}

		public float Start_stav_PHM
		{
			get;
			set;
		}

		public float End_stav_PHM
		{
			get;
			set;
		}

		public float PHM_l
		{
			get;
			set;
		}

		public float PHM_cena
		{
			get;
			set;
		}

		public float PHM_cena_km
		{
			get;
			set;
		}

		public float Ostatni_naklady
		{
			get;
			set;
		}

		public float K_uhrade_ridici
		{
			get;
			set;
		}

		public float Spotreba_prut
		{
			get;
			set;
		}

		public float Prum_spotreba
		{
			get;
			set;
		}

		public float Prum_spotreba_prut
		{
			get;
			set;
		}

		public float Prum_spotreba_hod
		{
			get;
			set;
		}

		public float Spotreba_dle_TP
		{
			get;
			set;
		}

		public float Dlouhodoba_spotreba
		{
			get;
			set;
		}

		public string Tovarni_znacka
		{
			get;
			set;
		}

		public string Model_vozu
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as text and never parsed or compared with Casdo here.
		/// </summary>
		public string Casod
		{
			get;
			set;
		}

		public string Casdo
		{
			get;
			set;
		}

		public string Osobni_cislo
		{
			get;
			set;
		}

		public string Uplna_skupina
		{
			get;
			set;
		}

		public float Amortizace
		{
			get;
			set;
		}

		public float Amort_ridic
		{
			get;
			set;
		}

		/// <summary>
		/// This is int, as in WDS_LogBookItem, but float in WDS_LogBook2Item.
		/// </summary>
		public int Mh_start
		{
			get;
			set;
		}

		public int Mh_end
		{
			get;
			set;
		}

		public int Rozdilmh
		{
			get;
			set;
		}

		/// <summary>
		/// A separate float from K_uhrade_ridici; the class does no subtraction between them.
		/// </summary>
		public float Uhrazeno_ridicem
		{
			get;
			set;
		}
	}
}
