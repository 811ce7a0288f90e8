using UnityEngine;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using System.Text;

public static class IEnumerableExtensions
{
	/// <summary>
	/// Returns defaultValue for an empty sequence. The enumerator is disposed after the first
	/// element is read.
	/// </summary>
	public static T FirstOrDefault<T>(this IEnumerable<T> enumerable, T defaultValue)
	{
		using (var enumerator = enumerable.GetEnumerator())
		{
			return enumerator.MoveNext() ? enumerator.Current : defaultValue;
		}
	}

	/// <summary>
	/// A random item of the list; the list must not be empty. Rules code passes the game's seeded
	/// source so that every peer picks the same item.
	/// </summary>
	public static T Random<T>(this IList<T> list, SeededRandom random)
	{
		return list[random.Next(0, list.Count)];
	}

	/// <summary>
	/// A random item from the engine's unseeded source, for picks that only the local view sees.
	/// </summary>
	public static T Random<T>(this IList<T> list)
	{
		return list[UnityEngine.Random.Range(0, list.Count)];
	}

	/// <summary>
	/// Shuffles in place (Fisher-Yates); every order is equally likely.
	/// </summary>
	public static void Shuffle<T>(this IList<T> list, SeededRandom random)
	{
		for (int i = list.Count - 1; i > 0; i--)
		{
			Swap(list, i, random.Next(0, i + 1));
		}
	}

	public static void Shuffle<T>(this IList<T> list)
	{
		for (int i = list.Count - 1; i > 0; i--)
		{
			Swap(list, i, UnityEngine.Random.Range(0, i + 1));
		}
	}

	/// <summary>
	/// Shuffles in place so that no item stays where it was (Sattolo's algorithm), e.g. so that
	/// every player's hand goes to another player. A list of one item is left as it is.
	/// </summary>
	public static void ShuffleNoRepeat<T>(this IList<T> list, SeededRandom random)
	{
		for (int i = list.Count - 1; i > 0; i--)
		{
			Swap(list, i, random.Next(0, i));
		}
	}

	/// <summary>
	/// The items joined by the separator, e.g. "Sun,Moon" for a log line.
	/// </summary>
	public static string ExpandToString<T>(this IEnumerable<T> enumerable, string separator)
	{
		StringBuilder sb = new StringBuilder();
		foreach (T item in enumerable)
		{
			if (sb.Length > 0)
			{
				sb.Append(separator);
			}
			sb.Append(item);
		}
		return sb.ToString();
	}

	private static void Swap<T>(IList<T> list, int i, int j)
	{
		T item = list[i];
		list[i] = list[j];
		list[j] = item;
	}
}
