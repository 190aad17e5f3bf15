/*
 * Exception holding the failed request and its HTTP status as a number (NotFound becomes 404),
 * with the reason phrase as message.
 */
using System;
using System.Net;

namespace BrasaLor.Webdispecink.Api
{
	public class SenderRequestException : Exception
	{
		public IRequest Request { get; private set; }

		public int StatusCode { get; private set; }

		public SenderRequestException(string reasonPharse, IRequest request, HttpStatusCode statusCode) : base(reasonPharse)
		{
			this.Request = request;
			this.StatusCode = (int)statusCode;
		}

	}
}
