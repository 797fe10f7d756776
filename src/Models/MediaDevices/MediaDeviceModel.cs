using MediaDevices;

namespace mirovan.SecGate.Core.Models.MediaDevices
{
	/// <summary>
	/// A media device as listed by the caller's device source, with its drives.
	/// </summary>
	public class MediaDeviceModel
	{
		public string DeviceId { get; set; }
		public string FriendlyName { get; set; }
		public MediaDriveInfo[] MediaDriveInfo { get; set; }
	}

	/// <summary>
	/// A connected media device as the watcher reports it, with the total size of its drives.
	/// </summary>
	public class MediaDeviceViewModel
	{
		public string DeviceId { get; set; }
		public string FriendlyName { get; set; }
		public long TotalSize { get; set; }
	}
}
