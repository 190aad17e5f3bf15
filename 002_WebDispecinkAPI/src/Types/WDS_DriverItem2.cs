/*
 * Defines a larger driver record and two small types it nests. WDS_DriverItem2 has the same
 * members as WDS_DriverItem plus contact fields, an array of WDS_UsedVehiclesThisMonth entries and
 * one WDS_DriverRatingStyleItem. All are plain auto-properties, so nothing validates or fills
 * them, and the array and the rating stay null until set.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
    public class WDS_UsedVehiclesThisMonth
    {
        public int idcar { get; set; }
        public string identifier { get; set; }
    }

    //Driver rating in "Style".
    //type:
    //- 1 Bez rizika (bezpečné a ekonomické řízení)
    //- 2 Riziko – více ojediněle se vyskytnuvších neopatrností
    //- 3 Vysoké riziko – velké riskování a časté, opakované neopatrnosti
	public class WDS_DriverRatingStyleItem
	{
		/// <summary>
		/// An unset object holds 0 here, which is none of the three listed values.
		/// </summary>
		public int type { get; set; }
        public float result { get; set; }
        public float stars { get; set; }	        			
	}

	public class WDS_DriverItem2
	{
		public int idskupina
		{
			get;
			set;
		}

		public int iddriver
		{
			get;
			set;
		}

		public string jmeno
		{
			get;
			set;
		}

		public string prijmeni
		{
			get;
			set;
		}

		public string mobil
		{
			get;
			set;
		}

		public string dallas
		{
			get;
			set;
		}

		public string groupname
		{
			get;
			set;
		}

		public string dallas1
		{
			get;
			set;
		}

		public string dallas2
		{
			get;
			set;
		}

		public string ucel
		{
			get;
			set;
		}

		public string divize
		{
			get;
			set;
		}

		public string stredisko
		{
			get;
			set;
		}

		public string osobnicislo
		{
			get;
			set;
		}

		public int disabled
		{
			get;
			set;
		}

		public string vozidlo
		{
			get;
			set;
		}

		public string spz
		{
			get;
			set;
		}

		public string pozn
		{
			get;
			set;
		}

		public float amor
		{
			get;
			set;
		}

		public float pracdoba
		{
			get;
			set;
		}

		public string adresa
		{
			get;
			set;
		}

		public string telefon2
		{
			get;
			set;
		}

		public string email
		{
			get;
			set;
		}

		public string prukaz
		{
			get;
			set;
		}

		public string pracz
		{
			get;
			set;
		}

		public string opravneni
		{
			get;
			set;
		}

		public string employer
		{
			get;
			set;
		}

		public string use_mode
		{
			get;
			set;
		}

		//format: yyyy-MM-ddTHH:mm:ss	
		public string dateOfDeletion
		{
			get;
			set;
		}

        /// <summary>
        /// This is null rather than empty when not set, so loops over it need a null check first.
        /// </summary>
        public WDS_UsedVehiclesThisMonth[] usedVehiclesThisMonth
		{
			get;
			set;
		}

        /// <summary>
        /// Null until set; the object holds a single rating, not a list.
        /// </summary>
        public WDS_DriverRatingStyleItem rating
		{
			get;
			set;
		}

		// Answer values of the request-response service, cleared to integer text by WDS_CarItem.SafeIntParse / ClearIntResponse
		public string auto_ready
		{
			get;
			set;
		}

		/// <summary>
		/// This group matches the string members WDS_CarItem2 holds from auto_ready onward, except
		/// that it has no id_insurance.
		/// </summary>
		public string zpetne_zrcatko
		{
			get;
			set;
		}

		public string odometr_kaskody_upresneni
		{
			get;
			set;
		}

		public string provoz
		{
			get;
			set;
		}

		public string alarm
		{
			get;
			set;
		}

		public string impulsu_na_km
		{
			get;
			set;
		}

		public string bagaz
		{
			get;
			set;
		}

		public string najeto_km_do_servisu
		{
			get;
			set;
		}
    }
}
