/*
 * Exception whose fixed message asks the caller to log in first.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public class AuthorizationException : Exception
    {
        public AuthorizationException() : base("Login first.") { }
    }
}
