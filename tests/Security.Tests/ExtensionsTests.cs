/*
 * Checks the enum, tree and hash extensions: description lookup on two enums, searching and
 * flattening a small nested tree, and SHA-512 of "abc" compared with a fixed 128-digit lowercase
 * hex string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mirovan.SecGate.Core.Enums;
using mirovan.SecGate.Core.Extensions;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class ExtensionsTests
	{
		private class Node
		{
			public string Name;
			public List<Node> Children = new List<Node>();
		}

		/// <summary>
		/// Shape: root → a → a1, and root → b → b1 → b11.
		/// </summary>
		private static Node Tree() => new Node
		{
			Name = "root",
			Children =
			{
				new Node { Name = "a", Children = { new Node { Name = "a1" } } },
				new Node { Name = "b", Children = { new Node { Name = "b1", Children = { new Node { Name = "b11" } } } } }
			}
		};

		[Fact]
		public void EnumDescriptionAndDisplayName()
		{
			Assert.Equal("Enum_UploadStatus_Uploading", UploadStatus.Uploading.GetDescription());
			Assert.Equal("ScanAV", PsScriptType.ScanAV.GetDescription());
			// ScanAV has a description, but GetDisplayName throws ArgumentException for it.
			Assert.Throws<ArgumentException>(() => PsScriptType.ScanAV.GetDisplayName());
		}

		[Fact]
		public void SearchesAndFlattensChildren()
		{
			var roots = new[] { Tree() };

			Assert.Equal("a1", roots.FirstOrDefaultFromMany(n => n.Children, n => n.Name.EndsWith("1")).Name);
			Assert.Null(roots.FirstOrDefaultFromMany(n => n.Children, n => n.Name == "x"));
			// The flattened list holds every descendant but not "root" itself. OrderBy keeps the
			// check independent of walk order.
			Assert.Equal(new[] { "a", "a1", "b", "b1", "b11" },
				roots.SelectManyRecursive(n => n.Children).Select(n => n.Name).OrderBy(n => n));
		}

		[Fact]
		public void Sha512OfAbc()
		{
			Assert.Equal("ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f", "abc".CalculateSha512());
		}
	}
}
