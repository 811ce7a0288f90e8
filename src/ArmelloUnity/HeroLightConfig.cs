using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// This class holds all the lights for a single hero. These are controlled by the HeroLightController class.
	/// </summary>
	public class HeroLightConfig : MonoBehaviour
	{
		/// <summary>
		/// Day, night and corrupted lights are templates whose values are copied onto one runtime
		/// light.
		/// </summary>
		public Light DayLight;
		public Light NightLight;
		public Light CorruptedLight;
		/// <summary>
		/// Seconds taken to blend into or out of the corrupted light.
		/// </summary>
		public float CorruptedLerpTime = 0.1f;
	}
}
