/*
 * Wraps the integer result of changing a message status; codes 0 to -3 get Czech texts for login,
 * lookup, rights and update failures.
 */
namespace BrasaLor.Webdispecink.Api
{
	public class SetMessStatusReturnValue : ReturnValueBase<int>
	{
		public SetMessStatusReturnValue(int code) : base(code)
		{
			this.errorReturnValues.Add(0, "uživatele nebylo možno přihlásit");
			this.errorReturnValues.Add(-1, "zprávu se nepodařilo dohledat");
			this.errorReturnValues.Add(-2, "uživatel nemá právo na tuto SMS zprávu");
			this.errorReturnValues.Add(-3, "změnu stavu se nepodařilo provést");
			this.SetError(code);
		}
	}
}
