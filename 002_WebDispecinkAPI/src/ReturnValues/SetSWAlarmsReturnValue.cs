/*
 * Wraps the integer result of setting SW alarms: 0 is a failed database write, and -1 to -3 cover
 * login, admin and vehicle rights.
 */
namespace BrasaLor.Webdispecink.Api
{
	public class SetSWAlarmsReturnValue : ReturnValueBase<int>
	{
		public SetSWAlarmsReturnValue(int code) : base(code)
		{
			this.errorReturnValues.Add(0, "nepodařilo se zapsat změny do db");
			this.errorReturnValues.Add(-1, "uživatele nebylo možno přihlásit");
			this.errorReturnValues.Add(-2, "uživatel nemá práva admin");
			this.errorReturnValues.Add(-3, "uživatel nemá práva na dané vozidlo");
			this.SetError(code);
		}
	}
}
