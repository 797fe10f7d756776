/*
 * Module under the fixed key "DirtyOdroid" that keeps a list of machine keys currently using its
 * USB stick and reports ready only when that list is empty. Keys are stored at most once, so a
 * single RemoveMachineUsedUsbStick call releases a key however often it was added.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public class DirtyOdroidMachineModule : BaseOdroidMachineModule, IDirtyOdroidMachineModule
    {
        private List<String> _machineUsedUsbStick;
        public DirtyOdroidMachineModule(Int32 numberOfRecoveryAttempt) : base("DirtyOdroid", MachineModuleType.OdroidDirty, numberOfRecoveryAttempt)
        {
            _machineUsedUsbStick = new List<string>();
        }

        public void AddMachineUsedUsbStick(String machineKey)
        {
            if (!_machineUsedUsbStick.Contains(machineKey))
            {
                _machineUsedUsbStick.Add(machineKey);
            }

        }

        public void RemoveMachineUsedUsbStick(String machineKey)
        {
            if (_machineUsedUsbStick.Contains(machineKey))
            {
                _machineUsedUsbStick.Remove(machineKey);
            }
        }
        public override void ReInitModule()
        {
            base.ReInitModule();
            _machineUsedUsbStick.Clear();
        }

        public override Boolean IsReadyToWork()
        {
            Boolean baseReady = base.IsReadyToWork();
            // For example, adding "A" twice and then "B" gives a count of 2; removing "A" leaves
            // 1, so this stays false until "B" is removed or a reset, reinit or ReadyToWork
            // transition clears the list.
            return baseReady && _machineUsedUsbStick.Count == 0;
        }

        public override String ToString()
        {
            return String.Format("\r\n\t\t\t\t\t\t{0}\r\n\t\t\t\t\t\tMachineUsedUsbStick: {1}",
                base.ToString(), _machineUsedUsbStick.Count);
        }

        protected override void ResetMachine()
        {
            base.ResetMachine();
            _machineUsedUsbStick.Clear();
        }

        protected override void ReadyToWork()
        {
            base.ReadyToWork();
            _machineUsedUsbStick.Clear();
        }
    }
}
