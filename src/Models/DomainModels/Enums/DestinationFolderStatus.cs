/*
 * Undefined is 5 and no member is 0, so a default value has no name.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum DestinationFolderStatus
    {
        Undefined = 5,

        Mounted = 1,

        Unmounted = 2,

        Error = 3,

        SomeOperationInProgress = 4,
    }
}
