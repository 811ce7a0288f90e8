/*
 * Plays a dissolve effect on the parent card. The card's hierarchy moves onto the Dissolve layer,
 * a hidden clone of the UI camera renders it into a render texture, and DissolveTex shows that
 * texture while its material's _CharAmount and _ClipAmount tween from 1 to 0 and particles sweep
 * across. StartDissolve runs the coroutine. Awake hides DissolveTex and Start falls back to a
 * parent Camera, so UICamera must be set before a dissolve begins. When the longer tween ends,
 * layers are restored, the render texture is released, the clone camera is destroyed and the
 * completion handler runs.
 */
using System;
using System.Collections;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class Dissolve : MonoBehaviour
    {
        public Camera UICamera;
        public bool TEST_DissolveOnStart;
        public UITexture DissolveTex;
        public UISprite BackTexture;
        public UIParticleSystemController ParticlesPrefab;
        public Vector3 ParticlesOffset;

        /// <summary>
        /// Drives both the clip tween and the particle sweep; the routine waits for whichever of
        /// ClipTime and CharTime is longer.
        /// </summary>
        public float ClipTime = 1f;
        public float CharTime = 0.8f;

        private void Awake()
        {
            DissolveTex.gameObject.SetActive(false);
        }

        private void Start()
        {
            if (UICamera == null)
            {
                UICamera = gameObject.GetComponentInParent<Camera>();
            }
        }

        public void StartDissolve(Action completionHandler = null)
        {
            StartCoroutine(DissolveRoutine(completionHandler));
        }

        private IEnumerator DissolveRoutine(Action completionHandler)
        {
            // Captured before the hierarchy is moved to the Dissolve layer so it can be restored
            // afterwards.
            int cardLayer = transform.parent.gameObject.layer;

            UISpriteData sprite = BackTexture.GetAtlasSprite();
            int width = sprite.width;
            int height = sprite.height;
            var camObject = new GameObject("Dissolve Camera") { layer = Layer.Dissolve };
            var cameraClone = (Camera)camObject.AddComponent(typeof(Camera));
            // Sized to the back sprite's atlas dimensions so the captured card keeps its aspect
            // ratio.
            RenderTexture renderTexture = MonoBehaviourSingleton<ResourceManager>.Instance.CreateRenderTexture(width, height, 0);

            // Kept disabled until DissolveTex has a draw call, so nothing is rendered into the
            // texture early.
            cameraClone.enabled = false;
            cameraClone.CopyFrom(UICamera);
            cameraClone.clearFlags = CameraClearFlags.SolidColor;
            cameraClone.backgroundColor = Color.clear;
            // One below the UI camera's depth, so the clone renders before it.
            cameraClone.depth--;
            cameraClone.aspect = (float)width / height;
            cameraClone.targetTexture = renderTexture;
            cameraClone.cullingMask = 1 << Layer.Dissolve;

            // If the UI camera draws the card's layer, it also draws the Dissolve layer for now,
            // so the card stays visible between the layer switch and DissolveTex taking over; the
            // bit is removed once the material exists.
            var isRenderingCardLayer = (UICamera.cullingMask & (1 << cardLayer)) != 0;
            if (isRenderingCardLayer)
            {
                UICamera.cullingMask |= 1 << (Layer.Dissolve & 31);
            }

            NGUITools.SetLayer(transform.parent.gameObject, Layer.Dissolve);
            // NGUITools.SetLayer also moved this object onto Dissolve; putting it on Default keeps
            // the dissolve display out of the clone camera's capture.
            gameObject.layer = Layer.Default;

            DissolveTex.gameObject.SetActive(true);

            // Rotate to opposite side for player 2.
            if (transform.parent.forward.z < 0f)
            {
                transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
            }

            Action nullAction = () => { };

            while (DissolveTex.drawCall == null)
            {
                yield return null;
            }

            cameraClone.enabled = true;
            cameraClone.transform.position = BackTexture.transform.position;
            // For example, a back texture 768 high under a parent with y scale 1 gives an
            // orthographic size of 1.
            cameraClone.orthographicSize = BackTexture.localSize.y / (768f) * transform.parent.localScale.y;

            DissolveTex.gameObject.layer = cardLayer;
            DissolveTex.mainTexture = renderTexture;

            completionHandler = completionHandler ?? nullAction;

            // SetFloat needs the draw call's dynamic material, which can appear a frame after the
            // draw call itself.
            while (DissolveTex.drawCall == null || DissolveTex.drawCall.dynamicMaterial == null)
            {
                yield return null;
            }

            if (isRenderingCardLayer)
            {
                UICamera.cullingMask &= ~(1 << (Layer.Dissolve & 31));
            }

            // Back on the card's layer, the dissolve display is drawn by the UI camera.
            gameObject.layer = cardLayer;

            Material mat = DissolveTex.drawCall.dynamicMaterial;
            mat.SetFloat("_CharAmount", 1f);
            mat.SetFloat("_ClipAmount", 1f);

            Go.to(mat, CharTime, new GoTweenConfig().addTweenProperty(new MaterialFloatTweenProperty("_CharAmount", 0f)));
            Go.to(mat, ClipTime, new GoTweenConfig().addTweenProperty(new MaterialFloatTweenProperty("_ClipAmount", 0f)));

            CreateParticles(cardLayer);

            // With CharTime 0.8 and ClipTime 1, the loop runs for about 1 second.
            float waitTime = Mathf.Max(CharTime, ClipTime);

            while (waitTime > 0f)
            {
                // The clone camera follows the back texture every frame, so the captured card
                // tracks moves and scale changes.
                cameraClone.transform.position = BackTexture.transform.position;
                cameraClone.orthographicSize = BackTexture.localSize.y / (768f) * transform.parent.localScale.y;

                waitTime -= Time.deltaTime;
                yield return null;
            }

            // Deactivate.
            cameraClone.enabled = false;
            DissolveTex.gameObject.SetActive(false);
            NGUITools.SetLayer(transform.parent.gameObject, cardLayer);
            gameObject.layer = Layer.Dissolve;
            DissolveTex.gameObject.layer = Layer.Dissolve;
            gameObject.GetComponent<UIPanel>().Refresh();
            // Released only after DissolveTex is hidden and the camera is disabled, so nothing
            // still draws into it.
            MonoBehaviourSingleton<ResourceManager>.Instance.ReleaseRenderTexture(renderTexture);
            Destroy(cameraClone.gameObject);

            // Runs after all cleanup; a null handler was replaced by a no-op earlier.
            completionHandler();
        }

        /// <summary>
        /// Does nothing without a prefab. Particles start at +half the scaled DissolveTex width and
        /// slide to -half over ClipTime, then are destroyed. For example, width 200 at x scale 0.5
        /// moves them from x = 50 to x = -50.
        /// </summary>
        private void CreateParticles(int layer)
        {
            if (ParticlesPrefab == null)
            {
                return;
            }

            UIParticleSystemController particles = Instantiate(ParticlesPrefab);
            NGUITools.SetLayer(particles.gameObject, layer);
            particles.Play();

            float width = DissolveTex.width * DissolveTex.transform.localScale.x;
            Vector3 offsetTo = ParticlesOffset.WithX(width / 2);
            Vector3 offsetBack = ParticlesOffset.WithX(-width / 2);

            Transform particlesTransform = particles.transform;
            particlesTransform.parent = transform;
            particlesTransform.localScale = Vector3.one;
            particlesTransform.localPosition = offsetTo;
            particlesTransform.forward = Vector3.up;

            Go.to(particlesTransform, ClipTime, new GoTweenConfig().localPosition(offsetBack).onComplete(t =>
            {
                particlesTransform.parent = null;
                particles.Stop();
                Destroy(particles.gameObject);
            }));
        }
    }
}
