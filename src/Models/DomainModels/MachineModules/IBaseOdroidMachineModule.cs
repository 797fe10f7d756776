/*
 * Declares the USB storage, destination folder mount, file system type and copy state that an
 * Odroid module exposes. Unlike the share module contract, it does not extend IBaseMachineModule.
 */
using mirovan.SecGate.Core.Models.DomainModels.Enums;

namespace mirovan.SecGate.Core.Models.DomainModels.MachineModules
{
    public interface IBaseOdroidMachineModule
    {
        /// <summary>
        /// Gets the USB storage status.
        /// </summary>
        UsbStatus UsbMountStatus { get; }

        /// <summary>
        /// Gets the shared folder status.
        /// </summary>
        DestinationFolderStatus DestinationFolderMountStatus { get; }

        string FileSystemType { get; }

        bool IsUsbConnected();

        void SetCopyOperationStatus(CopyOperationStatus copyOperationStatus);

        void SetFileSystemType(string fileSystemType);

        /// <summary>
        /// Copying is read back only as a boolean, while the fuller copy status can only be set
        /// through SetCopyOperationStatus.
        /// </summary>
        bool IsDataCopying();

        void SetUsbStatus(UsbStatus usbStatus);

        void SetShareStatus(DestinationFolderStatus destinationFolderStatus);
    }
}
