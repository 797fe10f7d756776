/*
 * Eight scan modes numbered 0 to 7; SafeScan is the zero default.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum ScanMode
    {
        SafeScan,
        QuickScan,
        ScanToNetworkShare,
        ScanToUsb,
        DownloadToMedia,
        FormatMedia,
        SecureWipeMedia,
        DeleteFiles
    }
}
