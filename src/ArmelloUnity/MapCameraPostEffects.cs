/*
 * Singleton that runs the map camera's post effects as one ordered chain in OnRenderImage. It
 * looks up a fixed set of effect components at initialisation and destroys any other
 * PostEffectsBase components on the object. Each frame it allocates two temporary textures and
 * ping-pongs between them, and each enabled effect reads the previous output and writes to the
 * other slot. Partway through the chain it broadcasts a message so listeners can draw overhead
 * icons into the current image. The last output is then copied to the camera target and both
 * temporaries are released.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace RaldeRa.ArmelloUnity
{
    internal class MapCameraPostEffects : UnityCommon.MonoBehaviourSingleton<MapCameraPostEffects>
    {
        #region Classes
        public class Message
        {
            /// <summary>
            /// Message sent with a CommandBuffer that receivers fill with drawing commands; the
            /// buffer is executed against the current colour texture.
            /// </summary>
            public class RenderOverheadIcons :
                Common.IMessage<RenderOverheadIcons, CommandBuffer>
            {
            }
        }
        #endregion

        #region Properties

        #region Private

        /// <summary>
        /// Slot in _destination that the next effect will write to; the most recent output is
        /// always in the other slot, 1 - _destinationIndex.
        /// </summary>
        private int _destinationIndex;
        private RenderTexture[] _destination = new RenderTexture[2];
        private System.Collections.Generic.List<UnityCommon.PostEffectsBase> _effects =
            new System.Collections.Generic.List<UnityCommon.PostEffectsBase>();
        #endregion

        #region Public
        public UnityCommon.Blur Blur { get; private set; }
        public UnityCommon.GlobalFog Fog { get; private set; }
        public UnityCommon.DepthOfField34 DepthOfField { get; private set; }
        public UnityCommon.FastBloom Bloom { get; private set; }
        public ChromaticaController ColorGrading { get; private set; }
        public SSAOPro SSAO { get; private set; }
        public UnityCommon.TiltShift TiltShift { get; private set; }
        public UnityCommon.CameraMotionBlur MotionBlur { get; private set; }
        #endregion

        #endregion

        #region Methods

        #region MonoBehaviour
        /// <summary>
        /// Each effect is looked up with GetComponent on this GameObject and recorded in _effects,
        /// which then decides which PostEffectsBase components survive.
        /// </summary>
        public override void InitSingletonInstance()
        {
            Blur = RegisterEffect<UnityCommon.Blur>();
            Fog = RegisterEffect<UnityCommon.GlobalFog>();
            DepthOfField = RegisterEffect<UnityCommon.DepthOfField34>();
            Bloom = RegisterEffect<UnityCommon.FastBloom>();
            ColorGrading = RegisterEffect<ChromaticaController>();
            SSAO = RegisterEffect<SSAOPro>();
            TiltShift = RegisterEffect<UnityCommon.TiltShift>();
            MotionBlur = RegisterEffect<UnityCommon.CameraMotionBlur>();

            // Destroy all other post effect components that we don't know about
            var components = GetComponents<UnityCommon.PostEffectsBase>();
            foreach (var component in components)
            {
                if (!_effects.Contains(component))
                {
                    Destroy(component);
                }
            }
        }

        /// <summary>
        /// Order matters: overhead icons are drawn after depth of field and tilt shift, so they
        /// stay sharp, but before fog, motion blur, colour grading and blur, which all apply to
        /// them.
        /// </summary>
        private void OnRenderImage(RenderTexture source, RenderTexture finalDestination)
        {
            var destination = BeginRenderEffects(source);
            RenderEffect(DepthOfField, ref source, ref destination);
            RenderEffect(TiltShift, ref source, ref destination);
            RenderOverheadIcons(source);
            RenderEffect(Fog, ref source, ref destination);
            RenderEffect(MotionBlur, ref source, ref destination);
            RenderEffect(ColorGrading, ref source, ref destination);
            RenderEffect(Blur, ref source, ref destination);
            // The copy happens only when no effect ran, because source is still the camera input.
            // For example, with no effects enabled the input is copied into _destination[1]; with
            // two effects the outputs go to [0] then [1], source is already _destination[1], and
            // the copy is skipped.
            if (source != _destination[1 - _destinationIndex])
            {
                Graphics.Blit(source, _destination[1 - _destinationIndex]);
            }

            EndRenderEffects(finalDestination);
        }
        #endregion

        #region Methods

        private T RegisterEffect<T>() where T : UnityCommon.PostEffectsBase
        {
            var component = GetComponent<T>();
            _effects.Add(component);
            return component;
        }

        /// <summary>
        /// Both temporaries match the source size and format and have no depth buffer. They are
        /// requested every frame and released in EndRenderEffects, so the two calls must always be
        /// paired.
        /// </summary>
        private RenderTexture BeginRenderEffects(RenderTexture source)
        {
            _destinationIndex = 0;
            _destination[0] = RenderTexture.GetTemporary(source.width, source.height, 0, source.format);
            _destination[1] = RenderTexture.GetTemporary(source.width, source.height, 0, source.format);
            return _destination[0];
        }

        private void EndRenderEffects(RenderTexture finalDestination)
        {
            // RenderEffect flips the index after each write, so the last output is the other slot.
            // With no effect enabled, OnRenderImage first copies the source into _destination[1].
            Graphics.Blit(_destination[1 - _destinationIndex], finalDestination);
            RenderTexture.ReleaseTemporary(_destination[0]);
            RenderTexture.ReleaseTemporary(_destination[1]);
        }

        /// <summary>
        /// A disabled effect, or one on an inactive object, is skipped without flipping the index,
        /// so the next effect still reads the last real output.
        /// </summary>
        private void RenderEffect(UnityCommon.PostEffectsBase effect, ref RenderTexture source, ref RenderTexture destination)
        {
            if (effect.enabled && effect.gameObject.activeInHierarchy)
            {
                effect.RenderImage(source, destination);
                source = destination;
                _destinationIndex = 1 - _destinationIndex;
                destination = _destination[_destinationIndex];
            }
        }

        /// <summary>
        /// Makes the current colour texture the active render target while listeners' commands run
        /// in a new buffer each frame, then restores the previous target so later blits are
        /// unaffected.
        /// </summary>
        private void RenderOverheadIcons(RenderTexture colorRenderTexture)
        {
            var previousActive = RenderTexture.active;

            RenderTexture.active = colorRenderTexture;
            var commands = new CommandBuffer();
            Message.RenderOverheadIcons.Send(commands);
            Graphics.ExecuteCommandBuffer(commands);

            RenderTexture.active = previousActive;
        }
        #endregion

        #endregion
    }
}
