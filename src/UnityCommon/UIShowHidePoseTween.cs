/*
 * Moves a transform between an on-screen pose and an off-screen pose with tweens from
 * PoseTweenConfig. Awake snaps the transform to the end pose for StartState. Hide and Show first
 * finish and kill any tween already on the transform, then play the matching config and return its
 * tween. CurrentState records the requested state as soon as a call starts, not when its tween
 * ends. OnShow and OnHide let messages of those names trigger the same calls.
 */
using System.Collections.Generic;

namespace RaldeRa.UnityCommon
{
    public class UIShowHidePoseTween : UnityEngine.MonoBehaviour
    {
        public enum State
        {
            OnScreen,
            OffScreen
        }

        public State StartState;

        [UnityEngine.HideInInspector]
        public State CurrentState;

        public PoseTweenConfig OffscreenTweenConfig;
        public PoseTweenConfig OnscreenTweenConfig;

        private void Awake()
        {
            CurrentState = StartState;

            if( StartState == State.OnScreen )
            {
                OnscreenTweenConfig.To.ApplyToTransform( transform, true );
            }
            else
            {
                OffscreenTweenConfig.To.ApplyToTransform( transform, true );
            }
        }

        public GoTween Hide( System.Action<AbstractGoTween> onCompleteAction = null )
        {
            CurrentState = State.OffScreen;

            List<GoTween> currentTweens = Go.tweensWithTarget( transform );
            // Completing the running tweens first moves them to their end values, so killing them
            // afterwards leaves the transform at a finished pose rather than midway.
            foreach( GoTween currentTween in currentTweens )
            {
                currentTween.complete();
            }

            Go.killAllTweensWithTarget( transform );

            if( onCompleteAction != null )
            {
                // The handler is stored on the config, so it stays in place for later calls that
                // pass none.
                OffscreenTweenConfig.OnCompleteHandler = onCompleteAction;
            }

            return OffscreenTweenConfig.Play( transform );
        }

        public GoTween Show( System.Action<AbstractGoTween> onCompleteAction = null, Pose startPose = null )
        {
            CurrentState = State.OnScreen;

            List<GoTween> currentTweens = Go.tweensWithTarget( transform );
            foreach( GoTween currentTween in currentTweens )
            {
                currentTween.complete();
            }

            Go.killAllTweensWithTarget( transform );

            if( startPose != null )
            {
                startPose.ApplyToTransform( transform, true );
            }
            else
            {
                // Without a start pose, Show always begins from the off-screen pose, even when the
                // transform is already on screen.
                OffscreenTweenConfig.To.ApplyToTransform( transform, true );
            }

            if( onCompleteAction != null )
            {
                OnscreenTweenConfig.OnCompleteHandler = onCompleteAction;
            }

            return OnscreenTweenConfig.Play( transform );
        }

        public GoTween Show( Pose startPose )
        {
            return Show( null, startPose );
        }

        private GoTween OnHide()
        {
            return Hide( null );
        }

        private GoTween OnShow()
        {
            return Show( null, null );
        }
    }
}
