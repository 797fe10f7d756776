/*
 * Readiness here also requires that no machine key is registered as using the share and that
 * CopyData has not marked pending data. AddMachineUsedShare ignores duplicate keys and
 * RemoveMachineUsedShare ignores unknown ones, searching the list linearly. ReInitModule, a reset
 * and the ReadyToWork transition clear both conditions together.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    /// <summary>
    /// Share host module with the fixed key "Share". It tracks the machines using the share and the
    /// _hasDataFromDirtyAtShare flag.
    /// </summary>
    public class ShareMachineModule : BaseMachineModule,IShareMachineModule
    {
        private List<String> _machineUsedShare;
        private Boolean _hasDataFromDirtyAtShare;

        public ShareMachineModule(Int32 numberOfRecoveryAttempt) : base("Share",MachineModuleType.ShareVirtualHost, numberOfRecoveryAttempt)
        {
            _machineUsedShare = new List<string>();
            _hasDataFromDirtyAtShare = false;
        }

       

        public void AddMachineUsedShare(string machineKey)
        {
            if (!_machineUsedShare.Contains(machineKey))
            {
                _machineUsedShare.Add(machineKey);
            }

        }

        public void RemoveMachineUsedShare(string machineKey)
        {
            if (_machineUsedShare.Contains(machineKey))
            {
                _machineUsedShare.Remove(machineKey);
            }
        }

        /// <summary>
        /// Only raises the flag; just ReInitModule, ResetMachine and ReadyToWork lower it, so after
        /// a copy IsReadyToWork stays false even once every user is removed.
        /// </summary>
        public void CopyData()
        {
            _hasDataFromDirtyAtShare = true;
        }
        public override void ReInitModule()
        {
            base.ReInitModule();
            _machineUsedShare.Clear();
             _hasDataFromDirtyAtShare = false;
        }
        public override Boolean IsReadyToWork()
        {
            Boolean baseReady = base.IsReadyToWork();
            return baseReady && _machineUsedShare.Count == 0 && _hasDataFromDirtyAtShare == false;

        }

        /// <summary>
        /// Reports only the user count; the pending data flag is not included.
        /// </summary>
        public override String ToString()
        {
            return String.Format("\r\n\t\t\t\t\t\t{0}\r\n\t\t\t\t\t\tShareInUse:{1}",
                base.ToString(), _machineUsedShare.Count);
        }
        protected override void ResetMachine()
        {
            base.ResetMachine();
            _machineUsedShare.Clear();
            _hasDataFromDirtyAtShare = false;
        }
        protected override void ReadyToWork()
        {
            base.ReadyToWork();
            _machineUsedShare.Clear();
            _hasDataFromDirtyAtShare = false;
        }
    }
}
