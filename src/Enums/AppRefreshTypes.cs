/*
 * Three refresh targets, numbered 0 to 2 in declaration order.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum AppRefreshTypes
    {
        PrivateFiles,
        GroupFiles,
        AdminUserFiles
    }
}
