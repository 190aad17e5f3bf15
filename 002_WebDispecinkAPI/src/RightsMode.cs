namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// Mode of setting the rights (sent as its number)
	/// </summary>
	public enum RightsMode
	{
		/// <summary>
		/// Keep these values fixed, since the mode is sent as its number.
		/// </summary>
		Remove = 0,
		Add = 1
	}
}
