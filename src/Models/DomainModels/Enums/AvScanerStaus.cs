/*
 * Undefined is 5, not 0, so the zero default has no name.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum AvScanerStaus
    {
        Undefined = 5,

        ReadyToWork = 1,

        ScanRunning = 2,

        ScanFinished = 3,

        Error = 4,
    }
}
