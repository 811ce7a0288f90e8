/*
 * Plays its audio event once, passing 0.25 to PlayOneShot, each time the animator enters the state
 * this behaviour is attached to.
 */
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class HeroSelectTauntAnimationEvent : StateMachineBehaviour
	{
		[FormerlySerializedAs ("HeroTauntEvent")]
		public FMODAudioEvent AudioEvent;
		
		public override void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			AudioEvent.PlayOneShot(0.25f);
		}
	}
}
