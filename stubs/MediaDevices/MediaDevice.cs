// Stand-in for the MediaDevices package's MediaDevice, which reaches phones and cameras through
// Windows' portable-device COM. Each subfolder of the folder named by MEDIADEVICES_ROOT is one
// device; its files are the device's storage, addressed by MTP-style paths rooted at "\".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace MediaDevices
{
	public class MediaDevice
	{
		private const string RootVariable = "MEDIADEVICES_ROOT";

		private readonly string _folder;

		private MediaDevice(string folder)
		{
			_folder = folder;
			DeviceId = System.IO.Path.GetFileName(folder);
			FriendlyName = DeviceId;
		}

		public string DeviceId { get; }

		public string FriendlyName { get; }

		/// <summary>
		/// One device per subfolder of MEDIADEVICES_ROOT; none when it is unset or missing.
		/// </summary>
		public static IEnumerable<MediaDevice> GetDevices()
		{
			var root = Environment.GetEnvironmentVariable(RootVariable);
			if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
			{
				return new MediaDevice[0];
			}
			return Directory.GetDirectories(root).OrderBy(d => d, StringComparer.Ordinal).Select(d => new MediaDevice(d)).ToList();
		}

		/// <summary>
		/// A folder needs no connection; these are here because callers connect to a device
		/// before they use it.
		/// </summary>
		public void Connect()
		{
		}

		public void Disconnect()
		{
		}

		public string[] GetDirectories(string path, string searchPattern, SearchOption searchOption) =>
			Directory.GetDirectories(ToLocal(path), searchPattern, searchOption).Select(ToDevice).ToArray();

		public string[] GetFiles(string path, string searchPattern, SearchOption searchOption) =>
			Directory.GetFiles(ToLocal(path), searchPattern, searchOption).Select(ToDevice).ToArray();

		public bool DirectoryExists(string path) => Directory.Exists(ToLocal(path));

		public bool FileExists(string path) => File.Exists(ToLocal(path));

		public MediaFileInfo GetFileInfo(string path) => new MediaFileInfo(this, path);

		public MediaDirectoryInfo GetDirectoryInfo(string path) => new MediaDirectoryInfo(this, path);

		public MediaDirectoryInfo GetRootDirectory() => new MediaDirectoryInfo(this, @"\");

		/// <summary>
		/// One drive: the disk that holds the device's folder.
		/// </summary>
		public MediaDriveInfo[] GetDrives() => new[] { new MediaDriveInfo(new DriveInfo(_folder).TotalSize) };

		/// <summary>
		/// The local path of a device path. A device whose folder is gone answers as an unplugged
		/// device does, with a COM error.
		/// </summary>
		internal string ToLocal(string path)
		{
			if (!Directory.Exists(_folder))
			{
				throw new COMException($"The device {DeviceId} is not connected.");
			}
			var relative = path.Trim('\\', '/').Replace('\\', System.IO.Path.DirectorySeparatorChar);
			return relative.Length == 0 ? _folder : System.IO.Path.Combine(_folder, relative);
		}

		internal string ToDevice(string localPath) =>
			@"\" + localPath.Substring(_folder.Length).Trim(System.IO.Path.DirectorySeparatorChar).Replace(System.IO.Path.DirectorySeparatorChar, '\\');
	}
}
