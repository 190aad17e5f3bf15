/*
 * Holds one record's figures as float auto-properties plus an id and code strings, with no logic.
 * Most amounts come in triples of a base value, a Tax value and a Total value, but nothing here
 * computes or checks the Total from the other two, so any mismatch must be caught by whoever fills
 * the object.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarConsuption2Item
	{
		public int IdCar { get; set; }
		public string CarCode { get; set; }
		public string CarCentre { get; set; }
		public string CarDivision { get; set; }
		public string DriverCode { get; set; }
		public string DriverCentre { get; set; }
		public string DriverDivision { get; set; }
		/// <summary>
		/// Each of these floats starts at 0, so an unset amount can't be told apart from a real
		/// zero.
		/// </summary>
		public float FuelCard { get; set; }
		public float FuelCardTax { get; set; }
		public float FuelCardTotal { get; set; }
		public float FuelOther { get; set; }
		public float FuelOtherTax { get; set; }
		public float FuelOtherTotal { get; set; }
		public float OtherCard { get; set; }
		public float OtherCardTax { get; set; }
		public float OtherCardTotal { get; set; }
		public float OtherOther { get; set; }
		public float OtherOtherTax { get; set; }
		public float OtherOtherTotal { get; set; }
		public float FuelCons { get; set; }
		public float FuelConsTax { get; set; }
		public float FuelConsTotal { get; set; }
		public float PrivateCons { get; set; }
		public float PrivateConsTax { get; set; }
		public float PrivateConsTotal { get; set; }
		public float BusinessCons { get; set; }
		public float BusinessConsTax { get; set; }
		public float BusinessConsTotal { get; set; }
		public float BusinessConsNorm { get; set; }
		public float BusinessConsNormTax { get; set; }
		public float BusinessConsNormTotal { get; set; }
		public float TaxableCost { get; set; }
		public float TaxableCostTax { get; set; }
		public float TaxableCostTotal { get; set; }
		public float UntaxableCost { get; set; }
		public float UntaxableCostTax { get; set; }
		public float UntaxableCostTotal { get; set; }
	}
}
