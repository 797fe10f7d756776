/*
 * Module registered under the fixed key "CleanOdroid" as MachineModuleType.OdroidClean, adding a
 * public _isUsbFormatted flag that IsUsbFormatted returns.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public class CleanOdroidMachineModule : BaseOdroidMachineModule, ICleanOdroidMachineModule
    {
        public Boolean _isUsbFormatted;
        public CleanOdroidMachineModule(Int32 numberOfRecoveryAttempt) : base("CleanOdroid", MachineModuleType.OdroidClean, numberOfRecoveryAttempt)
        {
            _isUsbFormatted = false;
        }
        public Boolean IsUsbFormatted()
        {
            return _isUsbFormatted;
        }

        public override void ReInitModule()
        {
            base.ReInitModule();
            _isUsbFormatted = false;
        }
        /// <summary>
        /// The flag is cleared here and in ReInitModule but not by the ReadyToWork transition,
        /// which this class does not override.
        /// </summary>
        protected override void ResetMachine()
        {
            base.ResetMachine();
            _isUsbFormatted = false;
        }

    }
}
