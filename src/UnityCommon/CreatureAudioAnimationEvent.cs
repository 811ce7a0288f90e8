/*
 * Plays its FMOD audio event when the animation reaches the start time, at Volume. It plays either
 * attached to the creature's transform or as a one-shot; a missing event only logs a warning.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.UnityCommon
{
	[System.Serializable]
	public class CreatureAudioAnimationEvent : CreatureAnimationEvent
	{
		[UnityEngine.Serialization.FormerlySerializedAs("AudioHandle")]
		public FMODAudioEvent AudioEvent;

		public bool PlayOneShot;
		public float Volume = 1f;

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			Log.CheckWarn(AudioEvent != null, "CreatureAudioAnimationEvent.TriggerStart - AudioEvent is null for animation {0}", animatorStateInfo);

			if (AudioEvent != null)
			{
				if (!PlayOneShot)
				{
					AudioEvent.Play(creatureAnimator.transform, Volume);
				}
				else
				{
					AudioEvent.PlayOneShot(Volume);
				}
			}
		}
	}
}
