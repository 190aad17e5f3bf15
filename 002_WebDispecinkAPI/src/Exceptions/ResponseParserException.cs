/*
 * An exception for response text that could not be parsed; it keeps the raw text and wraps the
 * underlying cause.
 */
namespace BrasaLor.Webdispecink.Api
{
	using System;

	public class ResponseParserException : Exception
	{
		public string ResponseText { get; private set; }

		public ResponseParserException(string responseText, Exception ex)
			: base("Can't parse the response text.", ex)
		{
			this.ResponseText = responseText;
		}
	}
}
