// Stand-in for the engine's standard image effects that the game keeps in its own namespace:
// plain holders of the settings the game sets; nothing is rendered (RenderImage copies through).
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public class PostEffectsBase : MonoBehaviour
	{
		public virtual void RenderImage(RenderTexture source, RenderTexture destination)
		{
			Graphics.Blit(source, destination);
		}
	}

	public class Blur : PostEffectsBase { public float blurAmount; }
	public class GlobalFog : PostEffectsBase { }
	public class DepthOfField34 : PostEffectsBase { public float blurAmount; public float focalPoint; }
	public class FastBloom : PostEffectsBase { }
	public class TiltShift : PostEffectsBase { public float blurAmount; }
	public class CameraMotionBlur : PostEffectsBase { }
}

// Stand-in for the third-party ambient occlusion effect: only switched on and off by the game.
public class SSAOPro : RaldeRa.UnityCommon.PostEffectsBase { }
