namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// Integer return value with no known errors
	/// </summary>
	public class IntReturnValue : ReturnValueBase<int>
	{
		/// <summary>
		/// IntReturnValue constructor
		/// </summary>
		/// <param name="code"></param>
		public IntReturnValue(int code)
			: base(code)
		{
		}
	}
}
