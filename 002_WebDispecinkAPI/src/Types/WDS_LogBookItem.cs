/*
 * Holds one trip record as plain settable values. Nothing is computed: differences such as
 * Rozdilmh and RozdilPrace, and the totals and costs, are stored exactly as assigned, and no
 * member is checked against another. Time appears in two forms, as strings (Den, Casod, Casdo) and
 * as DateTime values (InDate, OutDate, OutDatePlan), and nothing keeps the two in step.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LogBookItem
	{
		/// <summary>
		/// Does nothing beyond the default. Strings start null, numbers 0 and bools false, InDate
		/// starts at DateTime.MinValue and the nullable dates start null.
		/// </summary>
		public WDS_LogBookItem()
		{

		}

		public string Den
		{
			get;set;
		}

		public string Weekday
		{
			get;
			set;
		}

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
		/// Set separately from Vzdalenost; the class never derives one from the other.
		/// </summary>
		public float Vzdal_mesto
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

		public string Firma
		{
			get;
			set;
		}

		public string Firmakod
		{
			get;
			set;
		}

		//prazdne v klasicke
		public string Jina_firma
		{
			get;
			set;
		}

		public string Klasif
		{
			get;
			set;
		}

		public string Firmatyp
		{
			get;
			set;
		}

		public string Firma_kod
		{
			get;
			set;
		}

		public string Interakce
		{
			get;
			set;
		}

		/// <summary>
		/// This is int here but float in WDS_LogBook2Item, so values from that type lose their
		/// fraction when cast in.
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

		public long Id_jizda
		{
			get;
			set;
		}

		public string Doba_stani_jizda
		{
			get;
			set;
		}

		//prazdne v klasicke
		public string Vlastni_mista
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

		public float Village_road
		{
			get;
			set;
		}

		public float Road_Class1
		{
			get;
			set;
		}

		public float Road_Class2
		{
			get;
			set;
		}

		public float Road_Class3
		{
			get;
			set;
		}

		/// <summary>
		/// Held as text, unlike the numeric members around it, so parse it before doing arithmetic.
		/// </summary>
		public string NumRoutes
		{
			get;
			set;
		}

		public float Temperature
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

		public float Amortization_km
		{
			get;
			set;
		}

		public float Amortization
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

		public int Prace_start
		{
			get;
			set;
		}

		public int Prace_end
		{
			get;
			set;
		}

		public int RozdilPrace
		{
			get;
			set;
		}

		public float SpotrebaPrace
		{
			get;
			set;
		}

		public int Nalozeno
		{
			get;
			set;
		}


		public string Navesy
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

		/// <summary>
		/// These are int, while Id_jizda is long, so values past 2147483647 fit only in Id_jizda.
		/// </summary>
		public int IdBook
		{
			get;
			set;
		}

		public int IdDet
		{
			get;
			set;
		}

		public int IdOther
		{
			get;
			set;
		}

		/// <summary>
		/// These are double, while Tach_start and Tach_end are float, so they keep more significant
		/// digits.
		/// </summary>
		public double InOdo
		{
			get;
			set;
		}

		public double OutOdo
		{
			get;
			set;
		}

		/// <summary>
		/// Not nullable, so an unset value reads as DateTime.MinValue rather than null, unlike
		/// OutDate and OutDatePlan.
		/// </summary>
		public DateTime InDate
		{
			get;
			set;
		}

		public DateTime? OutDate
		{
			get;
			set;
		}

		public DateTime? OutDatePlan
		{
			get;
			set;
		}

		/// <summary>
		/// An independent bool: assigning OutOdo does not set it, and OutOdo stays 0 while unset
		/// whatever this flag says.
		/// </summary>
		public bool IsOutOdoSpecified
		{
			get;
			set;
		}

		public bool IsPrivate
		{
			get;
			set;
		}

		public string Purpose
		{
			get;
			set;
		}

		public string SecondaryPurpose
		{
			get;
			set;
		}

		public string Note
		{
			get;
			set;
		}
	}
}
