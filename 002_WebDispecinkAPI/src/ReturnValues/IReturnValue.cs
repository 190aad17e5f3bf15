namespace BrasaLor.Webdispecink.Api
{
	using System.Collections.Generic;

	/// <summary>
	/// Return value of the API
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public interface IReturnValue<T>
	{
		/// <summary>
		/// API return code
		/// </summary>
		T APIReturnCode { get; set; }

		/// <summary>
		/// Error message of the error with native code
		/// </summary>
		string ErrorMessage { get; set; }

		/// <summary>
		/// Get if has API return value some error or not
		/// </summary>
		bool IsError { get; }

		/// <summary>
		/// Possible error values from the API
		/// </summary>
		IDictionary<T, string> PossibleErrors { get; }
	}
}
