/*
 * Nineteen feature keys in upper snake case. Fourteen begin with ADMIN_, and five do not:
 * AUTHORIZED, GUEST, ALL_SCAN_COUNT_VIEW, NOTIFICATIONS_RECEIVE_ALL and SHARE_WITH_CONTACT_PERSON.
 * The word order inside values varies, so compare exact strings rather than building them from a
 * pattern.
 */
namespace mirovan.SecGate.Core.Models.Authentication
{
    public static class FeatureKeys
    {
        public const string Authorized = "AUTHORIZED";

        public const string Guest = "GUEST";

        public const string ViewAdministrationConsole = "ADMIN_CONSOLE_VIEW";

        public const string ViewAllGroups = "ADMIN_GROUPS_VIEW";

        public const string ViewAllUserFiles = "ADMIN_USERFILES_VIEW";

        public const string ViewAllTickets = "ADMIN_TICKETS_VIEW";

        public const string ViewEntireScanHistory = "ADMIN_SCANHISTORY_VIEW";

        public const string ViewServerOverview = "ADMIN_SERVEROVERVIEW_VIEW";

        public const string ViewRecycleBin = "ADMIN_RECYCLEBIN_VIEW";

        public const string ViewGroupAdministration = "ADMIN_GROUP_ADMINISTRATION_VIEW";

        public const string ViewOverallScanCount = "ALL_SCAN_COUNT_VIEW";

        public const string ReceiveAllNotifications = "NOTIFICATIONS_RECEIVE_ALL";

        public const string CanShareWithContactPerson = "SHARE_WITH_CONTACT_PERSON";

        public const string EditShareGroups = "ADMIN_SHAREGROUPS_EDIT";

        public const string ViewAdminDataTransfers = "ADMIN_DATATRANSFER_VIEW";

        public const string EditDataTransfers = "ADMIN_DATATRANSFER_EDIT";

        /// <summary>
        /// From here the verb comes first, as in ADMIN_VIEW_USER_SESSION, the reverse of the
        /// earlier ADMIN_..._VIEW keys. ADMIN_DELETE_USER_SESSION below follows the same order.
        /// </summary>
        public const string ViewUserSessionAdministration = "ADMIN_VIEW_USER_SESSION";

        public const string DeleteUserSession = "ADMIN_DELETE_USER_SESSION";

        public const string ViewFileAccessLog = "ADMIN_VIEW_FILE_ACCESS_LOG";
    }
}
