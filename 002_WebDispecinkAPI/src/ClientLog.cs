using System;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Writes to the client's log (<see cref="WebdispecinkBase.Logger"/>)
    /// </summary>
    public class ClientLog
    {
        private readonly Action<string> logger;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">The client's logger, may be null</param>
        public ClientLog(Action<string> logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Writes a verbose message
        /// </summary>
        public void LogVerbose(string message)
        {
            // A null logger makes every call a no-op, so callers need no check of their own.
            if (this.logger != null)
            {
                this.logger(message);
            }
        }
    }
}
