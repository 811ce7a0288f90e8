/*
 * Starts the child video clip as the frontend's looping background, choosing how it loops from the
 * static player type. With the full-screen quad player, looping is done by hand so every replay
 * resumes at StartLoopTime; other players loop natively, and with no player nothing plays.
 */
using UnityEngine;
using System.Collections;

namespace RaldeRa.ArmelloUnity
{
	class FrontendBackgroundMovie : MonoBehaviour
	{
		public float StartLoopTime;

		void Start()
		{
			if (VideoClip.Player == VideoClipPlayer.FullScreenQuad)
			{
				var videoPlayer = GetComponentInChildren<VideoClip>();
				videoPlayer.Loop = false;
				videoPlayer.Play();
				
				StartCoroutine(LoopCoroutine(videoPlayer));
			}
			else if (VideoClip.Player != VideoClipPlayer.None)
			{
				var videoPlayer = GetComponentInChildren<VideoClip>();
				videoPlayer.Loop = true;
				videoPlayer.Play();
			}
		}

		System.Collections.IEnumerator LoopCoroutine(VideoClip clip)
		{
			while (true)
			{
				// Waiting for playback to begin first keeps the done check from running before the
				// clip has started.
				while (!clip.IsPlaying)
				{
					yield return null;
				}
				
				while (!clip.IsDone)
				{
					yield return null;
				}
				
				clip.Seek(StartLoopTime);
			}
		}
	}
}
