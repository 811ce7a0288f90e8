using UnityEngine;

using RaldeRa.Common;
using RaldeRa.Serialization;
using System;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Base for an event fired once the state passes NormalizedStartTime, optionally only while a
	/// bool animator parameter equals ParameterValue.
	/// </summary>
	public abstract class CreatureAnimationEvent
	{
		public string Name = string.Empty;
		
		public string Parameter = string.Empty;
		
		[UnityEngine.Serialization.FormerlySerializedAs("NormalizedTime")]
		[Range(0f, 1f)]
		public float NormalizedStartTime;

		[Hideable("Parameter", new object[] { "" }, HideableAttributeType.HideIfFound)]
		public bool ParameterValue;
		
		protected bool _alreadyTriggeredStart;
		private float _triggerStartTime = 0;
		
		protected virtual bool IsCritical					{ get { return false; } }
		
		public abstract void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex);

		/// <summary>
		/// Resets on every entry so that each new run of the state can fire again.
		/// </summary>
		public virtual void OnStateEnter(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			_alreadyTriggeredStart = false;
			_triggerStartTime = NormalizedStartTime;
			CheckForTrigger(ref _alreadyTriggeredStart, ref _triggerStartTime, creatureAnimator, animatorStateInfo, layerIndex, false, NormalizedStartTime, TriggerStart);
		}
		
		public virtual void OnStateUpdate(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			CheckForTrigger(ref _alreadyTriggeredStart, ref _triggerStartTime, creatureAnimator, animatorStateInfo, layerIndex, false, NormalizedStartTime, TriggerStart);
		}
		
		/// <summary>
		/// Critical events are forced to fire on exit even when the state ended before their time
		/// was reached.
		/// </summary>
		public virtual void OnStateExit(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			CheckForTrigger(ref _alreadyTriggeredStart, ref _triggerStartTime, creatureAnimator, animatorStateInfo, layerIndex, IsCritical, NormalizedStartTime, TriggerStart);
		}
		
		/// <summary>
		/// On a looping state, triggerTime moves on by 1 after each fire, so with a start time of
		/// 0.3 the event fires at 0.3, 1.3, 2.3 and so on. A non-looping state fires at most once
		/// per entry. The parameter gate blocks forced triggers as well.
		/// </summary>
		protected bool CheckForTrigger(ref bool alreadyTriggered, ref float triggerTime, CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex, bool forceTrigger, float normalizedTime, Action<CreatureAnimator, AnimatorStateInfo, int> onTrigger)
		{
			// First check to see if this event has already been triggered in our starting time span and if our state is not looping
            // this means that our event will be ready to trigger again when we enter the looped part of the state or a different instance/repeat
            // of this state...
			if (alreadyTriggered && !animatorStateInfo.loop)
			{
				return false;
			}
			
			// Second, if we have a parameter name, verify the parameter is set to the value we want...
			if (!string.IsNullOrEmpty(Parameter) && creatureAnimator.Animator.GetBool(Parameter) != ParameterValue)
			{
				return false;
			}
			
			if (forceTrigger || animatorStateInfo.normalizedTime >= triggerTime)
			{
				Log.Trace(LogTag.Animation, "Triggering {0} animation event: {1} at normalized time: {2}", this.GetType(), Name, normalizedTime);
				
				// Otherwise add this event if we have passed the trigger time and add it to our time stack
                // the time stack allows a state to be triggered multiple times if we are looping gauntlet style over and over agains...
				onTrigger(creatureAnimator, animatorStateInfo, layerIndex);
				triggerTime += 1f;
				
				alreadyTriggered = true;
				
				return true;
			}
			
			return false;
		}
	}
}
