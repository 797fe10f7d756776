/*
 * Each recycle-bin member is its counterpart plus 10: PrivateFiles 10 becomes
 * RecycleBinPrivateFiles 20, and the same holds for 11 and 12.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum VfsSessionTypes
    {
        PrivateFiles = 10,
        UserFiles = 11,
        GroupShareFiles = 12,
        DataTransferFiles = 14,
        RecycleBinPrivateFiles = 20,
        RecycleBinUserFiles = 21,
        RecycleBinGroupShareFiles = 22
    }
}
