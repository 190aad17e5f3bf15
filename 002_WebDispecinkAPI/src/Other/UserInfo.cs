namespace BrasaLor.Webdispecink.Api
{
	using System;

	public class UserInfo
	{
		/// <summary>
		/// User
		/// </summary>
		public User User { get; internal set; }

		/// <summary>
		/// Gets if the user is logged or not
		/// </summary>
		public bool IsLogged { get; internal set; }

		/// <summary>
		/// Gets if the user is demo
		/// </summary>
		public bool IsDemo { get; internal set; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="user">User</param>
		public UserInfo(User user)
		{
			this.User = user;
			// The comparison is case-insensitive. It throws if Company or Username is null, since
			// ToLowerInvariant is called on both.
			if (this.User.Company.ToLowerInvariant() == "ixdero" && this.User.Username.ToLowerInvariant() == "demo")
			{
				this.IsDemo = true;
			}
		}
	}
}
