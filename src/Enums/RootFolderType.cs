/*
 * Two root kinds: Private is 0 and Group is 1.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum RootFolderType
    {
        Private,
        Group
    }
}
