/*
 * Yields once per frame until the given number of real seconds has passed, ignoring time scale and
 * pause.
 */
using UnityEngine;
using System.Collections;

namespace RaldeRa.UnityCommon
{
	public static class Coroutines
	{
		public static IEnumerator WaitForRealSeconds(float seconds)
		{
			float start = Time.realtimeSinceStartup;
			
			while (Time.realtimeSinceStartup < start + seconds)
			{
				yield return null;
			}
		}
	}
}
