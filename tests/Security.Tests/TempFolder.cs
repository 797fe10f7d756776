/*
 * Creates a uniquely named temp directory, lets tests add zero-filled files and subfolders by
 * relative path, and recursively deletes it on dispose.
 */
using System;
using System.IO;

namespace mirovan.SecGate.Core.Tests
{
	/// <summary>
	/// A folder under the system's temp path that the test makes and removes again.
	/// </summary>
	public sealed class TempFolder : IDisposable
	{
		public TempFolder()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SecurityTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
		}

		public string Path { get; }

		public string File(string relativePath, int size)
		{
			var full = System.IO.Path.Combine(Path, relativePath);
			// Creates missing parent folders so nested relative paths work.
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(full));
			System.IO.File.WriteAllBytes(full, new byte[size]);
			return full;
		}

		public string Folder(string relativePath) => Directory.CreateDirectory(System.IO.Path.Combine(Path, relativePath)).FullName;

		public void Dispose()
		{
			// Skips deletion when the directory is already gone, which would otherwise throw.
			if (Directory.Exists(Path))
			{
				Directory.Delete(Path, true);
			}
		}
	}
}
