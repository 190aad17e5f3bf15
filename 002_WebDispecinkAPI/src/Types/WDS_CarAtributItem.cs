/*
 * Holds one record's attributes as plain auto-properties with no logic; strings default to null
 * and numbers to zero until set.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarAtributItem
	{
		public int IdCar { get; set; }
		public string Identifikator { get; set; }
		public string Desc { get; set; }
		public int IdDriver { get; set; }
		public int IdCargroup { get; set; }
		public string Purpose { get; set; }
		public string Brand { get; set; }
		public string Model { get; set; }
		public string Divize { get; set; }
		public string Stredisko { get; set; }
		public string CisloO { get; set; }
		public string Oskod { get; set; }
		public string Vin { get; set; }
		public string Park { get; set; }
		public string Owner { get; set; }
		public string Clasif { get; set; }
		public float StartKm { get; set; }
		/// <summary>
		/// StartDate, RegDate and DisabledDate are strings, so their format is never checked or
		/// parsed here.
		/// </summary>
		public string StartDate { get; set; }
		public string RegDate { get; set; }
		/// <summary>
		/// Disabled is an int, not a bool, so any integer can be stored; nothing here restricts it
		/// to 0 or 1.
		/// </summary>
		public int Disabled { get; set; }
		public string DisabledDate { get; set; }
		public string UnitMileage { get; set; }
		public string Currency { get; set; }
		public string UserDriver { get; set; }
		public string UserSupervisor { get; set; }
		public int HomeWorkHome { get; set; }
		public int MonthKm { get; set; }
		public float Consumption { get; set; }
		public int TankTol { get; set; }
		public int FuelDecrease { get; set; }
		public float PurchasePrice { get; set; }
		public float Amort { get; set; }
	}
}
