/*
 * Wraps the float result of an odometer correction, adding Czech texts for codes -1 to -14 about
 * write rights, locked trips and correction order.
 */
namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// set odometer correction return status
	/// </summary>
	public class SetOdometerCorrectionReturnValue : ReturnValueBase<float>
	{
		/// <summary>
		/// The code is a float, while every key added here is a whole number from -1 to -14; unlike
		/// the integer results, zero gets no text.
		/// </summary>
		public SetOdometerCorrectionReturnValue(float code) : base(code)
		{
			this.errorReturnValues.Add(-1, "uživatel nemá na vozidlo právo zápisu");
			this.errorReturnValues.Add(-2, "korekci lze provést pouze u posledního zadaného stavu tachometru");
			this.errorReturnValues.Add(-3, "oba skutečné stavy tachometru jsou v zamčených jízdách");
			this.errorReturnValues.Add(-4, "Pro přepočet tachometru byla zadána pouze jedna hodnota");
			this.errorReturnValues.Add(-5, "nebyla provedena korekce tachometru u předchozího skutečného stavu tachometru. Nejprve ji musíte provést.");
			this.errorReturnValues.Add(-6, "Korekci lze provést pouze u posledního zadaného skutečného stavu.");
			this.errorReturnValues.Add(-7, "Konečný stav tachometru je v uzamčené jízdě. Korekci tachometru nelze provést.");
			// Same text as -4, so the message alone does not tell these two codes apart.
			this.errorReturnValues.Add(-8, "Pro přepočet tachometru byla zadána pouze jedna hodnota");
			this.errorReturnValues.Add(-9, "První stav se bere z počátku knihy jízd. Počátek knihy jízd je uzamčený. Korekci tachometru nelze provést.");
			this.errorReturnValues.Add(-10, "Nebyly zadané hodnoty pro přepočet, přepočet nelze provést.");
			this.errorReturnValues.Add(-11, "Skutečný stav tachometru je menší, než zadaný skutečný stav v minulém období. Proveďte kontrolu odečtu stavu tachometru a funkci opakujte.");
			this.errorReturnValues.Add(-12, "Tachometr nelze přepočítat - takto vysoká odchylka není povolena.");
			this.errorReturnValues.Add(-13, "Počáteční stav tachometru je v uzamčené jízdě. Korekci tachometru nelze provést.");
			this.errorReturnValues.Add(-14, "uživatele nebylo možné přihlásit");
			// SetError runs only after all fourteen entries are in place.
			this.SetError(code);
		}
	}
}
