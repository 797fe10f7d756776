/*
 * Module with the fixed key "VmWareEsx" and type MachineModuleType.VmWareEsx; it adds nothing, so
 * the base status machine and readiness rules apply unchanged.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public class VmWareEsxMachineModile : BaseMachineModule , IVmWareEsxMachineModile
    {

        public VmWareEsxMachineModile(Int32 numberOfRecoveryAttempt)
            : base("VmWareEsx", MachineModuleType.VmWareEsx, numberOfRecoveryAttempt)
        {

        }

    }
}
