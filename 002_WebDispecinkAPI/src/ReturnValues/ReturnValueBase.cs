namespace BrasaLor.Webdispecink.Api
{
	using System.Collections.Generic;

	/// <summary>
	/// Return value base
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public abstract class ReturnValueBase<T> : IReturnValue<T>
	{
		/// <summary>
		/// Errors dictionary
		/// </summary>
		protected Dictionary<T, string> errorReturnValues;

		/// <summary>
		/// API return code
		/// </summary>
		public T APIReturnCode { get; set; }

		/// <summary>
		/// Error message of the error with native code
		/// </summary>
		public string ErrorMessage { get; set; }

		/// <summary>
		/// Get if has API return value some error or not
		/// </summary>
		public bool IsError
		{
			get
			{
				// A code counts as an error only if it maps to a non-empty message.
				return !string.IsNullOrEmpty(this.ErrorMessage);
			}
		}

		/// <summary>
		/// Possible error values from the API
		/// </summary>
		public IDictionary<T, string> PossibleErrors
		{
			get
			{
				// Returns the live dictionary, so changes through it affect later SetError calls.
				return this.errorReturnValues;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="code"></param>
		public ReturnValueBase(T code)
		{
			this.APIReturnCode = code;
			this.errorReturnValues = new Dictionary<T, string>();
		}

		/// <summary>
		/// Set error value to the object
		/// </summary>
		/// <param name="code"></param>
		protected void SetError(T code)
		{
			string errorMessage = "";
			// An unknown code makes TryGetValue set errorMessage to null, so ErrorMessage stays
			// unchanged. For example, SetCarCosts with 5 gives IsError false; with -4 it gives
			// true.
			this.PossibleErrors.TryGetValue(code, out errorMessage);

			if (!string.IsNullOrEmpty(errorMessage))
			{
				this.ErrorMessage = errorMessage;
			}
		}
	}
}
