/*
 * Undefined is 5, so the zero default has no member.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum UsbStatus
    {
        Undefined = 5,

        Mounted = 1,

        Unmounted = 2,

        Error = 3,

        SomeOperationInprogress = 4,
    }
}
