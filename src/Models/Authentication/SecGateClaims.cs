/*
 * Two sets of URI-shaped string identifiers under one schema base: three access modifiers under
 * access.modifiers and six claim types under claims. The modifier constants use upper-case names;
 * the claim types do not.
 */
namespace mirovan.SecGate.Core.Models.Authentication
{
    public static class SecGateClaimAccessModifiers
    {
        public const string DENYACCESS = "http://schemas.vendor.example/access.modifiers/denyaccess";

        public const string READONLY = "http://schemas.vendor.example/access.modifiers/readonly";

        public const string READWRITE = "http://schemas.vendor.example/access.modifiers/readwrite";
    }

    public static class SecGateClaimTypes
    {
        public const string Feature = "http://schemas.vendor.example/claims/feature";

        public const string AllowedShare = "http://schemas.vendor.example/claims/allowedshare";

        public const string CustomScanRule = "http://schemas.vendor.example/claims/customscanrule";

        /// <summary>
        /// The three outcome types (clean, skipped and infected) differ only in the last path
        /// segment.
        /// </summary>
        public const string CustomScanOutcomeClean = "http://schemas.vendor.example/claims/customscanoutcomeclean";

        public const string CustomScanOutcomeSkipped = "http://schemas.vendor.example/claims/customscanoutcomeskipped";

        public const string CustomScanOutcomeInfected = "http://schemas.vendor.example/claims/customscanoutcomeinfected";
    }
}
