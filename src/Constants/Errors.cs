/*
 * Groups constant keys into five holder classes: error keys split into fatal and non-fatal sets,
 * kiosk timing setting names with one numeric default, one auto-login name, and translation keys.
 * Nothing here is computed, and callers read the members directly. Because every member is const,
 * C# copies its value into each assembly that uses it at compile time, so changing a value means
 * rebuilding those callers. Most keys are a fixed prefix plus the member's own name, so a key
 * found in text can be traced back to its member by search.
 */
namespace mirovan.SecGate.Core.Constants
{
    /// <summary>
    /// Every value is "FatalError_" followed by the member's own name, for example CannotDoReScan
    /// maps to "FatalError_CannotDoReScan". The names overlap NonFatalErrors but the values never
    /// do, because the prefixes differ. Header, AmqpServerNotReachable, CannotGetReScanHistory,
    /// CannotDoReScan, CreateVirtualFolderFailed, CannotDownloadLocalizations,
    /// CannotUpsertDataTransferAdministration, CannotLoadFileSystem, RefreshTokenInvalidOrExpired
    /// and CannotDeleteUserSessions exist only in this set.
    /// </summary>
    public class FatalErrors
    {
        public const string Header = "FatalError_Header";

        public const string AmqpServerNotReachable = "FatalError_AmqpServerNotReachable";

        public const string CannotGetScanJobDetails = "FatalError_CannotGetScanJobDetails";

        public const string CannotGetScanHistory = "FatalError_CannotGetScanHistory";

        public const string CannotGetReScanHistory = "FatalError_CannotGetReScanHistory";

        public const string CannotDoReScan = "FatalError_CannotDoReScan";

        public const string CannotPrepareUsbLogFile = "FatalError_CannotPrepareUsbLogFile";

        public const string CreateVirtualFolderFailed = "FatalError_CreateVirtualFolderFailed";

        public const string CannotGetDataTransferAdministrationList = "FatalError_CannotGetDataTransferAdministrationList";

        public const string CannotDownloadLocalizations = "FatalError_CannotDownloadLocalizations";

        public const string CannotUpsertDataTransferAdministration = "FatalError_CannotUpsertDataTransferAdministration";

        public const string CannotGetDataTransferAdministrationDetail = "FatalError_CannotGetDataTransferAdministrationDetail";

        public const string CannotLoadFileSystem = "FatalError_CannotLoadFileSystem";

        public const string CannotLoadObjectsTree = "FatalError_CannotLoadObjectsTree";

        /// <summary>
        /// Shares its name with RpcResponseStatus.RefreshTokenInvalidOrExpired (402), but this
        /// member is a string key, not that number.
        /// </summary>
        public const string RefreshTokenInvalidOrExpired = "FatalError_RefreshTokenInvalidOrExpired";

        public const string CannotGetServerStatistics = "FatalError_CannotGetServerStatistics";

        public const string CannotResolveSharedGroupsNames = "FatalError_CannotResolveSharedGroupsNames";

        public const string CannotLoadSharedGroupsAdministrationList = "FatalError_CannotLoadSharedGroupsAdministrationList";

        public const string CannotLoadUserSessionsAdministrationList = "FatalError_CannotLoadUserSessionsAdministrationList";

        public const string CannotUpdateSharedGroupDetails = "FatalError_CannotUpdateSharedGroupDetails";

        public const string CannotDeleteSharedGroup = "FatalError_CannotDeleteSharedGroup";

        public const string CannotValidateLogFileSignature = "FatalError_CannotValidateLogFileSignature";

        public const string CannotTestEmailSettings = "FatalError_CannotTestEmailSettings";

        public const string CannotDeleteUserSessions = "FatalError_CannotDeleteUserSessions";

        public const string CannotLoadFileAccessLog = "FatalError_CannotLoadFileAccessLog";
    }

    /// <summary>
    /// Holds one int member and nine string members. Each string's value equals its own member
    /// name, for example LoginScreenAbortTime maps to "LoginScreenAbortTime".
    /// </summary>
    public class KioskTimings
    {
        /// <summary>
        /// The only numeric member, 60000. The string members below hold names, not numbers, so
        /// this is the one value the class itself supplies.
        /// </summary>
        public const int Default = 60000;

        public const string LoginScreenAbortTime = "LoginScreenAbortTime";

        public const string CopyProgressAbortTime = "CopyProgressAbortTime";

