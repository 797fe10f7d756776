/*
 * Builds its message from a scan engine identifier and an error code, joined by a single space.
 */
using mirovan.SecGate.Core.Enums;

namespace mirovan.SecGate.Core.Exceptions
{
    public class AsyncScannerRestApiErrorException : CustomException
    {
        public AsyncScannerRestApiErrorException(string scanEngineIdentifier, string errorCode) : base(
            $"{scanEngineIdentifier} {errorCode}")
        {
        }
    }
}
