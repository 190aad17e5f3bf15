/*
 * Maps API codes -1, -2 and -3 to Czech error messages. The table must be filled before SetError
 * looks up the code, or no message is found.
 */
namespace BrasaLor.Webdispecink.Api
{
	public sealed class GetSWAlarmsReturnValue : ReturnValueBase<int>
	{
		/// <summary>
		/// GetSWAlarmsReturnValue constructor
		/// </summary>
		/// <param name="code"></param>
		public GetSWAlarmsReturnValue(int code)
			: base(code)
		{
			this.errorReturnValues.Add(-1, "uživatele nebylo možno přihlásit");
			this.errorReturnValues.Add(-2, "uživatel nemá práva admin");
			this.errorReturnValues.Add(-3, "uživatel nemá práva na dané vozidlo");

			this.SetError(code);
		}
	}
}
