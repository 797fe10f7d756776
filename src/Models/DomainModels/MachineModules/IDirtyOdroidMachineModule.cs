namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    /// <summary>
    /// This is Dirty Odroid Modtule
    /// </summary>
    public interface IDirtyOdroidMachineModule : IBaseOdroidMachineModule
    {
        /// <summary>
        /// Keyed by machine key; adding and removing should be paired per machine.
        /// </summary>
        void AddMachineUsedUsbStick(string machineKey);

        void RemoveMachineUsedUsbStick(string machineKey);
    }
}
