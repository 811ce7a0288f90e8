using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PauseManager : MonoBehaviourSingleton<PauseManager>
    {
        public class Message
        {
            public class Pause : IMessage<Pause, bool>
            {
            }
        }
        
        private int _pauseEnabledRefCount;      // Ref count so that multiple things can "turn on" pause independently
        private int _blurEnabledRefCount;       // Ref count so that multiple things can request the blur independently
        
        private Blur _blur;

        public bool Paused { get { return _pauseEnabledRefCount > 0; } }
        public bool BlurEnabled { get { return _blurEnabledRefCount > 0; } }

        public int BlurRefCount { get { return _blurEnabledRefCount; } }
        public int PauseRefCount { get { return _pauseEnabledRefCount; } }
        
        // How long the Blur tween takes
        public float BlurTime = 1.0f;
        
        public override void InitSingletonInstance()
        {
            _blur = Find.SceneObject<Blur>();
            if (_blur != null)
            {
                _blur.enabled = false;
            }
        }

        public override void DestroySingletonInstance()
        {
            // Don't want to keep the game paused in the menu (eg: If you get to the pause screen during the first Armello screen before it turns into menu)
            Time.paused = false;    // Bypass GameController.Instance.IsPaused so no delegates are incorrectly fired, we assume we're destroying this because there's no game in progress
        }

        /// <summary>
        /// Every call with true must be balanced by a call with false. The message and Time.paused
        /// change only when the count crosses zero, for example 0 to 1 or 1 to 0, not on 1 to 2.
        /// </summary>
        public void SetPauseEnabled(bool pauseEnabled)
        {
            bool paused = Paused;
            // Unlike the blur count there is no check for going negative; a count of -1 reads as
            // not paused, so the next enable only brings it back to zero.
            _pauseEnabledRefCount += pauseEnabled ? 1 : -1;
        
            if (Paused != paused)
            {
                Message.Pause.Send(Paused, LogTag.UI);
                Time.paused = Paused;
            }
        }
        
        // Turn the blur on or off
        public void SetBlurEnabled(bool blurEnabled)
        {
            // With no Blur in the scene the blur count is never changed, so BlurRefCount stays at
            // zero.
            if (_blur != null)
            {
                bool blurEnabledPrev = BlurEnabled;
                _blurEnabledRefCount += blurEnabled ? 1 : -1;
                Log.CheckWarn(_blurEnabledRefCount >= 0, "_blurEnabledRefCount has gone negative!");
                
                if (blurEnabledPrev != BlurEnabled)
                {
                    if (BlurEnabled)
                    {
                        // Killing the running tweens first stops a fade-out that is still going
                        // from running its onComplete and turning the blur off after it was turned
                        // back on.
                        Go.killAllTweensWithTarget(_blur);
                        _blur.enabled = true;
                        _blur.blurAmount = 0.0f;                            // Reset to zero (might still be tweening back to zero if turned on and back off very quickly)
                        GoTweenConfig tweenConfig = new GoTweenConfig()
                            .floatProp("blurAmount", 1.0f)
                            .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate);
                        Go.to(_blur, BlurTime, tweenConfig);
                    }
                    else
                    {
                        Go.killAllTweensWithTarget(_blur);
                        Go.to(_blur, BlurTime, 
                            new GoTweenConfig()
                                .floatProp("blurAmount", 0.0f)
                                .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
                                .onComplete((t) => { _blur.enabled = false; })
                        );
                    }
                }
            }
        }
    }
}
