/*
 * Upload progress runs in order: Idle, AnalyzingFiles, OpeningUploadSession, Uploading,
 * SubmittingForScanning, Done. Five end states follow: server not reachable, upload error, a
 * single file over the size limit, the total over the size limit, and cancellation. Description
 * keys are Enum_UploadStatus_ plus the member name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum UploadStatus
    {
        [Description("Enum_UploadStatus_Idle")] Idle,
        [Description("Enum_UploadStatus_AnalyzingFiles")] AnalyzingFiles,
        [Description("Enum_UploadStatus_OpeningUploadSession")] OpeningUploadSession,
        [Description("Enum_UploadStatus_Uploading")] Uploading,
        [Description("Enum_UploadStatus_SubmittingForScanning")] SubmittingForScanning,
        [Description("Enum_UploadStatus_Done")] Done,
        [Description("Enum_UploadStatus_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_UploadStatus_UploadError")] UploadError,
        [Description("Enum_UploadStatus_SingleFileSizeExceeded")] SingleFileSizeExceeded,
        [Description("Enum_UploadStatus_TotalFileSizeExceeded")] TotalFileSizeExceeded,
        [Description("Enum_UploadStatus_OperationCancelled")] OperationCancelled
    }
}
