/*
 * Ok is 1 and the only positive value. Every failure is negative, from Error at -1 down to
 * WRONG_PASSWORD at -8.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum MountDetailOperationResult
    {
        WRONG_PASSWORD = -8,

        FAILED_USB_NOT_PLUGGED_IN = -7,

        FAILED_NOT_FORMATTED_STICK = -6,

        FAILED_FILE_SYSYTEM_NOT_SUPPORTED = -5,

        FAILED_DATA_EQUALS = -4,

        FAILED_DATA_MORE_THAN = -3,

        Timeout = -2,

        Error = -1,

        Undefined = 0,

        Ok = 1
    }
}
