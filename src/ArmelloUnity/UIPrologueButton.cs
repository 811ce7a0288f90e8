/*
 * A prologue act button that Setup puts in a locked or enabled state, with the hero art hidden and
 * its collider and controller selection turned off. PlayUnlockAnim accepts an unlock transaction
 * and shakes the lock sprite. When the shake ends, it hides the lock, plays the break particles
 * and sound, switches the sprite animation to the enabled prefix and completes the transaction.
 * EnableAndFadeInHero turns input back on and fades the hero in. Both tweens are kept so OnDestroy
 * can destroy them.
 */
using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.ArmelloEngine;
using System;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity {
    [RequireComponent(typeof(UISpriteAnimation))]
    public class UIPrologueButton : MonoBehaviour {
        public UISprite HeroSprite;
        public UISprite LockSprite;
        public ParticleSystemController LockBreakParticleSystem;

        public PrologueAct Act;

        /// <summary>
        /// These attributes keep values serialized under the older field names.
        /// </summary>
        [FormerlySerializedAs("HoverOverSpriteNamePrefix")]
        public string EnabledSpriteNamePrefix = string.Empty;
        [FormerlySerializedAs("HoverOutSpriteNamePrefix")]
        public string LockedSpriteNamePrefix = string.Empty;

        public float HeroSpriteFadeInDelay = 0.25f;
        public float HeroSpriteFadeInTime = 0.15f;
        public float HeroSpriteFadeOutTime = 0.5f;
        public float UnlockShakeDuration = 1f;
        public float UnlockShakeMagnitude = 1f;

        private UISpriteAnimation _spriteAnimation;
        private AbstractGoTween _heroSpriteFadeTween;
        private AbstractGoTween _lockShakeTween;

        public FMODAudioEvent LockBreakAudio;
        public FMODAudioEvent LockShakeAudio;

        public bool DebugUnlock;

        private void Awake() {
            _spriteAnimation = GetComponent<UISpriteAnimation>();
            HeroSprite.alpha = 0f;
        }

        private void OnDestroy() {
            if (_heroSpriteFadeTween != null) {
                _heroSpriteFadeTween.destroy();
            }

            if (_lockShakeTween != null) {
                _lockShakeTween.destroy();
            }
        }

        private void Update() {
        }

        public void PlayUnlockAnim(SimpleTransaction unlockTransaction) {
            // Accept runs before the shake starts, but Complete is only handed on, so the
            // transaction finishes when the tween's onComplete fires.
            unlockTransaction.Accept();

            if (LockShakeAudio != null) {
                LockShakeAudio.PlayOneShot();
            }

            // Shakes the lock's rotation by UnlockShakeMagnitude on all three axes for
            // UnlockShakeDuration seconds.
            _lockShakeTween = Go.to(LockSprite.transform, UnlockShakeDuration,
                new GoTweenConfig()
                .shake(UnlockShakeMagnitude * Vector3.one, GoShakeType.Eulers, 1, false)
                .onComplete(t => OnUnlockComplete(unlockTransaction.Complete)));
        }

        private void OnUnlockComplete(Action complete) {
            LockSprite.gameObject.SetActive(false);

            LockBreakParticleSystem.Play();
            if (LockBreakAudio != null) {
                LockBreakAudio.PlayOneShot();
            }

            // Set our sprite prefix to the unlocked state
            _spriteAnimation.namePrefix = EnabledSpriteNamePrefix;

            complete();
        }

        public void EnableAndFadeInHero(float delay, bool defaultControllerSelection) {
            UIControllerSelectionItem selectionItem = GetComponent<UIControllerSelectionItem>();
            selectionItem.enabled = true;

            if (defaultControllerSelection) {
                // With defaultControllerSelection set, a UIControllerSelection must exist on this
                // object or a parent.
                UIControllerSelection selection = GetComponentInParent<UIControllerSelection>();
                selection.SetSelection(selectionItem);
            }

            GetComponent<Collider>().enabled = true;

            var config = new GoTweenConfig();
            // Fades alpha to 1 over HeroSpriteFadeInTime after the given delay, not
            // HeroSpriteFadeInDelay.
            config.floatProp("alpha", 1f);
            config.delay = delay;

            _heroSpriteFadeTween = Go.to(HeroSprite, HeroSpriteFadeInTime, config);
        }

        public void Setup(bool locked) {
            // Killing tweens on the hero sprite first keeps a running fade-in from overriding the
            // reset to alpha 0.
            Go.killAllTweensWithTarget(HeroSprite);
            HeroSprite.alpha = 0f;
            // Clicks and controller selection stay off until EnableAndFadeInHero turns them back
            // on.
            GetComponent<Collider>().enabled = false;
            _spriteAnimation.namePrefix = locked ? LockedSpriteNamePrefix : EnabledSpriteNamePrefix;
            LockSprite.gameObject.SetActive(locked);

            var selectionItem = GetComponent<UIControllerSelectionItem>();
            selectionItem.enabled = false;
        }
    }
}
