/*
 * Maps an API code to an error message through the base lookup. Codes 0 to -3 match the delete
 * variant, and other codes leave IsError false.
 */
namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// SetCarCostsReturnValue
	/// </summary>
	public sealed class SetCarCostsReturnValue : ReturnValueBase<int>
	{
		/// <summary>
		/// SetCarCostsReturnValue constructor
		/// </summary>
		/// <param name="code"></param>
		public SetCarCostsReturnValue(int code)
			: base(code)
		{
			this.errorReturnValues.Add(0, "uživatele nebylo možno přihlásit");
			this.errorReturnValues.Add(-1, "uživatel nemá právo editovat náklady");
			this.errorReturnValues.Add(-2, "uživatel nemá právo zápisu na dané vozidlo");
			this.errorReturnValues.Add(-3, "kniha jízd je již uzamčená proti zápisu");
			// Code -4 marks a cost that is already recorded, matched on vehicle, date, price
			// without VAT, quantity and isphm.
			this.errorReturnValues.Add(-4, "náklad už je zapsán (kontroluje se vozidlo + datum + cenabezdph + mnozstvi + isphm)");
			this.SetError(code);
		}
	}
}
