/*
 * Drives a blur on the background camera. On init the singleton takes the Blur component and
 * leaves it disabled at zero. Every rendered frame is passed through Blur.RenderImage. EnableBlur
 * and DisableBlur tween blurAmount between 0 and 1 over BlurTime seconds, independent of time
 * scale.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Handle post-processing effects for the background camera
    /// </summary>
    class FrontendBackgroundCameraPostEffects : MonoBehaviourSingleton< FrontendBackgroundCameraPostEffects >
    {
        public float BlurTime = 1f;

        public Blur Blur { get; private set; }

        public override void InitSingletonInstance()
        {
            this.Blur = GetComponent< Blur >();
            this.Blur.enabled = false;
            this.Blur.blurAmount = 0f;
        }

        private void OnRenderImage( RenderTexture source, RenderTexture finalDestination )
        {
            this.Blur.RenderImage( source, finalDestination );
        }

        public void EnableBlur()
        {
            // Killing running tweens first stops a half-finished DisableBlur from switching the
            // component off after this enable.
            Go.killAllTweensWithTarget( this.Blur );
            this.Blur.enabled = true;
            this.Blur.blurAmount = 0f;

            var tween = new GoTweenConfig()
                .floatProp( "blurAmount", 1.0f )
                .setUpdateType( GoUpdateType.TimeScaleIndependentUpdate );
            Go.to( this.Blur, this.BlurTime, tween );
        }

        public void DisableBlur()
        {
            Go.killAllTweensWithTarget( this.Blur );

            var tween = new GoTweenConfig()
                .floatProp( "blurAmount", 0f )
                .setUpdateType( GoUpdateType.TimeScaleIndependentUpdate )
                .onComplete( (t) =>
                    {
                        // The component is turned off only once the fade-out completes, so the
                        // blur eases away instead of vanishing.
                        this.Blur.enabled = false;
                    } );

            Go.to( this.Blur, this.BlurTime, tween );
        }
    }
}
