/*
 * Declares the common contract for a machine module. It covers its key, type, status, recovery
 * attempt count and data size, readiness and liveness checks, and calls to re-initialise it, set
 * its data size or flag a reset.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public interface IBaseMachineModule
    {
        string MachineKey { get; }

        int NumberOfRecoveryAttempt { get; }

        MachineModuleType MachineModuleType { get; }

        MachineModuleStatus MachineModuleStatus { get; }

        bool IsRequaredModule { get; }

        long DataSizeOnModule { get; }

        bool IsReadyToWork();

        bool IsLifeMachine();

        void ReInitModule();

        void SetDataSize(long dataSize);

        void SetResetModule(bool isReset);
    }
}
