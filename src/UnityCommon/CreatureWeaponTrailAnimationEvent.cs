using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Shows the weapon's trail from the start time to the end time of the state: the model's
	/// trail renderers on the object named TrailName (all of them when empty).
	/// </summary>
	[System.Serializable]
	public class CreatureWeaponTrailAnimationEvent : CreatureAnimationEvent2
	{
		public string TrailName = string.Empty;

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			SetTrailsEnabled(creatureAnimator, true);
		}

		public override void TriggerEnd(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			SetTrailsEnabled(creatureAnimator, false);
		}

		private void SetTrailsEnabled(CreatureAnimator creatureAnimator, bool trailsEnabled)
		{
			if (creatureAnimator == null)
			{
				return;
			}

			foreach (TrailRenderer trail in creatureAnimator.GetComponentsInChildren<TrailRenderer>(true))
			{
				if (string.IsNullOrEmpty(TrailName) || trail.name == TrailName)
				{
					trail.enabled = trailsEnabled;
				}
			}
		}
	}
}
