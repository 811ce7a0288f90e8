using System;
using System.Collections.Generic;
using System.Linq;

namespace RaldeRa.UnityCommon
{
	public static class ListExtensions
	{
		/// <summary>
		/// Inserts the item into a list kept sorted by the comparer, at the place a binary search
		/// finds for it (after an equal element when the search lands on one).
		/// </summary>
		public static void InsertInOrder<T>(this List<T> list, T item, IComparer<T> comparer)
		{
			int index = list.BinarySearch(item, comparer);
			list.Insert(index < 0 ? ~index : index + 1, item);
		}

		public static void InsertInOrder<T>(this List<T> list, T item)
		{
			list.InsertInOrder(item, Comparer<T>.Default);
		}

		/// <summary>
		/// Sorts the list in place by the key, keeping the order of items with equal keys.
		/// </summary>
		public static void SortBy<T, TKey>(this List<T> list, Func<T, TKey> key)
		{
			List<T> sorted = list.OrderBy(key).ToList();
			list.Clear();
			list.AddRange(sorted);
		}
	}
}
