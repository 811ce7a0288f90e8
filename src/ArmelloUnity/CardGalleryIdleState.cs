/*
 * Rest state of a card in the gallery. The first entry records the card's local position and scale
 * as its home pose and sets the new-card markers. Later entries tween back to that pose after a
 * focus. Cards whose add-to-hand count is negative are turned 180 degrees about Y and given a
 * looping idle wobble, which StateExit stops. The scale-back completion lowers the depth that
 * CardGalleryFocusState raised, and StateExit forces that completion if the tween is cut short.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardGalleryIdleState : CardState
    {
        /// <summary>
        /// RustleParticles play on each wobble after the first, and SettleParticles play when the
        /// card finishes scaling home. Times are in seconds, and each wobble waits a random delay
        /// between MinRotationDelay and MaxRotationDelay.
        /// </summary>
        public ParticleSystemController RustleParticles;
        public ParticleSystemController SettleParticles;
        public float TweenDuration = 0.25f;
        public float MaxRotation = 0.5f;
        public float RotationEaseTime = 0.2f;
        public float MinRotationDelay = 2f;
        public float MaxRotationDelay = 5f;
        public GameObject NewCardSprite;
        public GameObject NewCardLabel;

        /// <summary>
        /// Home pose, captured on first entry.
        /// </summary>
        private Vector3 _initialPosition;
        private Vector3 _initialScale;
        private LTDescr _positionTween;
        private LTDescr _rotationTween;
        private LTDescr _scaleTween;

        /// <summary>
        /// True until the first StateEnter, which records the home pose instead of tweening to it.
        /// </summary>
        bool _firstTime = true;

        //------------------------------------------------------------------------------
        private void OnDestroy()
        {
            CleanupTweens();
        }

        //------------------------------------------------------------------------------
        public override void StateEnter()
        {
            base.StateEnter();

            if (_firstTime)
            {
                _initialPosition = transform.localPosition;
                _initialScale = transform.localScale;
                _firstTime = false;
                // Markers show only for a negative add-to-hand count, the same test
                // SetInitialRotation uses.
                NewCardSprite.SetActive(UIController.CardAsset.GetAddToHandCount() < 0);
                NewCardLabel.SetActive(UIController.CardAsset.GetAddToHandCount() < 0);
            }
            else
            {
                // Returns the card to its home pose. The scale tween's completion also restores
                // depth.
                _positionTween = LeanTween.moveLocal(gameObject, _initialPosition, TweenDuration)
                    .setEase(LeanTweenType.easeOutQuint).setOnComplete(() => { _positionTween = null; });

                _scaleTween = LeanTween.scale(gameObject, _initialScale, TweenDuration)
                    .setEase(LeanTweenType.easeOutQuint).setOnComplete(ScaleTweenComplete);
            }
            
            // Only cards turned away wobble, and their first wobble plays no particles.
            if (SetInitialRotation())
            {
                RotationTween(false);
            }

            UIController.SetToolTipsEnabled(false);
        }

        //------------------------------------------------------------------------------
        public override void StateExit()
        {
            base.StateExit();

            if (_rotationTween != null)
            {
                // Stops the wobble by snapping rotation back to the state's starting orientation.
                SetInitialRotation();
            }
            // A scale-back that was interrupted is still finished, so the tween is cancelled and
            // then the depth is lowered and the scale resets.
            if (_scaleTween != null)
            {
                _scaleTween.cancel();
                ScaleTweenComplete();
            }

            CleanupTweens();
        }

        //------------------------------------------------------------------------------
        private void CleanupTweens()
        {
            if (_positionTween != null)
            {
                _positionTween.cancel();
                _positionTween = null;
            }

            if (_rotationTween != null)
            {
                _rotationTween.cancel();
                _rotationTween = null;
            }

            if (_scaleTween != null)
            {
                _scaleTween.cancel();
                _scaleTween = null;
            }
        }

        //------------------------------------------------------------------------------
        public override void StateOnClick(bool isOver)
        {
            if (isOver)
            {
                // Controller input focuses this card alone. Pointer input calls the slot's
                // FocusAllCardControllers instead.
                UICardGallerySlot slot = GetComponentInParent<UICardGallerySlot>();
                if (MonoBehaviourSingleton<InputController>.Instance.IsController)
                {
                    StateMachine.ChangeState<CardGalleryFocusState>();
                }
                else
                {
                    slot.FocusAllCardControllers();
                }
            }
        }

        //------------------------------------------------------------------------------
        private void ScaleTweenComplete()
        {
            // The guard lowers depth by 50 only once per scale-back, whether this runs from the
            // tween's completion or from StateExit after a cancel. Scale is then set exactly to
            // home.
            if (_scaleTween != null)
            {
                NGUITools.AdjustDepth(gameObject, -50);
                _scaleTween = null;
            }
            transform.localScale = _initialScale;
            if (SettleParticles != null)
            {
                SettleParticles.Play();
            }
        }

        private bool SetInitialRotation()
        {
            // A negative count rotates the card to -180 about Y and returns true so the caller
            // starts the wobble. Any other count sets it upright and returns false. The focus
            // state's 180-degree turn about local up then flips such a card round.
            var addToHandCount = UIController.CardAsset.GetAddToHandCount();
            if (addToHandCount < 0)
            {
                transform.localRotation = UnityEngine.Quaternion.Euler(0, -180, 0);
                return true; 
            }
            else
            {
                transform.localRotation = UnityEngine.Quaternion.identity;
                return false;
            }
        }

        //------------------------------------------------------------------------------
        private void RotationTween(bool playParticles = false)
        {
            // Each wobble tweens Z to MaxRotation with a shake ease after a random delay, for
            // example 3.4 s within the 2 to 5 s defaults. It then calls itself with particles on,
            // so it repeats until cancelled.
            if (playParticles && RustleParticles != null)
            {
                var particles = ParticleSystemController.Create(RustleParticles, transform);
                particles.PlayOnceAndDestroy();
            }
            _rotationTween = LeanTween.rotateZ(gameObject, MaxRotation, RotationEaseTime).setEase(LeanTweenType.easeShake)
                                    .setDelay(UnityEngine.Random.Range(MinRotationDelay, MaxRotationDelay))
                                    .setOnComplete(() => { RotationTween(true); });
        }
    }
}
