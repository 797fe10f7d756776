/*
 * Tracks a folder-creation attempt through Idle, Creating and Done, plus two failure outcomes.
 * Each Description holds a key made of Enum_, the type name and the member name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum CreateVirtualFolderResult
    {
        [Description("Enum_CreateVirtualFolderResult_Idle")] Idle,
        [Description("Enum_CreateVirtualFolderResult_Creating")] Creating,
        [Description("Enum_CreateVirtualFolderResult_Done")] Done,
        [Description("Enum_CreateVirtualFolderResult_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_CreateVirtualFolderResult_CreateError")] CreateError
    }
}
