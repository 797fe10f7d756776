/*
 * Checks the local directory tree helper against a real temporary folder. xUnit builds the folder
 * anew for each test through the constructor and removes it in Dispose. The folder holds d1 (with
 * the five-byte x.txt), an empty d2, and one-byte files a.txt and b.txt. Tests read CreateTree's
 * result as (folders, files, file limit hit) and catch the root through its callback, then check
 * nesting, the file limit, shallow walks, a missing root, the round trip through virtual nodes,
 * selection and path building.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using mirovan.SecGate.Core.Enums;
using mirovan.SecGate.Core.Helpers;
using mirovan.SecGate.Core.Models.DomainModels.App;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class DirectoryTreeTests : IDisposable
	{
		private readonly TempFolder _folder = new TempFolder();
		/// <summary>
		/// A fresh factory per test instance, so the limit lowered in FileLimitStopsTheWalk does
		/// not reach the other tests.
		/// </summary>
		private readonly TreeFactory _factory = new TreeFactory();
		private readonly RecordingLogger _logger = new RecordingLogger();
		private readonly DirectoryTreeViewHelper _helper;

		public DirectoryTreeTests()
		{
			_helper = new DirectoryTreeViewHelper(_logger, _factory);
			// Two subfolders and three files: d1/x.txt, d2, a.txt, b.txt
			_folder.File(Path.Combine("d1", "x.txt"), 5);
			_folder.Folder("d2");
			_folder.File("a.txt", 1);
			_folder.File("b.txt", 1);
		}

		public void Dispose() => _folder.Dispose();

		/// <summary>
		/// Absolute path under the temporary folder; At("d1", "x.txt") gives the folder path, then
		/// d1, then x.txt, joined with the platform separator.
		/// </summary>
		private string At(params string[] parts) => Path.Combine(new[] { _folder.Path }.Concat(parts).ToArray());

		[Fact]
		public void CreateTreeCountsEachFolderOnceAndNestsTheNodes()
		{
			UsbDirectory root = null;

			var result = _helper.CreateTree(_folder.Path, r => root = r, isRoot: true).Result;

			// Two folders and three files: d1 and d2 are counted once each, plus x.txt, a.txt and
			// b.txt. The root itself is not counted.
			Assert.Equal((2, 3, false), result);
			Assert.Equal(VirtualNodeType.Root, root.NodeType);
			// Children come folders first, then files, each group in name order.
			Assert.Equal(new[] { (At("d1"), VirtualNodeType.Folder), (At("d2"), VirtualNodeType.Folder), (At("a.txt"), VirtualNodeType.File), (At("b.txt"), VirtualNodeType.File) },
				root.Children.Select(c => (c.Path, c.NodeType)));
			var d1 = root.Children[0];
			Assert.Equal(At("d1", "x.txt"), d1.Children.Single().Path);
			Assert.Same(d1, d1.Children[0].Parent);
			Assert.True(root.HasChildren);
		}

		[Fact]
		public void FileLimitStopsTheWalk()
		{
			// A limit of 3 with exactly three files already counts as hit. The expected result
			// keeps both folders but only one file, and no file node is added under the root.
			_factory.MaxAllowedFilesInFileStructure = 3;
			UsbDirectory root = null;

			var result = _helper.CreateTree(_folder.Path, r => root = r, isRoot: true).Result;

			Assert.Equal((2, 1, true), result);
			Assert.DoesNotContain(root.Children, c => c.NodeType == VirtualNodeType.File);
		}

		[Fact]
		public void NonRecursiveTreeOnlyMarksFoldersWithContent()
		{
			UsbDirectory root = null;

			// Non-recursive: d1's children are not loaded, yet its HasChildren is true because
			// x.txt exists, while the empty d2 gets false.
			_helper.CreateTree(_folder.Path, r => root = r, recursive: false, isRoot: true).Wait();

			var d1 = root.Children.Single(c => c.Path == At("d1"));
			var d2 = root.Children.Single(c => c.Path == At("d2"));
			Assert.Empty(d1.Children);
			Assert.True(d1.HasChildren);
			Assert.False(d2.HasChildren);
		}

		[Fact]
		public void MissingRootReachesExceptionAction()
		{
			var errors = new List<Exception>();
			var called = false;

			// A missing root must yield zero counts, one DirectoryNotFoundException passed to
			// exceptionAction, one logged error, and no root callback.
			var result = _helper.CreateTree(At("missing"), r => called = true, isRoot: true, exceptionAction: errors.Add).Result;

			Assert.Equal((0, 0, false), result);
			Assert.IsType<DirectoryNotFoundException>(Assert.Single(errors));
			Assert.Single(_logger.Errors);
			Assert.False(called);
		}

		[Fact]
		public void ConvertsToVirtualFileSystemAndBack()
		{
			UsbDirectory root = null;
			_helper.CreateTree(_folder.Path, r => root = r, isRoot: true).Wait();

			var nodes = _helper.ConvertToVirtualFileSystem(root.Children.ToList());
			var top = new UsbDirectory("top", "top", false, VirtualNodeType.Root);
			// top stands in as the new parent, so converted nodes must point back to it and to
			// each other.
			var back = _helper.ConvertToUsbDirectories(nodes, top);

			Assert.Equal(root.Children.Select(c => (c.Name, c.NodeType)), back.Select(c => (c.Name, c.NodeType)));
			Assert.Same(top, back[0].Parent);
			var x = back[0].Children.Single();
			Assert.Equal((At("d1", "x.txt"), VirtualNodeType.File), (x.Path, x.NodeType));
			Assert.Same(back[0], x.Parent);
		}

		[Fact]
		public void SelectedDirectoriesTakeACheckedFolderForItsSubtree()
		{
			// The tree has an unchecked root holding two folders. Folder c is checked, with
			// checked child c1. Folder u is unchecked, with checked file f and unchecked file g.
			// The expected selection is c and f only: c1 is covered by its checked folder, and the
			// walk goes into u because it is unchecked.
			var root = new UsbDirectory("r", "r", false, VirtualNodeType.Root);
			var checkedFolder = new UsbDirectory("c", "r/c", true, VirtualNodeType.Folder, root);
			checkedFolder.Children.Add(new UsbDirectory("c1", "r/c/c1", true, VirtualNodeType.File, checkedFolder));
			var uncheckedFolder = new UsbDirectory("u", "r/u", false, VirtualNodeType.Folder, root);
			var checkedFile = new UsbDirectory("f", "r/u/f", true, VirtualNodeType.File, uncheckedFolder);
			uncheckedFolder.Children.Add(checkedFile);
			uncheckedFolder.Children.Add(new UsbDirectory("g", "r/u/g", false, VirtualNodeType.File, uncheckedFolder));
			root.Children.Add(checkedFolder);
			root.Children.Add(uncheckedFolder);
			var selected = new List<UsbDirectory>();

			_helper.GetSelectedUsbDirectories(new List<UsbDirectory> { root }, selected);

			Assert.Equal(new[] { checkedFolder, checkedFile }, selected);
		}

		[Fact]
		public void CreatePathesGivesOnePathPerLeaf()
		{
			var a = new VirtualFileSystemNode { Name = "A" };
			var a2 = new VirtualFileSystemNode { Name = "a2" };
			a2.SetChildren(new List<VirtualFileSystemNode> { new VirtualFileSystemNode { Name = "x" } });
			a.SetChildren(new List<VirtualFileSystemNode> { new VirtualFileSystemNode { Name = "a1" }, a2 });

			// One slash-led path per leaf, built from names: A/a1, A/a2/x, and B, which has no
			// children.
			var pathes = _helper.CreatePathes(new List<VirtualFileSystemNode> { a, new VirtualFileSystemNode { Name = "B" } });

			Assert.Equal(new[] { "/A/a1", "/A/a2/x", "/B" }, pathes);
		}
	}
}
