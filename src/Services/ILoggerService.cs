using System;

namespace mirovan.SecGate.Core.Services
{
    /// <summary>
    /// Logger service
    /// </summary>
    public interface ILoggerService
    {
        /// <summary>
        /// Logs an information message.
        /// </summary>
        /// <param name="message">The message.</param>
        void Info(string message);

        /// <summary>
        /// Logs error.
        /// </summary>
        /// <param name="ex">Exception that causes error</param>
        void LogError(Exception ex);

        /// <summary>
        /// Logs error.
        /// </summary>
        /// <param name="error">Error to log</param>
        void LogError(string error);
    }
}
