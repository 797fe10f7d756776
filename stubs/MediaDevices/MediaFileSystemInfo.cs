// Stand-in for the MediaDevices package's file, folder and drive descriptions, over the folder
// that stands for a device (see MediaDevice).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MediaDevices
{
	public abstract class MediaFileSystemInfo
	{
		protected MediaFileSystemInfo(MediaDevice device, string fullName)
		{
			Device = device;
			FullName = device.ToDevice(device.ToLocal(fullName));
		}

		protected MediaDevice Device { get; }

		/// <summary>
		/// The device path, rooted at "\".
		/// </summary>
		public string FullName { get; }
	}

	public class MediaDirectoryInfo : MediaFileSystemInfo
	{
		internal MediaDirectoryInfo(MediaDevice device, string fullName) : base(device, fullName)
		{
		}

		public IEnumerable<MediaDirectoryInfo> EnumerateDirectories() =>
			Device.GetDirectories(FullName, "*", SearchOption.TopDirectoryOnly).Select(d => new MediaDirectoryInfo(Device, d));

		public IEnumerable<MediaFileInfo> EnumerateFiles() =>
			Device.GetFiles(FullName, "*", SearchOption.TopDirectoryOnly).Select(f => new MediaFileInfo(Device, f));
	}

	public class MediaFileInfo : MediaFileSystemInfo
	{
		internal MediaFileInfo(MediaDevice device, string fullName) : base(device, fullName)
		{
		}

		/// <summary>
		/// This stub reads the size of the local file behind the device path, whereas the
		/// MediaDevices package reads it from the device.
		/// </summary>
		public ulong Length => (ulong)new FileInfo(Device.ToLocal(FullName)).Length;

		public MediaDirectoryInfo Directory
		{
			get
			{
				var end = FullName.LastIndexOf('\\');
				return new MediaDirectoryInfo(Device, end <= 0 ? @"\" : FullName.Substring(0, end));
			}
		}
	}

	public class MediaDriveInfo
	{
		internal MediaDriveInfo(long totalSize)
		{
			TotalSize = totalSize;
		}

		public long TotalSize { get; }
	}
}
