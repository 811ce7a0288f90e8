/*
 * Plays a one-shot pop-in and fly-off for a stat label. Awake builds five GoKit tweens once: scale
 * and alpha in over ShowTweenConfig.Duration, and scale, alpha and position out over
 * HideTweenConfig.Duration. Each RunStatPresentationTween call snaps the label to its hidden start
 * state. It then schedules those same tweens in a new flow: the show tweens first, and the hide
 * tweens after a wait.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.Common;
    using RaldeRa.UnityCommon;
    using UnityEngine;

    [UnityEngine.RequireComponent( typeof( UILabel ) )]
    public class UISpotlightStatLabelTweener : UnityEngine.MonoBehaviour
    {
        public UILabel Label;
        public Vector3 StartPosition;
        public Vector3 EndPosition;
        public float WaitDuration = 1.0f;
        public Vector3 HiddenScale = Vector3.one * 0.001f;
        public Vector3 ShownScale = Vector3.one;
        public TweenConfig ShowTweenConfig = new TweenConfig( 0.5f, GoEaseType.Linear );
        public TweenConfig HideTweenConfig = new TweenConfig( 1.0f, GoEaseType.Linear );

        private GoTweenConfig _showScaleConfig;
        private GoTweenConfig _showAlphaConfig;
        private GoTweenConfig _hideScaleConfig;
        private GoTweenConfig _hideAlphaConfig;
        private GoTweenConfig _hidePositionConfig;
        private GoTween _showScaleTween;
        private GoTween _showAlphaTween;
        private GoTween _hideScaleTween;
        private GoTween _hideAlphaTween;
        private GoTween _hidePositionTween;

        private void Awake()
        {
            _showScaleConfig = ShowTweenConfig.MakeGoTweenConfig();
            _showScaleConfig.addTweenProperty( new ScaleTweenProperty( ShownScale, false ) );
            // The scale and position tweens act on the label's transform. The alpha tweens act on
            // the UILabel and set its alpha property by name.
            _showScaleTween = new GoTween( Label.transform, ShowTweenConfig.Duration, _showScaleConfig );

            _showAlphaConfig = ShowTweenConfig.MakeGoTweenConfig();
            _showAlphaConfig.addTweenProperty( new FloatTweenProperty( "alpha", 1.0f, false ) );
            _showAlphaTween = new GoTween( Label, ShowTweenConfig.Duration, _showAlphaConfig );

            _hideScaleConfig = HideTweenConfig.MakeGoTweenConfig();
            _hideScaleConfig.addTweenProperty( new ScaleTweenProperty( HiddenScale, false ) );
            _hideScaleTween = new GoTween( Label.transform, HideTweenConfig.Duration, _hideScaleConfig );

            _hideAlphaConfig = HideTweenConfig.MakeGoTweenConfig();
            _hideAlphaConfig.addTweenProperty( new FloatTweenProperty( "alpha", 0.0f, false ) );
            _hideAlphaTween = new GoTween( Label, HideTweenConfig.Duration, _hideAlphaConfig );

            _hidePositionConfig = HideTweenConfig.MakeGoTweenConfig();
            // The third argument makes this tween the local position, which matches StartPosition
            // being written to localPosition.
            _hidePositionConfig.addTweenProperty( new PositionTweenProperty( EndPosition, false, true ) );
            _hidePositionTween = new GoTween( Label.transform, HideTweenConfig.Duration, _hidePositionConfig );
        }

        public void RunStatPresentationTween()
        {

            // These starting values are set before the flow plays, since the show tweens begin
            // from the label's current alpha, scale and position.
            Label.alpha = 0;
            Label.transform.localPosition = StartPosition;
            Label.transform.localScale = HiddenScale;

            GoTweenFlow flow = new GoTweenFlow();
            // The flow removes itself from Go when it finishes.
            flow.autoRemoveOnComplete = true;
            flow.insert( 0, _showAlphaTween );
            flow.insert( 0, _showScaleTween );
            // The hide tweens start once the show has finished and WaitDuration has passed. With
            // the defaults this is 1.0 + 0.5 = 1.5s, and they end at 1.5 + 1.0 = 2.5s.
            var waitTime = WaitDuration + ShowTweenConfig.Duration;
            flow.insert( waitTime, _hideAlphaTween );
            flow.insert( waitTime, _hideScaleTween );
            flow.insert( waitTime, _hidePositionTween );
            flow.play();
        }
    }
}
