using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Rumbles the pad at that moment of the animation. Only added to the state when Enabled.
	/// </summary>
	[System.Serializable]
	public class CreatureControllerVibrationAnimationEvent : CreatureAnimationEvent
	{
		public bool Enabled;
		public float LeftAmount = 0.5f;
		public float RightAmount = 0.5f;
		public float Duration = 0.2f;

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			MonoBehaviourSingleton<InputController>.Instance.Vibrate(LeftAmount, RightAmount, Duration);
		}
	}
}
