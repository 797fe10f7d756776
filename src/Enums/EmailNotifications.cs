/*
 * Six notification kinds numbered 0 to 5 in order, with None as the default zero value.
 */
using mirovan.SecGate.Core.Models.Authentication;

namespace mirovan.SecGate.Core.Enums
{
    public enum EmailNotifications
    {
        None,

        EmailError,

        SystemBroken,

        KioskOpened,

        AvVmExcluced,

        /// <summary>
        /// INTERNAL only
        /// </summary>
        InfectionsFound
    }
}