        public const string UsbTargetSelectionAbortTime = "UsbTargetSelectionAbortTime";

        public const string UsbFileSelectAbortTime = "UsbFileSelectAbortTime";

        public const string TargetSelectionAbortTime = "TargetSelectionAbortTime";

        public const string ScanTaskSubmitAbortTime = "ScanTaskSubmitAbortTime";

        public const string ScanTaskResultAbortTime = "ScanTaskResultAbortTime";

        public const string ChooseModeAbortTime = "ChooseModeAbortTime";

        public const string WebbrowserAbortTime = "WebbrowserAbortTime";
    }

    /// <summary>
    /// Unlike the other keys here, the value is hyphenated and does not repeat the member name.
    /// </summary>
    public class AutoLogins
    {
        public const string LanguageUpdater = "Language-Updater";
    }

    /// <summary>
    /// Every value is "NonFatalError_" plus the member name. The four voucher-code members and
    /// CannotGetDataTransferDownloadFiles appear only in this set. The file system key is
    /// CannotLoadVirtualFileSystem here but CannotLoadFileSystem in FatalErrors, so the two cannot
    /// be paired by name.
    /// </summary>
    public class NonFatalErrors
    {
        public const string CannotGetScanJobDetails = "NonFatalError_CannotGetScanJobDetails";

        public const string CannotGetScanHistory = "NonFatalError_CannotGetScanHistory";

        public const string CannotPrepareUsbLogFile = "NonFatalError_CannotPrepareUsbLogFile";

        public const string CannotLoadVirtualFileSystem = "NonFatalError_CannotLoadVirtualFileSystem";

        public const string CannotCreateDataTransferVoucherCode = "NonFatalError_CannotCreateDataTransferVoucherCode";

        public const string CannotUpsertDataTransferVoucherCode = "NonFatalError_CannotUpsertDataTransferVoucherCode";

        public const string CannotRemoveDataTransferVoucherCode = "NonFatalError_CannotRemoveDataTransferVoucherCode";

        public const string CannotCheckDataTransferVoucherCode = "NonFatalError_CannotCheckDataTransferVoucherCode";

        public const string CannotGetDataTransferAdministrationList = "NonFatalError_CannotGetDataTransferAdministrationList";

        public const string CannotGetDataTransferAdministrationDetail = "NonFatalError_CannotGetDataTransferAdministrationDetail";

        public const string CannotGetDataTransferDownloadFiles = "NonFatalError_CannotGetDataTransferDownloadFiles";

        public const string CannotLoadObjectsTree = "NonFatalError_CannotLoadObjectsTree";

        public const string CannotGetServerStatistics = "NonFatalError_CannotGetServerStatistics";

        public const string CannotResolveSharedGroupsNames = "NonFatalError_CannotResolveSharedGroupsNames";

        public const string CannotLoadSharedGroupsAdministrationList = "NonFatalError_CannotLoadSharedGroupsAdministrationList";

        public const string CannotLoadUserSessionsAdministrationList = "NonFatalError_CannotLoadUserSessionsAdministrationList";

        public const string CannotUpdateSharedGroupDetails = "NonFatalError_CannotUpdateSharedGroupDetails";

        public const string CannotDeleteSharedGroup = "NonFatalError_CannotDeleteSharedGroup";

        public const string CannotValidateLogFileSignature = "NonFatalError_CannotValidateLogFileSignature";

        public const string CannotTestEmailSettings = "NonFatalError_CannotTestEmailSettings";

        public const string CannotLoadFileAccessLog = "NonFatalError_CannotLoadFileAccessLog";
    }

    /// <summary>
    /// Member names start with KioskThin, but the values use a different prefix and wording. For
    /// example, KioskThinUsbLostConnection maps to "DGP_Client_USB_LostConnection", so searching
    /// for a key's text finds this value but not the member name.
    /// </summary>
    public class Translations
    {
        public const string KioskThinConnectMedia = "DGP_Client_Connect_Media";

        public const string KioskThinConnectMediaSimple = "DGP_Client_Connect_Media_Simple";

        public const string KioskThinLogFileHeader = "DGP_Client_LogFile_Header";

        public const string KioskThinUsbLostConnection = "DGP_Client_USB_LostConnection";

        public const string KioskThinMtpLostConnection = "DGP_Client_Mtp_LostConnection";
    }
}
