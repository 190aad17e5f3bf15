/*
 * Exception that wraps a message around the inner exception that caused it.
 */
using System;

namespace WDFileAgent.Gui
{
    public class ExceptionBase : Exception
    {
        public ExceptionBase(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
