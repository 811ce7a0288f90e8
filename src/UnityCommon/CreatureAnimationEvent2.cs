/*
 * Adds a second trigger at NormalizedEndTime to the single-point animation event, with its own
 * flag and time that are reset on state enter. Each callback runs the base start check first and
 * then the end check, so on any frame the start fires before the end. On exit the end is forced
 * once the start has fired, so a started event still gets its end when the state leaves early, as
 * long as the parameter check passes.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.UnityCommon
{
	public abstract class CreatureAnimationEvent2 : CreatureAnimationEvent
	{
		[Range(0f, 1f)]
		public float NormalizedEndTime = 1f;
		
		private bool _alreadyTriggeredEnd;
		private float _triggerEndTime = 0;
		
		protected override bool IsCritical					{ get { return _alreadyTriggeredStart; } }
		
		public abstract void TriggerEnd(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex);
		
		public override void OnStateEnter(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			base.OnStateEnter(creatureAnimator, animatorStateInfo, layerIndex);
            _alreadyTriggeredEnd = false;
			_triggerEndTime = NormalizedEndTime;
			CheckForTrigger(ref _alreadyTriggeredEnd, ref _triggerEndTime, creatureAnimator, animatorStateInfo, layerIndex, false, NormalizedEndTime, TriggerEnd);
		}
		
		public override void OnStateUpdate(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			base.OnStateUpdate(creatureAnimator, animatorStateInfo, layerIndex);
			CheckForTrigger(ref _alreadyTriggeredEnd, ref _triggerEndTime, creatureAnimator, animatorStateInfo, layerIndex, false, NormalizedEndTime, TriggerEnd);
		}
		
		public override void OnStateExit(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			base.OnStateExit(creatureAnimator, animatorStateInfo, layerIndex);
			CheckForTrigger(ref _alreadyTriggeredEnd, ref _triggerEndTime, creatureAnimator, animatorStateInfo, layerIndex, _alreadyTriggeredStart, NormalizedEndTime, TriggerEnd);
		}
	}
}
