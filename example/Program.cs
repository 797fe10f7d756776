/*
 * Runs the library's tree and size helpers the way a caller does. The local folder is walked and
 * printed first. Only when MEDIADEVICES_ROOT is non-empty does it go on to watch media devices,
 * with the MTP helpers built over one shared MediaDeviceHelper. Both the local walk and each
 * device walk go through PrintTreeAndSize, which blocks on the tree task through Result.
 */
using System;
using System.Linq;
using MediaDevices;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using mirovan.SecGate.Core.Models.MediaDevices;

namespace mirovan.SecGate.Example
{
	/// <summary>
	/// Does a caller's part: builds the directory tree of a folder and sums its file sizes. When
	/// MEDIADEVICES_ROOT is set, it then watches the media devices and does the same for each one
	/// that connects, until Enter is pressed or the input ends.
	/// Usage: Example.exe folder sizeLimitInBytes
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// A missing or extra argument, or a limit that is not a whole number such as "10MB",
			// ends with exit code 2 before any helper is built.
			if (args.Length != 2 || !long.TryParse(args[1], out var limit))
			{
				Console.Error.WriteLine("usage: Example.exe <folder> <size limit in bytes>");
				return 2;
			}

			var logger = new ConsoleLogger();
			var treeHelper = new DirectoryTreeViewHelper(logger, new DirectoryTreeViewFactory());
			// For a local folder the same path serves as both the tree root and the size root.
			PrintTreeAndSize(treeHelper, new FileHelper(), args[0], args[0], limit);
			if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MEDIADEVICES_ROOT")))
			{
				WatchDevices(logger, limit);
			}
			return 0;
		}

		private static void WatchDevices(ConsoleLogger logger, long limit)
		{
			var devices = new MediaDeviceHelper(logger);
			devices.Init(() => MediaDevice.GetDevices().Select(device => new MediaDeviceModel
			{
				DeviceId = device.DeviceId,
				FriendlyName = device.FriendlyName,
				MediaDriveInfo = device.GetDrives()
			}), MediaDevice.GetDevices);
			var treeHelper = new MtpDirectoryTreeViewHelper(devices, logger, new DirectoryTreeViewFactory());
			var fileHelper = new MtpFileHelper(devices);
			devices.DeviceConnected += device =>
			{
				Console.WriteLine($"connected: {device.FriendlyName} ({device.TotalSize} bytes)");
				// The MTP helpers work on the persistent device, so it must be set before the
				// walk. The tree is then named by device id, while sizes are taken from the device
				// path "\".
				devices.SetPersistentMediaDeviceByDeviceId(device.DeviceId);
				PrintTreeAndSize(treeHelper, fileHelper, device.DeviceId, @"\", limit);
			};
			devices.DeviceDisconnected += device => Console.WriteLine($"disconnected: {device.FriendlyName}");

			devices.Start();
			Console.WriteLine("watching media devices; press Enter to stop");
			// ReadLine also returns, with null, when the input ends, so piped input stops the
			// watch as well.
			Console.ReadLine();
			devices.Stop().Wait();
		}

		private static void PrintTreeAndSize(IDirectoryTreeViewHelper treeHelper, IFileHelper fileHelper, string treePath, string sizePath, long limit)
		{
			var (folders, files, hitLimit) = treeHelper.CreateTree(treePath, root => PrintNode(root, 0),
				isRoot: true, exceptionAction: ex => Console.WriteLine("error: " + ex.Message)).Result;
			Console.WriteLine($"folders: {folders}, files: {files}, file limit hit: {hitLimit}");

			var size = fileHelper.GetFileOrFolderSize(sizePath, limit,
				(file, length) => Console.WriteLine($"over the limit: {file} ({length} bytes)"));
			Console.WriteLine($"total: {size.Count} files, {size.Size} bytes");
		}

		private static void PrintNode(UsbDirectory node, int depth)
		{
			// Indents two spaces per level, so a node at depth 2 is printed after four spaces,
			// followed by its node type in brackets.
			Console.WriteLine($"{new string(' ', depth * 2)}{node.Name} [{node.NodeType}]");
			foreach (var child in node.Children)
			{
				PrintNode(child, depth + 1);
			}
		}
	}
}
