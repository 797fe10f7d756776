/*
 * Wraps a failure to parse a result string that lacks Success, Failed or Warning, keeping the
 * original exception as the inner exception so its stack trace stays available.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
    public class ResultStringMissmatchException : CustomException
    {
        /// <summary>
        /// The message argument appears only inside parentheses.
        /// </summary>
        public ResultStringMissmatchException(string message, Exception innerException) : base(
            $"Input String doesnt have the correct format. We are expecting values which include Success, Failed or Warning.  ({message})", innerException)
        {

        }
    }
}
