namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    /// <summary>
    /// This is Clean Odroid Modtule
    /// </summary>
    public interface ICleanOdroidMachineModule : IBaseOdroidMachineModule
    {
        /// <summary>
        /// Only the clean side reports formatting of its USB medium.
        /// </summary>
        bool IsUsbFormatted();
    }
}
