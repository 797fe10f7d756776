/*
 * Codes are spaced in bands of 1, 10s, 20s, 30, 40s and 500. GroupShareDownload shares 12 with
 * VfsSessionTypes.GroupShareFiles, and DataTransferDownload shares 14 with DataTransferFiles.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum SftpSessionTypes
    {     
        Upload = 1,
        UserDownload = 10,
        GroupShareDownload = 12,
        FileSystemStructureDownload = 13,
        DataTransferDownload = 14,
        CreateDataTransfer = 15,
        AdminUserDownload = 20,
        AdminGroupShareDownload = 22,
        TempDownload = 30,
        AdminRecycleBinUserDownload = 40,
        AdminRecycleBinGroupShareDownload = 41,
        LocalizationDownload = 500
    }
}
