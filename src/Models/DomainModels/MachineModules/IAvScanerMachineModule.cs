/*
 * Extends IBaseMachineModule with a read-only scanner status paired with SetAvScanerStaus.
 * Destination folder status is set-only here and has no getter.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public interface IAvScanerMachineModule : IBaseMachineModule
    {
        AvScanerStaus AvScanerStaus { get; }

        void SetDestinationFolderStatus(DestinationFolderStatus destinationFolderStatus);

        void SetAvScanerStaus(AvScanerStaus avScanerStaus);
    }
}
