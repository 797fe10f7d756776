/*
 * Undefined is 5 rather than 0, so default values have no name.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum CopyOperationStatus
    {
        Undefined = 5,

        ReadyToWork = 1,

        CopyRunning = 2,

        CopyFinished = 3,

        Error = 4,
    }
}
