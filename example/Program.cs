using System;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;

namespace mirovan.SecGate.Example
{
	/// <summary>
	/// Does a caller's part: builds the directory tree of a folder and sums its file sizes.
	/// Usage: Example.exe folder sizeLimitInBytes
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 2 || !long.TryParse(args[1], out var limit))
			{
				Console.Error.WriteLine("usage: Example.exe <folder> <size limit in bytes>");
				return 2;
			}

			var logger = new ConsoleLogger();
			var treeHelper = new DirectoryTreeViewHelper(logger, new DirectoryTreeViewFactory());
			PrintTreeAndSize(treeHelper, new FileHelper(), args[0], limit);
			return 0;
		}

		private static void PrintTreeAndSize(IDirectoryTreeViewHelper treeHelper, IFileHelper fileHelper, string path, long limit)
		{
			var (folders, files, hitLimit) = treeHelper.CreateTree(path, root => PrintNode(root, 0),
				isRoot: true, exceptionAction: ex => Console.WriteLine("error: " + ex.Message)).Result;
			Console.WriteLine($"folders: {folders}, files: {files}, file limit hit: {hitLimit}");

			var size = fileHelper.GetFileOrFolderSize(path, limit,
				(file, length) => Console.WriteLine($"over the limit: {file} ({length} bytes)"));
			Console.WriteLine($"total: {size.Count} files, {size.Size} bytes");
		}

		private static void PrintNode(UsbDirectory node, int depth)
		{
			Console.WriteLine($"{new string(' ', depth * 2)}{node.Name} [{node.NodeType}]");
			foreach (var child in node.Children)
			{
				PrintNode(child, depth + 1);
			}
		}
	}
}
