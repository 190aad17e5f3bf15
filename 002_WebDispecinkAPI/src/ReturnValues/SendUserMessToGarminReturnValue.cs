/*
 * Wraps the integer result of sending a user message to a Garmin vehicle, adding Czech texts for
 * codes 0 to -3 before SetError receives the code.
 */
namespace BrasaLor.Webdispecink.Api
{
	public class SendUserMessToGarminReturnValue : ReturnValueBase<int>
	{
		public SendUserMessToGarminReturnValue(int code) : base(code)
		{
			this.errorReturnValues.Add(0, "uživatele nebylo možno přihlásit nebo nemá práva admin na vytvoření nového uživatele");
			this.errorReturnValues.Add(-1, "tento text zprávy není povolen");
			this.errorReturnValues.Add(-2, "vozidlo není nastavené jako Garmin nebo uživatel nemá právo zápisu na vozidlo");
			this.errorReturnValues.Add(-3, "zprávu se nepodařilo zapsat do databáze");
			SetError(code);
		}
	}
}
