/*
 * Holds one driver record as plain settable values with no logic. WDS_DriverItem2 repeats every
 * member here with the same name and type and adds more, but neither type derives from the other.
 * Moving data between them therefore means copying each property.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_DriverItem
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
	}
}
