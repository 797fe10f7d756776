namespace mirovan.SecGate.Core.Models.DomainModels
{
    /// <summary>
    /// Here we store not KVM VM names, but MongoDB Id's for the Dashboard to fetch can do it's magic
    /// </summary>
    public static class CoreVirtualMachines
    {
        /// <summary>
        /// These values are identifiers, not display names.
        /// </summary>
        public const string LoggingVm = "CoreLoggingVm";

        public const string ShareVm = "CoreShareVm";
    }
}
