using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Sends a message (a method name, such as OnStrikeAnimation) to the creature's model and the
	/// objects above it, so the creature's controllers can act on that moment of the animation.
	/// </summary>
	[System.Serializable]
	public class CreatureMessageAnimationEvent : CreatureAnimationEvent
	{
		public string MessageName = string.Empty;

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			if (creatureAnimator == null || string.IsNullOrEmpty(MessageName))
			{
				return;
			}

			for (Transform node = creatureAnimator.transform; node != null; node = node.parent)
			{
				node.gameObject.SendMessage(MessageName, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
