/*
 * Machine module for the antivirus scanner host, registered as
 * MachineModuleType.AvScanerVirtualHost and passing false for the required flag. It adds a scanner
 * status and a destination folder mount status to the base status machine. Its overridden hooks
 * run the base logic first and then set these two statuses, so readiness depends on the base
 * status and on both fields.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public class AvScanerMachineModule : BaseMachineModule,IAvScanerMachineModule
    {

        public AvScanerMachineModule(string machineKey,Int32 numberOfRecoveryAttempt) : base(machineKey,MachineModuleType.AvScanerVirtualHost,numberOfRecoveryAttempt,false)
		{			
			// Both statuses start at Undefined, which keeps IsReadyToWork false until a
			// ReadyToWork transition or the setters change them.
			AvScanerStaus = AvScanerStaus.Undefined;
			DestinationFolderMountStatus = DestinationFolderStatus.Undefined;
		}

		public AvScanerStaus AvScanerStaus { get; protected set; }

		public DestinationFolderStatus DestinationFolderMountStatus { get; protected set; }

		public virtual void SetDestinationFolderStatus(DestinationFolderStatus destinationFolderStatus)
		{
			 DestinationFolderMountStatus = destinationFolderStatus;
		}

		public virtual void SetAvScanerStaus(AvScanerStaus avScanerStaus)
		{
			 AvScanerStaus = avScanerStaus;
		}
        public override void ReInitModule()
        {
            base.ReInitModule();
            AvScanerStaus = AvScanerStaus.Undefined;
            DestinationFolderMountStatus  = DestinationFolderStatus.Unmounted;
        }
        public override bool IsReadyToWork()
        {
            Boolean baseReady = base.IsReadyToWork();
            // Ready only when the base check passes, the scanner reports ReadyToWork and the
            // destination folder is Unmounted; any other folder status makes this false.
            return baseReady && AvScanerStaus == AvScanerStaus.ReadyToWork && DestinationFolderMountStatus == DestinationFolderStatus.Unmounted;
             
        }
        public override string ToString()
        {
            return String.Format("\r\n\t\t\t\t\t\t{0}\r\n\t\t\t\t\t\tAvScannerStaus:{1}\r\n\t\t\t\t\t\tShareMountStaus:{2}",
                base.ToString(),AvScanerStaus,DestinationFolderMountStatus);
        }
        protected override void ResetMachine()
        {
            base.ResetMachine();
            AvScanerStaus = AvScanerStaus.Undefined;
            DestinationFolderMountStatus = DestinationFolderStatus.Unmounted;
        }
        protected override void ReadyToWork()
        {
            base.ReadyToWork();
            AvScanerStaus = AvScanerStaus.ReadyToWork;
             // Sets exactly the values IsReadyToWork checks, so right after this transition the
             // module counts as ready unless the reset flag is set.
             DestinationFolderMountStatus = DestinationFolderStatus.Unmounted;
        }
    }
}
