/*
 * Adapts the directory tree builder to the MTP device held by the media device helper, reading
 * folders and files through its Device instead of the local file system. Most overrides first
 * check Device or DeviceRemoved, so a device that has gone away yields empty or null results
 * instead of device calls, and a COM error marks the device as removed.
 */
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MediaDevices;
using mirovan.SecGate.Core.Enums;

namespace mirovan.SecGate.Core.Helpers
{
	public class MtpDirectoryTreeViewHelper : DirectoryTreeViewHelper, IMtpDirectoryTreeViewHelper
	{
		protected IMediaDeviceHelper MediaDeviceHelper { get; set; }

		public MtpDirectoryTreeViewHelper(IMediaDeviceHelper mediaDeviceHelper, ILoggerService loggerService, IDirectoryTreeViewFactory directoryTreeViewFactory) :
			base(loggerService, directoryTreeViewFactory)
		{
			MediaDeviceHelper = mediaDeviceHelper;
		}

		public override void SetRootPath(string path)
		{
			DirectoryTreeViewFactory.RootElement = new UsbDirectory(path, "/", false, VirtualNodeType.Root, null, null);
		}

		#region overrides
		protected override bool AddChildrenDirectories(string directory, StorageStatistics storageStatistics, bool recursive = true, UsbDirectory usbDirectory = null)
		{
			// Once the device is gone, the base work is skipped and true is returned without
			// touching the device.
			if (MediaDeviceHelper.DeviceRemoved) return true;
			return base.AddChildrenDirectories(directory, storageStatistics, recursive, usbDirectory);
		}

		protected override bool AddChildrenFiles(string file, StorageStatistics storageStatistics, UsbDirectory usbDirectory = null)
		{
			if (MediaDeviceHelper.DeviceRemoved) return true;
			return base.AddChildrenFiles(file, storageStatistics, usbDirectory);
		}

		protected override bool HasChildDirectories(UsbDirectory parent)
		{
			// A node has children if the device lists at least one folder or file under it; both
			// listings are fully enumerated to count them.
			if (MediaDeviceHelper.Device == null || MediaDeviceHelper.DeviceRemoved) return false;
			var directoryInfo = MediaDeviceHelper.Device.GetDirectoryInfo(parent.Path);
			return directoryInfo.EnumerateDirectories().Count() > 0 || directoryInfo.EnumerateFiles().Count() > 0;
		}

		protected override bool CanCreate() => !MediaDeviceHelper.DeviceRemoved;

		/// <summary>
		/// Returns null rather than an empty list when no usable device exists; otherwise entries
		/// are sorted by full path, ignoring case in the current culture.
		/// </summary>
		protected override IEnumerable<string> GetEnumeratedDirectories(StorageStatistics storageStatistics, UsbDirectory parent) =>
			MediaDeviceHelper.Device == null
				? null
				: MediaDeviceHelper.DeviceRemoved
					? null
					: MediaDeviceHelper.Device.GetDirectories(parent.Path, "*.*", SearchOption.TopDirectoryOnly).OrderBy(e => e, StringComparer.CurrentCultureIgnoreCase);

		protected override IEnumerable<string> GetEnumeratedFiles(StorageStatistics storageStatistics, UsbDirectory parent) =>
			MediaDeviceHelper.Device == null
				? null
				: MediaDeviceHelper.DeviceRemoved
					? null
					: MediaDeviceHelper.Device.GetFiles(parent.Path, "*.*", SearchOption.TopDirectoryOnly).OrderBy(e => e, StringComparer.CurrentCultureIgnoreCase);

		protected override void HandleException(Exception ex, Action<Exception> action)
		{
			// A COM error from the device is taken as unplugging, so the device is marked removed
			// before the base logs the exception and runs the callback.
			if (ex is COMException)
			{
				MediaDeviceHelper.DeviceRemoved = true;
			}

			base.HandleException(ex, action);
		}
		#endregion

	}
}
