/*
 * Base for CleanOdroidMachineModule and DirtyOdroidMachineModule that adds USB connection, USB
 * mount, destination folder mount and copy operation statuses, plus a file system type string, to
 * the base status machine. Each status begins Undefined. The ReadyToWork hook sets the mount
 * statuses to Unmounted and the copy status to ReadyToWork, which is exactly what IsReadyToWork
 * requires. A reset returns every status to Undefined, while ReInitModule uses Unmounted for the
 * mount statuses, so the two paths leave different values behind.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public abstract class BaseOdroidMachineModule : BaseMachineModule, IBaseOdroidMachineModule
    {
        public BaseOdroidMachineModule(string machineKey, MachineModuleType machineModuleType, Int32 numberOfRecoveryAttempt, Boolean isRequaredModule = true)
            : base(machineKey, machineModuleType, numberOfRecoveryAttempt, isRequaredModule)
        {
            UsbConnectedStatus = UsbConnectedStatus.Undefined;
            UsbMountStatus = UsbStatus.Undefined;
            DestinationFolderMountStatus = DestinationFolderStatus.Undefined;
            CopyOperationStatus = CopyOperationStatus.Undefined;
            FileSystemType = String.Empty;
        }

        /// <summary>
        /// Unlike the other statuses this one has a public setter and is not checked by
        /// IsReadyToWork, so changing it never affects readiness.
        /// </summary>
        public UsbConnectedStatus UsbConnectedStatus { get; set; }
        
        public UsbStatus UsbMountStatus { get; protected set; }

        public DestinationFolderStatus DestinationFolderMountStatus { get; protected set; }
        
        public CopyOperationStatus CopyOperationStatus { get; protected set; }

        public String FileSystemType { get; private set; }

        public virtual Boolean IsUsbConnected()
        {
            return UsbConnectedStatus == UsbConnectedStatus.Connected;
        }
        
        public virtual void SetCopyOperationStatus(CopyOperationStatus copyOperationStatus)
        {
            CopyOperationStatus = copyOperationStatus;
        }

        public virtual Boolean IsDataCopying()
        {
            return CopyOperationStatus == CopyOperationStatus.CopyRunning;
        }
       
        public virtual void SetShareStatus(DestinationFolderStatus destinationFolderStatus)
        {
            DestinationFolderMountStatus = destinationFolderStatus;
        }

       
        public virtual void SetUsbStatus(UsbStatus usbStatus)
        {
            UsbMountStatus = usbStatus;
        }

        public virtual void SetFileSystemType(String fileSystemType)
        {
            FileSystemType = fileSystemType;
        }
        public override void ReInitModule()
        {
            base.ReInitModule();
            UsbConnectedStatus = UsbConnectedStatus.Undefined;
            UsbMountStatus = UsbStatus.Unmounted;
            DestinationFolderMountStatus = DestinationFolderStatus.Unmounted;
            CopyOperationStatus = CopyOperationStatus.Undefined;
            FileSystemType = String.Empty;
        }
        public override Boolean IsReadyToWork()
        {
            Boolean baseReady = base.IsReadyToWork();
            // For example, after a ReadyToWork transition all three checks hold, but a later
            // SetCopyOperationStatus(CopyOperationStatus.CopyRunning) makes this false until the
            // copy status is ReadyToWork again.
            return baseReady && UsbMountStatus == UsbStatus.Unmounted && DestinationFolderMountStatus == DestinationFolderStatus.Unmounted && CopyOperationStatus == CopyOperationStatus.ReadyToWork;

        }

        public override String ToString()
        {
            return String.Format("\r\n\t\t\t\t\t\t{0}\r\n\t\t\t\t\t\tUsbMountStatus:{1}\r\n\t\t\t\t\t\tShareMountStaus:{2}\r\n\t\t\t\t\t\tCopyOperationStatus:{3}",
                base.ToString(), UsbMountStatus, DestinationFolderMountStatus,CopyOperationStatus);
        }
        protected override void ResetMachine()
        {
            base.ResetMachine();

            // Also clears the connection status, so IsUsbConnected is false right after a reset.
            UsbConnectedStatus = UsbConnectedStatus.Undefined;
            UsbMountStatus = UsbStatus.Undefined;
            DestinationFolderMountStatus = DestinationFolderStatus.Undefined;
            CopyOperationStatus = CopyOperationStatus.Undefined;
            FileSystemType = String.Empty;
        }
        protected override void ReadyToWork()
        {
            base.ReadyToWork();
            UsbMountStatus = UsbStatus.Unmounted;
            DestinationFolderMountStatus = DestinationFolderStatus.Unmounted;
            CopyOperationStatus = CopyOperationStatus.ReadyToWork;
        }
    }
}
