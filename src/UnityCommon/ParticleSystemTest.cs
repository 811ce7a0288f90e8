/*
 * Debug harness that spawns and plays a copy of Controller on Awake and shows its particle count,
 * IsAlive and IsPlaying on screen. Setting StopAndDestroy in the inspector stops the copy, then
 * clears the flag so the stop runs only once.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	internal class ParticleSystemTest: MonoBehaviour
	{
		public ParticleSystemController Controller;
		public bool StopAndDestroy;

		private ParticleSystemController _controller;

		private void Awake()
		{
			_controller = Controller.Create();
			_controller.Play();
		}

		private void Update()
		{
			if (StopAndDestroy)
			{
				_controller.StopAndDestroy();
				StopAndDestroy = false;
			}
		}

		private void OnGUI()
		{
			// Checks for null before reading the controller's state.
			if (_controller == null)
			{
				return;
			}

			GUILayout.Label(string.Format("Particle Count: {0}", _controller.ParticleCount));
			GUILayout.Label(string.Format("Is Alive: {0}", _controller.IsAlive));
			GUILayout.Label(string.Format("Is Playing: {0}", _controller.IsPlaying));
		}
	}
}
