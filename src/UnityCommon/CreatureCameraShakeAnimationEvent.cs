using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Shakes the map camera at that moment of the animation. Only added to the state when
	/// Enabled.
	/// </summary>
	[System.Serializable]
	public class CreatureCameraShakeAnimationEvent : CreatureAnimationEvent
	{
		public bool Enabled;
		public CameraShakeConfig ShakeConfig = new CameraShakeConfig();

		public override void TriggerStart(CreatureAnimator creatureAnimator, AnimatorStateInfo animatorStateInfo, int layerIndex)
		{
			if (MonoBehaviourSingleton<MapCameraController>.HasInstance)
			{
				MonoBehaviourSingleton<MapCameraController>.Instance.StartShake(ShakeConfig);
			}
		}
	}
}
