/*
 * Unlike UsbStatus, Undefined here is 0, the default value.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum UsbConnectedStatus
    {
        Undefined = 0,

        Connected = 1,

        Disconnected = 2,
    }
}
