/*
 * Implements the overlay state in which no menu is shown. Entering it fades the background tint
 * out, re-enables player input and releases the blur, plus the pause in single-player; leaving it
 * does the reverse. Because StateExit requests what StateEnter releases, every entry after the
 * first must follow an exit to keep PauseManager's counts balanced.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class OverlayUINoneState : UIState
    {
        public UIButton                 PauseButton;
        public UITexture                BackgroundTintTexture;
        public float                    TweenDuration = 0.2f;

        /// <summary>
        /// The tint alpha set on the texture at load time, used as the fade-in target in StateExit.
        /// </summary>
        private float                   _backgroundTintAlpha;

        bool                            _firstTime = true;

        private void Awake()
        {
            base.Awake();
            _backgroundTintAlpha = BackgroundTintTexture.alpha;
            BackgroundTintTexture.alpha = 0f;
        }

        public override void StateEnter()
        {
            base.StateEnter();

            // The first entry is the initial state and has no exit before it, so it skips the
            // releases. Otherwise blur and pause would be released once more than they were
            // requested.
            if (_firstTime)
            {
                _firstTime = false;
                return;
            }
            Go.killAllTweensWithTarget(BackgroundTintTexture);
            Go.to(BackgroundTintTexture, TweenDuration, new GoTweenConfig().floatProp("alpha", 0f, false).setUpdateType(GoUpdateType.TimeScaleIndependentUpdate));

            PlayerInput.Instance.SetAllInputEnabled(true);

            PauseManager.Instance.SetBlurEnabled(false);
            Log.Trace(LogTag.GameplayVisualization, "OverlayUINoneState.StateEnter PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);

            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(false);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUINoneState.StateEnter PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
        }

        public override void StateExit()
        {
            base.StateExit();

            PauseManager.Instance.SetBlurEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "OverlayUINoneState.StateExit PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", PauseManager.Instance.BlurRefCount);

            PlayerInput.Instance.SetAllInputEnabled(false);

            Go.killAllTweensWithTarget(transform);
            // Reset to zero before tweening, so the fade always starts from transparent whatever
            // alpha an interrupted fade-out left behind.
            BackgroundTintTexture.alpha = 0f;
            Go.to(BackgroundTintTexture, TweenDuration, new GoTweenConfig().floatProp("alpha", _backgroundTintAlpha, false).setUpdateType(GoUpdateType.TimeScaleIndependentUpdate));

            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(true);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUINoneState.StateExit PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
        }
    }
}
