/*
 * A state machine behaviour placed on animator states. Awake gathers the serialized event arrays
 * into one list: message, particle, weapon trail and audio events, then vibration and camera shake
 * if they are enabled. Each enter, update and exit callback looks up the CreatureAnimator on the
 * animator's object or its parents, and forwards the call with it to every event in that order.
 */
using UnityEngine;
using System.Collections.Generic;

using RaldeRa.Common;

namespace RaldeRa.UnityCommon
{
	public class CreatureAnimatorState : StateMachineBehaviour
	{
		public CreatureAnimator CurrentCreatureAnimator				{ get; private set; }

		public CreatureMessageAnimationEvent[] MessageEvents			= new CreatureMessageAnimationEvent[0];
		public CreatureParticleAnimationEvent[] ParticleEvents			= new CreatureParticleAnimationEvent[0];
		public CreatureWeaponTrailAnimationEvent[] WeaponTrailEvents	= new CreatureWeaponTrailAnimationEvent[0];
		public CreatureAudioAnimationEvent[] AudioEvents				= new CreatureAudioAnimationEvent[0];
		public CreatureControllerVibrationAnimationEvent ControllerVibrationEvent = new CreatureControllerVibrationAnimationEvent();
		public CreatureCameraShakeAnimationEvent CameraShakeEvent		= new CreatureCameraShakeAnimationEvent();

		private List<CreatureAnimationEvent> _allEvents = null;

		private void Awake()
		{
			// Need to create a list of all events, since the triggering system is generic.
			_allEvents = new List<CreatureAnimationEvent>();
			
			_allEvents.AddRange(MessageEvents);
			_allEvents.AddRange(ParticleEvents);
			_allEvents.AddRange(WeaponTrailEvents);
			_allEvents.AddRange(AudioEvents);
			
			// Every array entry is always added, but the two single events join only when Enabled;
			// Enabled is read only here, so changing it later has no effect on this state.
			if (ControllerVibrationEvent.Enabled)
			{
				_allEvents.Add(ControllerVibrationEvent);
			}

			if (CameraShakeEvent.Enabled)
			{
				_allEvents.Add(CameraShakeEvent);
			}
		}

		public override void OnStateEnter(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			// This is refreshed on every callback from the animator passed in, so the events
			// always get the CreatureAnimator that made the current call, or null if none is
			// found.
			CurrentCreatureAnimator = animator.GetComponentInParent<CreatureAnimator>();
	
			foreach (CreatureAnimationEvent animationEvent in _allEvents)
			{
				animationEvent.OnStateEnter(CurrentCreatureAnimator, animatorStateInfo, layerIndex);
			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			CurrentCreatureAnimator = animator.GetComponentInParent<CreatureAnimator>();
			
			foreach (CreatureAnimationEvent animationEvent in _allEvents)
			{
				animationEvent.OnStateUpdate(CurrentCreatureAnimator, animatorStateInfo, layerIndex);
			}
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			CurrentCreatureAnimator = animator.GetComponentInParent<CreatureAnimator>();
			
			foreach (CreatureAnimationEvent animationEvent in _allEvents)
			{
				animationEvent.OnStateExit(CurrentCreatureAnimator, animatorStateInfo, layerIndex);
			}
		}
	}
}
