/*
 * Covers a group administration action: Idle, Removing or Updating, Done, and three failures. The
 * failures are split by whether the server was reachable and by which action failed. Description
 * keys are Enum_GroupAdminOperationResults_ plus the member name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum GroupAdminOperationResults
    {
        [Description("Enum_GroupAdminOperationResults_Idle")] Idle,
        [Description("Enum_GroupAdminOperationResults_Removing")] Removing,
        [Description("Enum_GroupAdminOperationResults_Updating")] Updating,
        [Description("Enum_GroupAdminOperationResults_Done")] Done,
        [Description("Enum_GroupAdminOperationResults_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_GroupAdminOperationResults_RemoveError")] RemoveError,
        [Description("Enum_GroupAdminOperationResults_UpsertError")] UpsertError
    }
}
