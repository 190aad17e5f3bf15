namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// Holds login credentials as plain strings; setters are internal, so only this assembly can
	/// change them.
	/// </summary>
	public class User
	{
		/// <summary>
		/// Firm ID (alias name)
		/// </summary>
		public string Company { get; internal set; }

		/// <summary>
		/// User
		/// </summary>
		public string Username { get; internal set; }

		/// <summary>
		/// Password
		/// </summary>
		public string Password { get; internal set; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="company">Firm ID (alias name)</param>
		/// <param name="username">User</param>
		/// <param name="password">Password</param>
		public User(string company, string username, string password)
		{
			// No null checks; UserInfo later requires Company and Username to be non-null.
			this.Company = company;
			this.Username = username;
			this.Password = password;
		}
	}
}
