/*
 * Points the base file helper's path checks at the MTP device held by the media device helper.
 * Only the first two overrides tolerate a null Device by returning null; the others read Device
 * directly.
 */
using System.IO;

namespace mirovan.SecGate.Core.Helpers
{
	public class MtpFileHelper : FileHelper, IMtpFileHelper
	{
		protected IMediaDeviceHelper MediaDeviceHelper { get; set; }

		public MtpFileHelper(IMediaDeviceHelper mediaDeviceHelper)
		{
			MediaDeviceHelper = mediaDeviceHelper;
		}

		protected override string GetDirectoryName(string path) => MediaDeviceHelper.Device?.GetFileInfo(path)?.Directory.FullName;
		protected override string[] GetFiles(string path, string pattern, SearchOption searchOption) => MediaDeviceHelper.Device?.GetFiles(path, pattern, searchOption);
		/// <summary>
		/// The path argument is ignored; every path maps to the device's root directory.
		/// </summary>
		protected override string GetPathRoot(string path) => MediaDeviceHelper.Device.GetRootDirectory().FullName;
		protected override bool IsDirectoryExists(string fileOrFolderPath) => MediaDeviceHelper.Device.DirectoryExists(fileOrFolderPath);
		protected override bool IsFileExists(string fileOrFolderPath) => MediaDeviceHelper.Device.FileExists(fileOrFolderPath);
		/// <summary>
		/// A null file info makes the nullable Value throw InvalidOperationException.
		/// </summary>
		protected override long GetFileLength(string fileOrFolderPath) => (long)(MediaDeviceHelper.Device.GetFileInfo(fileOrFolderPath)?.Length).Value;
	}
}
