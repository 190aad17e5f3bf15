/*
 * Turns an API code into an error message through the base lookup. Codes 0 to -3 have Czech
 * messages; any other code, such as 1, leaves ErrorMessage empty and IsError false.
 */
namespace BrasaLor.Webdispecink.Api
{
	public class DelCarCostsReturnValue : ReturnValueBase<int>
	{
		/// <summary>
		/// DelCarCostsReturnValue constructor
		/// </summary>
		/// <param name="code"></param>
		public DelCarCostsReturnValue(int code)
			: base(code)
		{
			this.errorReturnValues.Add(0, "uživatele nebylo možno přihlásit");
			this.errorReturnValues.Add(-1, "uživatel nemá právo editovat náklady");
			this.errorReturnValues.Add(-2, "uživatel nemá právo zápisu na dané vozidlo");
			this.errorReturnValues.Add(-3, "kniha jízd je již uzamčená proti zápisu");

			this.SetError(code);
		}
	}
}
