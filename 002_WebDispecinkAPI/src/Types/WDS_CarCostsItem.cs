/*
 * Mutable data holder for one cost entry that mixes text, float amounts and int values; it has no
 * logic, so amounts, rates and totals are never checked against each other here.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarCostsItem
	{
		public string Datum { get; set; }
		public string Cislo { get; set; }
		public string Zdroj { get; set; }
		public string Typ { get; set; }
		public string Popis { get; set; }
		public string Misto { get; set; }
		public float km { get; set; }
		public int mh { get; set; }
		public float Mnozstvi { get; set; }
		public float Cenamj { get; set; }
		public float Cenabezdph { get; set; }
		public float Dph_procent { get; set; }
		public float Dph { get; set; }
		public float Cenacelkem { get; set; }
		public string Mena { get; set; }
		public int carid { get; set; }
		/// <summary>
		/// IsFuel, PaidDriver, IsFull and the other flag-like values are ints, not bools, so any
		/// integer is accepted.
		/// </summary>
		public int IsFuel { get; set; }
		public int PaidDriver { get; set; }
		/// <summary>
		/// IdCost is the only long here, so ids above the int limit of 2,147,483,647 still fit.
		/// </summary>
		public long IdCost { get; set; }
		public string Note { get; set; }
		public string User { get; set; }
		public string Driver { get; set; }
		public string Supplier { get; set; }
		public int IsFull { get; set; }
		public int TankId { get; set; }
		public string TankSt { get; set; }
		public int TankR { get; set; }
		public int IdDriver { get; set; }
		public int Druh_stanice { get; set; }
		public string ExternalID { get; set; }
	}//WDS_CarCostsItem
}
