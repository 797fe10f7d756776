/*
 * Extends the base module contract with share usage tracked by machine key and a data copy call.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public interface IShareMachineModule : IBaseMachineModule
    {
        void AddMachineUsedShare(string machineKey);

        void RemoveMachineUsedShare(string machineKey);

        void CopyData();
    }
}
