/*
 * Has the same seven states as GroupAdminOperationResults in the same order, so the numbers line
 * up. Its Description keys use the Enum_UserSessionAdminResults_ prefix instead.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum UserSessionAdminResults
    {
        [Description("Enum_UserSessionAdminResults_Idle")] Idle,
        [Description("Enum_UserSessionAdminResults_Removing")] Removing,
        [Description("Enum_UserSessionAdminResults_Updating")] Updating,
        [Description("Enum_UserSessionAdminResults_Done")] Done,
        [Description("Enum_UserSessionAdminResults_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_UserSessionAdminResults_RemoveError")] RemoveError,
        [Description("Enum_UserSessionAdminResults_UpsertError")] UpsertError
    }
}
