namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    /// <summary>
    /// Hypervisor host module; it adds nothing to the base contract.
    /// </summary>
    public interface IVmWareEsxMachineModile : IBaseMachineModule
    {
    }
}
