/*
 * Coroutine helpers that change an AudioSource's volume in a straight line, down to 0 or up to a
 * target, and then call an optional callback.
 */
using UnityEngine;
using System.Collections;

namespace RaldeRa.UnityCommon 
{
	internal static class AudioSourceExtensions 
	{
		public static IEnumerator FadeOut(this AudioSource audioSource, float duration, System.Action onComplete = null) {
			float startingVolume = audioSource.volume;
			while (audioSource.isPlaying && audioSource.volume > 0f) 
			{
				// Each step takes a fixed share of the starting volume, so 0.8 over 2 seconds
				// falls by 0.4 per second; the fade also ends early if playback stops.
				audioSource.volume -= Time.deltaTime * startingVolume/duration;
				yield return null;
			}
			
			audioSource.volume = 0f;

			if (onComplete != null)
				onComplete();
		}

		public static IEnumerator FadeIn(this AudioSource audioSource, float duration, float targetVolume = 1f, System.Action onComplete = null) 
		{
			while (audioSource.volume < targetVolume) 
			{
				audioSource.volume += Time.deltaTime * targetVolume/duration;
				yield return null;
			}

			audioSource.volume = targetVolume;

			if (onComplete != null)
				onComplete();
		}
	}
}
