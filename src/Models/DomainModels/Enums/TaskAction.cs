/*
 * Explicit values 0 to 5. The names overlap PsScriptType but the numbers differ, for example
 * ResetPiDirty is 2 here and 15 there.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum TaskAction
    {
        UnmountDirtyFromShare = 0,

        UnmountUsbDirty = 1,

        ResetPiDirty = 2,

        ResetShare = 3,

        ResetAv = 4,

        UnmountCleanFromShare = 5
    }
}
