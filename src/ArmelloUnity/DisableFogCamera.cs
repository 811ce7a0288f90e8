/*
 * Sets global fog to EnableFog only while this camera renders, then restores the previous setting
 * after it renders.
 */
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class DisableFogCamera : MonoBehaviour
	{
		bool _revertFogState;
		public bool EnableFog = false;

		protected void OnPreRender()
		{
			_revertFogState = RenderSettings.fog;
			RenderSettings.fog = EnableFog;
		}

		protected void OnPostRender()
		{
			RenderSettings.fog = _revertFogState;
		}
	}
}
