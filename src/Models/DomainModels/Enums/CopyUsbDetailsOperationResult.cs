/*
 * Negative values are failures, zero is Undefined, and Ok (1) is the only success value.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum CopyUsbDetailsOperationResult
    {
        NoDataOrNotMounted = -5,

        NoData = -4,

        FailedShareDateBiggerCleanStick = -3,

        Timeout = -2,

        Error = -1,

        Undefined = 0,

        Ok = 1
    }
}
