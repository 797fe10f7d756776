/*
 * Helpers for lists and sequences: sorted insertion, and level-by-level search or flattening of
 * trees through a child selector.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mirovan.SecGate.Core.Extensions
{
	public static class ListExtension
	{
		/// <summary>
		/// Inserts before the first element greater than the item, so equal items go after
		/// existing ones; e.g. adding 3 to [1,3,5] gives index 2. Linear scan.
		/// </summary>
		public static void AddSorted<T>(this IList<T> list, T item, IComparer<T> comparer = null)
		{
			try
			{
				if (comparer == null)
				{
					comparer = Comparer<T>.Default;
				}

				var i = 0;
				while (i < list.Count && comparer.Compare(list[i], item) <= 0)
					i++;

				list.Insert(i, item);
			}
			catch (Exception)
			{
				// Any failure, such as a null list or a T with no default ordering, becomes a bare
				// InvalidOperationException without the original as inner exception.
				throw new InvalidOperationException();
			}
		}

		public static T FirstOrDefaultFromMany<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> childrenSelector, Predicate<T> condition)
		{
			if (source == null || !source.Any())
				return default;

			var result = source.FirstOrDefault(t => condition(t));
			// A match equal to default(T), such as null or 0, counts as no match, so the search
			// goes one level deeper.
			if (!Equals(result, default(T)))
				return result;

			return FirstOrDefaultFromMany(source.SelectMany(childrenSelector), childrenSelector, condition);
		}

		public static IEnumerable<T> SelectManyRecursive<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> selector)
		{
			var result = source.SelectMany(selector);
			// Each level comes before its descendants; recursion ends at a level with no children,
			// and every Any call re-runs the selector over earlier levels.
			return result.Any() ? result.Concat(result.SelectManyRecursive(selector)) : result;
		}
	}
}
