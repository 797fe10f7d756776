/*
 * Follows a download from Idle through OpeningDownloadSession and Downloading to Done. There are
 * three other end states: server not reachable, error and cancellation. Each Description value is
 * Enum_DownloadStatus_ plus the member name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Enums
{
    public enum DownloadStatus
    {
        [Description("Enum_DownloadStatus_Idle")] Idle,
        [Description("Enum_DownloadStatus_OpeningDownloadSession")] OpeningDownloadSession,
        [Description("Enum_DownloadStatus_Downloading")] Downloading,
        [Description("Enum_DownloadStatus_Done")] Done,
        [Description("Enum_DownloadStatus_ServerNotReachable")] ServerNotReachable,
        [Description("Enum_DownloadStatus_DownloadError")] DownloadError,
        [Description("Enum_DownloadStatus_OperationCancelled")] OperationCancelled
    }
}
