/*
 * Twenty-six script kinds, numbered implicitly from MountUsbDirty at 0 to DataSizeOnXxx at 25. The
 * numbers come from position, so inserting or reordering members changes the number of every later
 * member. This matters wherever the numbers are stored or sent.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum PsScriptType
    {
        MountUsbDirty,
        MountUsbClean,
        UnmountUsbDirty,
        UnmountUsbClean,
        MountDirtyToShare,
        MountCleanToShare,
        UnmountDirtyFromShare,
        UnmountCleanFromShare,
        MountShareToAV,
        MountDirtyToAV,
        UnmountShareFromAV,
        UnmountDirtyFromAV,
        CopyDirtyUsbToShare,
        CopyCleanUsbFromShare,
        ScanAV,
        ResetPiDirty,
        ResetPiClean,
        ResetShare,
        ResetAv,
        FormatCleanUsb,
        CheckMachineModulesStatus,
        ResetVmWareEsx,
        CheckIsUsbConnected,
        WriteLogToShare,
        WriteLogToDirty,
        DataSizeOnXxx
    }
}
