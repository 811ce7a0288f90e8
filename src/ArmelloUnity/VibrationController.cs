/*
 * Clears its message register when destroyed, and forwards left and right strengths to
 * InputController.Vibrate with a fixed 0.2f third argument.
 */
namespace RaldeRa.ArmelloUnity
{
	using UnityEngine;

	using RaldeRa.UnityCommon;
	using RaldeRa.Common;

	 class VibrationController : MonoBehaviour
	{
		private MessageRegister _messageRegister = new MessageRegister();

		private void OnDestroy()
		{
			_messageRegister.Clear();

		}

		private void Vibrate(float left, float right)
		{
			MonoBehaviourSingleton<InputController>.Instance.Vibrate(left, right, 0.2f);
		}
	}

}
