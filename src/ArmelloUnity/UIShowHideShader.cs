/*
 * Swaps the renderer's material shader to ShowShader on OnShow and to HideShader on OnHide; Awake
 * picks the starting one from StartShown.
 */
namespace RaldeRa.ArmelloUnity
{
    public class UIShowHideShader : UnityEngine.MonoBehaviour
    {
        public UnityEngine.Shader ShowShader;
        public UnityEngine.Shader HideShader;
        public bool StartShown;

        protected void Awake()
        {
            // Renderer.material gives this renderer its own material instance, so the swap doesn't
            // reach other renderers.
            GetComponent< UnityEngine.Renderer >().material.shader = StartShown ? ShowShader : HideShader;
        }

        protected void OnShow()
        {
            GetComponent< UnityEngine.Renderer >().material.shader = ShowShader;
        }

        protected void OnHide()
        {
            GetComponent< UnityEngine.Renderer >().material.shader = HideShader;
        }
    }
}
