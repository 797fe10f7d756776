/*
 * Checks AddSorted: an item goes in at its sorted place, after any items that compare equal.
 * Adding to a read-only list throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using mirovan.SecGate.Core.Extensions;
using Xunit;

namespace mirovan.SecGate.Core.Tests
{
	public class ListExtensionTests
	{
		/// <summary>
		/// Compares keys only, so the two entries with key 3 are equal and only insertion order
		/// tells them apart.
		/// </summary>
		private static readonly IComparer<(int Key, string Name)> ByKey =
			Comparer<(int Key, string Name)>.Create((a, b) => a.Key.CompareTo(b.Key));

		[Fact]
		public void AddSortedPutsEqualItemsAfterTheExistingOnes()
		{
			var list = new List<(int Key, string Name)> { (1, "one"), (3, "first three"), (5, "five") };

			list.AddSorted((3, "second three"), ByKey);
			list.AddSorted((4, "four"), ByKey);

			Assert.Equal(new[] { "one", "first three", "second three", "four", "five" }, list.ConvertAll(i => i.Name));
		}

		[Fact]
		public void AddSortedToAReadOnlyListThrows()
		{
			IList<int> list = new ReadOnlyCollection<int>(new[] { 1, 2 });

			Assert.Throws<InvalidOperationException>(() => list.AddSorted(3));
		}
	}
}
