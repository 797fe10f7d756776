/*
 * Removal progress: Idle, Removing, Done, or one of two failures. Description keys are
 * Enum_RemoveStatus_ plus the member name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum RemoveStatus
    {
        [Description("Enum_RemoveStatus_Idle")] Idle,
        [Description("Enum_RemoveStatus_Removing")] Removing,
        [Description("Enum_RemoveStatus_Done")] Done,
        [Description("Enum_RemoveStatus_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_RemoveStatus_RemoveError")] RemoveError
    }
}
