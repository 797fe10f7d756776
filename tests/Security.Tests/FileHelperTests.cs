/*
 * Checks the local FileHelper on real temporary files: recursive folder sums, the callback for
 * each file over the limit, single and missing paths, relative folder paths, and cluster size by
 * file system name.
 */
using System.Collections.Generic;
using System.IO;
using mirovan.SecGate.Core.Helpers;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class FileHelperTests
	{
		[Fact]
		public void FolderSizeSumsAllFilesAndReportsEachOneOverTheLimit()
		{
			using var folder = new TempFolder();
			folder.File("a.bin", 10);
			var big = folder.File(Path.Combine("sub", "deeper", "big.bin"), 300);
			var reported = new List<(string, long)>();

			// Limit 100 bytes: a.bin (10) is only summed, while big.bin (300, two folders down) is
			// summed and reported, giving 2 files and 310 bytes.
			var result = new FileHelper().GetFileOrFolderSize(folder.Path, 100, (path, size) => reported.Add((path, size)));

			Assert.Equal(2, result.Count);
			Assert.Equal(310, result.Size);
			Assert.Equal(new[] { (big, 300L) }, reported);
		}

		[Fact]
		public void SingleFileAndMissingPath()
		{
			using var folder = new TempFolder();
			var file = folder.File("one.bin", 50);
			var reported = new List<string>();

			var single = new FileHelper().GetFileOrFolderSize(file, 10, (path, size) => reported.Add(path));
			// A single 50-byte file counts as one and is over the limit of 10. A missing path
			// gives zeros and no report.
			var missing = new FileHelper().GetFileOrFolderSize(Path.Combine(folder.Path, "none"), 10, (path, size) => reported.Add(path));

			Assert.Equal((1L, 50L), (single.Count, single.Size));
			Assert.Equal(new[] { file }, reported);
			Assert.Equal((0L, 0L), (missing.Count, missing.Size));
		}

		[Fact]
		public void RelativePathIsTheFolderWithoutItsRoot()
		{
			var helper = new FileHelper();

			Assert.Equal("/a/b", helper.GetRelativePath("/a/b/f.txt"));
			// A file at the root yields "/", as does the root itself.
			Assert.Equal("/", helper.GetRelativePath("/f.txt"));
			Assert.Equal("/", helper.GetRelativePath("/"));
		}

		[Fact]
		public void ClusterSizeOfKnownAndUnknownFileSystems()
		{
			var helper = new FileHelper();

			Assert.Equal(4096u, helper.GetClusterSize("NTFS"));
			// An unknown file system name gives 0 rather than an exception.
			Assert.Equal(0u, helper.GetClusterSize("ext4"));
		}
	}
}
