using UnityEngine;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;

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
}
