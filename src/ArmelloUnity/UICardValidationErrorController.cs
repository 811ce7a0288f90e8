/*
 * Shows and hides a validation error message by scaling and fading its background and label. Awake
 * starts both hidden and builds two tween flows, one for appearing and one for disappearing, each
 * running four tweens at once. PresentValidationError sets the localized text and starts the
 * appearance unless the message is already visible. PrepareToHideValidationError schedules the
 * hide a tenth of a second later, so an error presented within that time cancels it. Three flags
 * track which flow is running and whether the message counts as visible.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

    public class UICardValidationErrorController : MonoBehaviour
    {
        public UISprite BackgroundSprite;
        public UILabel TextLabel;
        public TweenConfig AppearTweenConfig;
        public TweenConfig DisappearTweenConfig;

        public Vector3 HiddenLabelScale = new Vector3(0.7f, 0.7f, 0.7f);
        public Vector3 VisibleLabelScale = new Vector3(1.0f, 1.0f, 1.0f);

        private GoTweenFlow _appearanceFlow;
        private GoTweenFlow _disappearanceFlow;

        /// <summary>
        /// This is set when a flow starts, not when it ends, so IsVisible is already true during
        /// the appearance and already false during the disappearance.
        /// </summary>
        private bool _visible;
        private bool _isAppearing;
        private bool _isDisappearing;

        private void Awake()
        {
            BackgroundSprite.alpha = 0.0f;
            BackgroundSprite.transform.localScale = HiddenLabelScale;
            TextLabel.alpha = 0.0f;
            TextLabel.transform.localScale = HiddenLabelScale;
            _visible = false;

            _isAppearing = false;
            _isDisappearing = false;

            _appearanceFlow = new GoTweenFlow();
            _appearanceFlow.setonIterationStartHandler((AbstractGoTween tween) =>
            {
                _visible = true;
                _isAppearing = true;
            });
            _appearanceFlow.setOnCompleteHandler((AbstractGoTween tween) =>
            {
                _isAppearing = false;
            });
            // All four tweens are inserted at time zero, so background and label scale and fade
            // together over the same duration.
            _appearanceFlow.insert(0.0f, Go.to(BackgroundSprite.transform, AppearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(VisibleLabelScale)).setEaseType(AppearTweenConfig.EaseType)));
            _appearanceFlow.insert(0.0f, Go.to(BackgroundSprite, AppearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1.0f)).setEaseType(AppearTweenConfig.EaseType)));
            _appearanceFlow.insert(0.0f, Go.to(TextLabel.transform, AppearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(VisibleLabelScale)).setEaseType(AppearTweenConfig.EaseType)));
            _appearanceFlow.insert(0.0f, Go.to(TextLabel, AppearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 1.0f)).setEaseType(AppearTweenConfig.EaseType)));

            _disappearanceFlow = new GoTweenFlow();
            _disappearanceFlow.setonIterationStartHandler((AbstractGoTween tween) =>
            {
                _visible = false;
                _isDisappearing = true;
            });
            _disappearanceFlow.setOnCompleteHandler((AbstractGoTween tween) =>
            {
                _isDisappearing = false;
            });
            _disappearanceFlow.insert(0.0f, Go.to(BackgroundSprite.transform, DisappearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(HiddenLabelScale)).setEaseType(DisappearTweenConfig.EaseType)));
            _disappearanceFlow.insert(0.0f, Go.to(BackgroundSprite, DisappearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0.0f)).setEaseType(DisappearTweenConfig.EaseType)));
            _disappearanceFlow.insert(0.0f, Go.to(TextLabel.transform, DisappearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(HiddenLabelScale)).setEaseType(DisappearTweenConfig.EaseType)));
            _disappearanceFlow.insert(0.0f, Go.to(TextLabel, DisappearTweenConfig.Duration, new GoTweenConfig().addTweenProperty(new FloatTweenProperty("alpha", 0.0f)).setEaseType(DisappearTweenConfig.EaseType)));
        }

        public bool IsVisible
        {
            get { return _visible; }
        }

        public void PresentValidationError(string format, params object[] args)
        {
            // Arguments are applied only when given, so text with no arguments is not passed
            // through string.Format and any braces in it stay literal.
            if (args.Length > 0)
            {
                TextLabel.text = string.Format(MonoBehaviourSingleton<StringTable>.Instance.GetText(format), args);
            }
            else
            {
                TextLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(format);
            }

            if (IsInvoking("HideValidationError"))
            {
                CancelInvoke("HideValidationError");
            }

            // A hide in progress is paused; since _visible was cleared when that hide started, the
            // appearance below then restarts.
            if (_isDisappearing)
            {
                _disappearanceFlow.pause();
                _isDisappearing = false;
            }

            // An error shown while the message is already visible only changes the text.
            if (!IsVisible)
            {
                _appearanceFlow.restart(true);
            }
        }

        public void PrepareToHideValidationError()
        {
            Invoke("HideValidationError", 0.1f);
        }

        private void HideValidationError()
        {
            // An appearance in progress is likewise paused; since _visible was set when it
            // started, the disappearance below then restarts.
            if (_isAppearing)
            {
                _appearanceFlow.pause();
                _isAppearing = false;
            }

            if (IsVisible)
            {
                _disappearanceFlow.restart(true);
            }
        }
    }
}
