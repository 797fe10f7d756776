/*
 * Failures are negative, Undefined is zero and Ok is 1, so only a positive value means success.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum CheckUsbDetailOperationResult
    {
        CatchScriptException = -100,

        NetworkError = -50,

        FAILED = -4,

        FAILED_MULTIPLE_PARTITIONS = -3,

        Timeout = -2,

        Error = -1,

        Undefined = 0,

        Ok = 1,
    }
}
