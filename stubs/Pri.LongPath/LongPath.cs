// Stand-in for the Pri.LongPath library, which NuGet does not serve here. It holds only the
// members that FileHelper calls, each handing on to System.IO, which does the work.
using System.IO;

namespace Pri.LongPath
{
	public static class Path
	{
		public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);

		public static string GetPathRoot(string path) => System.IO.Path.GetPathRoot(path);
	}

	public static class Directory
	{
		public static string[] GetFiles(string path, string searchPattern, SearchOption searchOption) =>
			System.IO.Directory.GetFiles(path, searchPattern, searchOption);

		public static bool Exists(string path) => System.IO.Directory.Exists(path);
	}

	public static class File
	{
		public static bool Exists(string path) => System.IO.File.Exists(path);
	}

	public class FileInfo
	{
		private readonly System.IO.FileInfo _fileInfo;

		public FileInfo(string fileName)
		{
			_fileInfo = new System.IO.FileInfo(fileName);
		}

		public long Length => _fileInfo.Length;
	}
}
