using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using MediaDevices;
using mirovan.SecGate.Core.Enums;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Models.MediaDevices;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	/// <summary>
	/// Runs on the MediaDevices stand-in: each subfolder of MEDIADEVICES_ROOT is a device.
	/// </summary>
	public class MediaDeviceTests : IDisposable
	{
		private readonly TempFolder _root = new TempFolder();
		private readonly RecordingLogger _logger = new RecordingLogger();
		private readonly MediaDeviceHelper _devices;

		public MediaDeviceTests()
		{
			Environment.SetEnvironmentVariable("MEDIADEVICES_ROOT", _root.Path);
			_root.File(Path.Combine("phone", "DCIM", "a.jpg"), 10);
			_root.File(Path.Combine("phone", "DCIM", "Camera", "b.jpg"), 300);
			_root.File(Path.Combine("phone", "notes.txt"), 5);
			_devices = new MediaDeviceHelper(_logger);
			_devices.Init(ListDevices, MediaDevice.GetDevices);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("MEDIADEVICES_ROOT", null);
			_root.Dispose();
		}

		/// <summary>
		/// Lister handed to Init: one model per device folder, each with its drives.
		/// </summary>
		private static IEnumerable<MediaDeviceModel> ListDevices() => MediaDevice.GetDevices().Select(device => new MediaDeviceModel
		{
			DeviceId = device.DeviceId,
			FriendlyName = device.FriendlyName,
			MediaDriveInfo = device.GetDrives()
		});

		[Fact]
		public void WatcherReportsDevicesAndMarksTheRemovedPersistentDevice()
		{
			var connected = new BlockingCollection<MediaDeviceViewModel>();
			var disconnected = new BlockingCollection<MediaDeviceViewModel>();
			_devices.DeviceConnected += connected.Add;
			_devices.DeviceDisconnected += disconnected.Add;
			_devices.Start();
			// The first device taken must be camera, so devices already present when polling
			// starts, such as phone, are expected not to be raised as connected.
			Thread.Sleep(1000);

			var camera = _root.Folder("camera");
			Assert.True(connected.TryTake(out var added, 5000));
			Assert.Equal("camera", added.DeviceId);
			// TotalSize comes from the single drive, the disk that holds the folder, so it is
			// above zero.
			Assert.True(added.TotalSize > 0);
			_devices.SetPersistentMediaDeviceByDeviceId("camera");
			Assert.Equal("camera", _devices.Device.DeviceId);

			// Removing the persistent device's folder must raise the disconnect event, set
			// DeviceRemoved and clear Device.
			Directory.Delete(camera);
			Assert.True(disconnected.TryTake(out var removed, 5000));
			Assert.Equal("camera", removed.DeviceId);
			Assert.True(_devices.DeviceRemoved);
			Assert.Null(_devices.Device);

			// The tree of a removed device stops quietly and still hands its root on.
			var called = false;
			var errors = new List<Exception>();
			var tree = new MtpDirectoryTreeViewHelper(_devices, _logger, new TreeFactory());
			// Unlike the local helper's missing root, a removed device gives zero counts, still
			// calls the root callback, and passes no exception on.
			Assert.Equal((0, 0, false), tree.CreateTree("camera", r => called = true, isRoot: true, exceptionAction: errors.Add).Result);
			Assert.True(called);
			Assert.Empty(errors);

			Assert.True(_devices.Stop().Wait(5000));
			Assert.Empty(_logger.Errors);
		}

		[Fact]
		public void DeviceWithoutDrivesIsReportedOnceItHasOne()
		{
			var drives = new MediaDriveInfo[0];
			// The lister captures the local drives variable, so reassigning it later changes what
			// the next poll sees. A device with no drives must not be reported.
			_devices.Init(() => new[] { new MediaDeviceModel { DeviceId = "locked", MediaDriveInfo = drives } }, MediaDevice.GetDevices);
			var connected = new BlockingCollection<MediaDeviceViewModel>();
			_devices.DeviceConnected += connected.Add;
			_devices.Start();
			Thread.Sleep(1500);
			Assert.Empty(connected);

			drives = MediaDevice.GetDevices().Single().GetDrives();
			Assert.True(connected.TryTake(out var unlocked, 5000));
			Assert.Equal("locked", unlocked.DeviceId);
			// Once reported, the device is not reported again while it stays connected.
			Assert.False(connected.TryTake(out _, 1500));
			Assert.True(_devices.Stop().Wait(5000));
		}

		[Fact]
		public void StopEndsWhenNoPollingLoopRuns()
		{
			Assert.True(new MediaDeviceHelper(_logger).Stop().Wait(5000));

			// A lister that throws: Stop must still finish, and the message is logged exactly
			// once.
			_devices.Init(() => throw new IOException("no device source"), MediaDevice.GetDevices);
			_devices.Start();
			Thread.Sleep(500);
			Assert.True(_devices.Stop().Wait(5000));
			Assert.Equal("no device source", Assert.Single(_logger.Errors));
		}

		[Fact]
		public void MtpTreeOfTheDevice()
		{
			_devices.SetPersistentMediaDeviceByDeviceId("phone");
			var tree = new MtpDirectoryTreeViewHelper(_devices, _logger, new TreeFactory());
			UsbDirectory root = null;

			var result = tree.CreateTree("phone", r => root = r, isRoot: true).Result;

			// DCIM and Camera are the two folders; a.jpg, b.jpg and notes.txt are the three files.
			// The root is named by the device id with path "/", while its children carry backslash
			// device paths, folders before files.
			Assert.Equal((2, 3, false), result);
			Assert.Equal(("phone", "/"), (root.Name, root.Path));
			Assert.Equal(new[] { (@"\DCIM", "DCIM", VirtualNodeType.Folder), (@"\notes.txt", "notes.txt", VirtualNodeType.File) },
				root.Children.Select(c => (c.Path, c.Name, c.NodeType)));
			Assert.Equal(new[] { @"\DCIM\Camera", @"\DCIM\a.jpg" }, root.Children[0].Children.Select(c => c.Path));
			Assert.Equal("b.jpg", root.Children[0].Children[0].Children.Single().Name);
		}

		[Fact]
		public void UnpluggedDeviceIsMarkedRemovedAndReportedOnce()
		{
			_devices.SetPersistentMediaDeviceByDeviceId("phone");
			// With its folder gone, every access throws COMException, as an unplugged device
			// would.
			Directory.Delete(Path.Combine(_root.Path, "phone"), true);
			var errors = new List<Exception>();

			new MtpDirectoryTreeViewHelper(_devices, _logger, new TreeFactory()).CreateTree("phone", r => { }, isRoot: true, exceptionAction: errors.Add).Wait();

			Assert.IsType<COMException>(Assert.Single(errors));
			Assert.True(_devices.DeviceRemoved);
		}

		[Fact]
		public void MtpFileSizesAndRelativePath()
		{
			_devices.SetPersistentMediaDeviceByDeviceId("phone");
			var files = new MtpFileHelper(_devices);
			var over = new List<(string, long)>();

			var folder = files.GetFileOrFolderSize(@"\DCIM", 100, (path, size) => over.Add((path, size)));
			var file = files.GetFileOrFolderSize(@"\notes.txt", 1, (path, size) => over.Add((path, size)));

			// DCIM sums a.jpg and b.jpg to 310 bytes. b.jpg (300 > 100) and notes.txt (5 > 1) are
			// reported as over their limits.
			Assert.Equal((2L, 310L), (folder.Count, folder.Size));
			Assert.Equal((1L, 5L), (file.Count, file.Size));
			Assert.Equal(new[] { (@"\DCIM\Camera\b.jpg", 300L), (@"\notes.txt", 5L) }, over);
			// GetRelativePath gives the folder part with forward slashes, and a file at the device
			// root gives "/".
			Assert.Equal("/DCIM/Camera", files.GetRelativePath(@"\DCIM\Camera\b.jpg"));
			Assert.Equal("/", files.GetRelativePath(@"\notes.txt"));
		}
	}
}
