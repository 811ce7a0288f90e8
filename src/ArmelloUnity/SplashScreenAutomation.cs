using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Gets an automated run past the splash screen.
	/// </summary>
	public class SplashScreenAutomation : AutomationTask
	{
		/// <summary>
		/// Waits for the splash screen, skips all of it, and ends once its scene is gone.
		/// </summary>
		public IEnumerator Skip()
		{
			SplashScreen splashScreen = Object.FindObjectOfType<SplashScreen>();
			while (splashScreen == null)
			{
				yield return null;
				splashScreen = Object.FindObjectOfType<SplashScreen>();
			}

			splashScreen.ForceSkip();

			while (splashScreen != null)
			{
				yield return null;
			}
		}
	}
}
