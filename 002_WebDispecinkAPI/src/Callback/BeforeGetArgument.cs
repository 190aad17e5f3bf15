/*
 * Event data that carries the method name and parameter array of a call before it runs.
 */
namespace BrasaLor.Webdispecink.Api
{
	using System;

	public class BeforeGetArgument : EventArgs
	{
		public string Method { get; private set; }

		public IParameter[] Parameters { get; private set; }

		public BeforeGetArgument(string method, IParameter[] parameters)
		{
			this.Method = method;
			this.Parameters = parameters;
		}
	}
}
