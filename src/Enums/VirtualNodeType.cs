/*
 * Mixes explicit and implicit values: Root 0, AlternativeRoot 5, Folder 1, LockedFolder 2, File 3,
 * LockedFile 4.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum VirtualNodeType
    {
        Root,
        AlternativeRoot = 5,
        Folder = 1,
        LockedFolder,
        File,
        LockedFile
    }
}
