/*
 * Shows and hides an object by playing groups of NGUI UITweener components found on it, grouped by
 * tweenGroup. Awake disables every tweener so none plays by itself, then snaps to the end of the
 * group that startVisible picks. Hide and Show disable the opposite group, then either play their
 * own group or jump to its end, and record the result in IsVisible. OnHide and OnShow let messages
 * of those names trigger them.
 */
using System;

namespace RaldeRa.UnityCommon
{
    public class UIShowHideTween : UnityEngine.MonoBehaviour
    {
        public int showTweenGroup = 0;
        public int hideTweenGroup = 1;
        public bool startVisible = false;

        public bool IsVisible { get; private set; }

        private UITweener[] _tweens;

        private void Awake()
        {
            _tweens = GetComponents< UITweener >();
            Log.Assert( _tweens != null, "No tweens to show or hide in {0}", this );

            Array.ForEach( _tweens, t => t.enabled = false );

            IsVisible = startVisible;
            if( IsVisible )
            {
                SetToTweenEnd( showTweenGroup );
            }
            else 
            {
                SetToTweenEnd( hideTweenGroup );
            }
        }

        public void Hide( bool instant = false )
        {
            // A non-instant call acts only on a change of state; an instant call always snaps,
            // even when already hidden.
            if( IsVisible || instant )
            {
                DisableTween( showTweenGroup );

                if( instant )
                {
                    SetToTweenEnd( hideTweenGroup );
                }
                else
                {
                    StartTween( hideTweenGroup );
                }

                IsVisible = false;
            }
        }

        private void OnHide()
        {
            Hide();
        }

        public void Show( bool instant = false )
        {
            if( !IsVisible || instant )
            {
                DisableTween( hideTweenGroup );

                if( instant )
                {
                    SetToTweenEnd( showTweenGroup );
                }
                else 
                {
                    StartTween( showTweenGroup );
                }

                IsVisible = true;
            }
        }

        private void OnShow()
        {
            Show();
        }

        private void DisableTween( int tweenGroup )
        {
            UITweener[] tweensInGroup = Array.FindAll( _tweens, t => t.tweenGroup == tweenGroup );
            Array.ForEach( tweensInGroup, t => t.enabled = false );
        }

        private void StartTween( int tweenGroup, Action onCompleteAction = null )
        {
            UITweener[] tweensInGroup = Array.FindAll( _tweens, t => t.tweenGroup == tweenGroup );

            // Resetting in reverse order leaves the first tween's start value written last when
            // several tweens in the group drive the same property. Playing then goes in the
            // original order.
            Array.Reverse( tweensInGroup );
            Array.ForEach( tweensInGroup, t => t.ResetToBeginning() );

            Array.Reverse( tweensInGroup );
            Array.ForEach( tweensInGroup, t => t.PlayForward() );

            if( onCompleteAction != null )
            {
                // The callback goes to the tween with the largest delay + duration. With A at
                // delay 0, duration 0.5 and B at delay 0.2, duration 0.5, the totals are 0.5 and
                // 0.7, so B is chosen. Ties keep the earlier tween.
                float maxCompleteTime = 0;
                UITweener lastToComplete = null;

                foreach( UITweener tween in tweensInGroup )
                {
                    float compleateTime = tween.delay + tween.duration;
                    if( compleateTime > maxCompleteTime )
                    {
                        lastToComplete = tween;
                        maxCompleteTime = compleateTime;
                    }
                }

                if( lastToComplete != null )
                {
                    lastToComplete.AddOnFinished( () =>
                    {
                        onCompleteAction();
                    } );
                }
                else
                {
                    // An empty group, or one whose tweens all total zero, runs the callback at
                    // once.
                    onCompleteAction();
                }
            }
        }

        private void SetToTweenEnd( int tweenGroup )
        {
            UITweener[] tweensInGroup = Array.FindAll( _tweens, t => t.tweenGroup == tweenGroup );

            Array.ForEach( tweensInGroup, t =>
            {
                t.enabled = true;
                // Sample(1, true) applies the final value while the tweener is enabled; disabling
                // it afterwards stops it from advancing on later frames.
                t.Sample( 1.0f, true );
                t.enabled = false;
            } );
        }
    }
}
