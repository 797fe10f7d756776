/*
 * Shared status machine for host modules, tracking a MachineModuleStatus, a recovery attempt
 * budget, when a reset began, a data size and a reset flag. Status changes go through
 * UpdateMachineModuleStatus, which then calls the ReadyToWork or ResetMachine hook that subclasses
 * extend. A reset spends one attempt and stamps the time, and reaching ReadyToWork restores the
 * starting budget. ReInitModule puts the base fields back to their starting values with status
 * Undefined.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public abstract class BaseMachineModule : IBaseMachineModule
    {
        /// <summary>
        /// Milliseconds a module may stay in Resetting before IsToLongSystemLoad returns true; the
        /// constructor sets 180000.
        /// </summary>
        protected Int32 _systemLoadMaxTime;
        /// <summary>
        /// Lets ReadyToWork and ReInitModule restore the budget after resets have used it up.
        /// </summary>
        private readonly Int32 _beginValueOfNumberOfRecoveryAttempt;
        private DateTime _resettingTime;

        public String MachineKey { get; protected set; }
        
        public Int32 NumberOfRecoveryAttempt { get; protected set; }

        public MachineModuleType MachineModuleType { get; protected set; }

        public MachineModuleStatus MachineModuleStatus { get; protected set; }

        public Boolean IsRequaredModule { get; protected set; }

        public Int64 DataSizeOnModule { get; protected set; }
        public Boolean IsResetModule { get; protected set; }

        public BaseMachineModule(string machineKey, MachineModuleType machineModuleType, Int32 numberOfRecoveryAttempt, Boolean isRequaredModule = true)
        {
            MachineKey = machineKey;
            MachineModuleType = machineModuleType;
            MachineModuleStatus = MachineModuleStatus.Undefined;
            IsRequaredModule = isRequaredModule;
            NumberOfRecoveryAttempt = numberOfRecoveryAttempt;
            _beginValueOfNumberOfRecoveryAttempt = numberOfRecoveryAttempt;
            _resettingTime = DateTime.MinValue;
            _systemLoadMaxTime = 180000;
            DataSizeOnModule = 0;
            IsResetModule = false;
        }

        public virtual Boolean IsReadyToWork()
        {
            return MachineModuleStatus == MachineModuleStatus.ReadyToWork && IsResetModule == false;
        }

        public virtual Boolean IsStausErrorOrUndefined()
        {
            return MachineModuleStatus == MachineModuleStatus.Error || MachineModuleStatus == MachineModuleStatus.Undefined;
        }

        public virtual Boolean IsAttemptRestore()
        {
            // ResetMachine decrements without a floor, so the count can go below zero; for
            // example, starting at 2, two resets leave 0 and this returns false.
            return NumberOfRecoveryAttempt > 0;
        }

        public virtual Boolean IsToLongSystemLoad()
        {
            // For example, a reset begun 200000 ms ago exceeds 180000 and returns true; in any
            // status other than Resetting this returns false whatever the age.
            return MachineModuleStatus == MachineModuleStatus.Resetting && (DateTime.Now - _resettingTime).TotalMilliseconds > _systemLoadMaxTime;
        }

        public virtual Boolean IsLifeMachine()
        {
            return MachineModuleStatus == MachineModuleStatus.ReadyToWork || MachineModuleStatus == MachineModuleStatus.Resetting || MachineModuleStatus == MachineModuleStatus.Starting;
        }

        public virtual void ReInitModule()
        {
            MachineModuleStatus = MachineModuleStatus.Undefined;
            NumberOfRecoveryAttempt = _beginValueOfNumberOfRecoveryAttempt;
            _resettingTime = DateTime.MinValue;
            SetDataSize(0);
            SetResetModule(false);
        }

        public virtual void UpdateMachineModuleStatus(MachineModuleStatus machineModuleStatus)
        {
            // A status the module already has is a no-op, so a hook never runs for it again and a
            // repeated Resetting spends no extra attempt.
            if (MachineModuleStatus == machineModuleStatus)
                return;

            // From Error only Resetting is accepted, so leaving Error always goes through a reset
            // that spends a recovery attempt.
            if (this.MachineModuleStatus == MachineModuleStatus.Error &&
               machineModuleStatus != MachineModuleStatus.Resetting)
                return;

            // The status is assigned before the hook runs, so the ReadyToWork and ResetMachine
            // overrides already see the new value.
            MachineModuleStatus = machineModuleStatus;
            if (machineModuleStatus == MachineModuleStatus.ReadyToWork)
            {
                ReadyToWork();
            }
            else if (machineModuleStatus == MachineModuleStatus.Resetting)
            {
                ResetMachine();
            }
        }

        public virtual void SetDataSize(Int64 dataSize)
        {
            DataSizeOnModule = dataSize;
        }
        public virtual void SetResetModule(Boolean isReset)
        {
            IsResetModule = isReset;
        }

        /// <summary>
        /// Overrides call this first, so the decrement, the time stamp and the clearing of size and
        /// reset flag happen before subclass fields are reset.
        /// </summary>
        protected virtual void ResetMachine()
        {
            NumberOfRecoveryAttempt -= 1;
            _resettingTime = DateTime.Now;
            SetDataSize(0);
            SetResetModule(false);
        }

        protected virtual void ReadyToWork()
        {
            NumberOfRecoveryAttempt = _beginValueOfNumberOfRecoveryAttempt;
        }
        public override string ToString()
        {
            return String.Format("\r\n\t\t\t\t\t\tMachineKey:{0}\r\n\t\t\t\t\t\tMachineModuleStatus:{1}\r\n\t\t\t\t\t\tRequiredModule:{2}\r\n\t\t\t\t\t\tNumberOfRecoveryAttempt:{3}",
               MachineKey, MachineModuleStatus, IsRequaredModule, NumberOfRecoveryAttempt);
        }
    }
}
