/*
 * Runs the card gallery's focus view. Entering the state raises the card's depth and tweens its
 * position and scale. For a card still marked concealed, it also plays a chained shake and flip
 * reveal before input is allowed. Focused instances are tracked in a static list, so a single
 * click returns every focused card to CardGalleryIdleState at once. The more-info and change-skin
 * prompts are held in static ids, so only one copy is shown however many cards are focused. Each
 * tween handle is cleared by its own completion callback, which lets CancelTweens stop only tweens
 * still running on exit or destroy.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using UnityEngine;
using StringTable = RaldeRa.UnityCommon.StringTable.Strings;

namespace RaldeRa.ArmelloUnity
{
    public class CardGalleryFocusState : CardState
    {
        //------------------------------------------------------------------------------
        public ParticleSystemController ShakeParticles;
        public ParticleSystemController RevealParticles;
        public float ScaleDuration = 0.2f;
        public float ShakeDuration = 0.1f;
        public float ShakeAngle = 2f;
        public int ShakeRepeats = 8;
        public float RevealDuration = 0.25f;
        /// <summary>
        /// The curve runs 0, 1, -1, 0 across the tween, so with the card starting upright each pass
        /// swings it to +ShakeAngle, through -ShakeAngle and back to rest.
        /// </summary>
        public AnimationCurve ShakeAnimationCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.25f, 1f), new Keyframe(0.75f, -1f), new Keyframe(1f, 0f));
        public GameObject NewCardSprite;
        public GameObject NewCardLabel;

        //------------------------------------------------------------------------------
        private LTDescr _positionTween;
        private LTDescr _rotateTween;
        private LTDescr _scaleTween;
        private LTDescr _shakeTween;
        private ParticleSystemController _shakeParticles;

        /// <summary>
        /// Public so it can be set before entry to request the reveal sequence. StateEnter clears
        /// it as soon as the sequence starts, so later focuses skip the reveal.
        /// </summary>
        public bool CardIsConcealed { get; set; }

        /// <summary>
        /// Every instance currently focused, shared across all gallery cards. StateEnter adds to
        /// it, StateOnClick clears it and OnDestroy removes from it.
        /// </summary>
        static List<CardGalleryFocusState> _currentStates = new List<CardGalleryFocusState>();

        /// <summary>
        /// Static handles of the navigation-panel prompts, UINavigationItemInstanceId.Invalid when
        /// none is shown. Because they are static, one prompt serves all focused cards.
        /// </summary>
        private static UINavigationItemInstanceId _changeSkinControllerButtonId;

        private static UINavigationItemInstanceId _toggleFlavorTextButtonId;

        /// <summary>
        /// Gates Update, and is set only once the entry animation has finished.
        /// </summary>
        bool _interactionEnabled;
        /// <summary>
        /// Tracks the flavour-text toggle so StateExit can hide the text it left showing.
        /// </summary>
        bool _showFlavorText;

        private void OnDestroy ()
        {
            // Skipped while the application quits. Otherwise it stops any tweens on this object,
            // removes the shared prompts and drops this instance from the static list.
            if (!App.IsQuitting)
            {
                CancelTweens();
                RemoveControllerIcons();
                _currentStates.Remove(this);
            }
        }

        private void Update()
        {
            // Controller toggles are ignored until the entry animation has ended.
            if (_interactionEnabled)
            {
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.CardGalleryToggleFlavorText.WasPressed)
                {
                    _showFlavorText = !_showFlavorText;
                    if (_showFlavorText)
                    {
                        UIController.OnShowFlavorText();
                        UIController.ArtistDetailsToolTipControllers[0].Show();
                    }
                    else
                    {
                        UIController.OnHideFlavorText();
                        UIController.ArtistDetailsToolTipControllers[0].Hide();
                    }
                }
                if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.CardGalleryChangeSkin.WasPressed)
                {
                    OnChangeSkin();
                }
            }
        }

        //------------------------------------------------------------------------------
        public override void StateEnter()
        {
            _currentStates.Add(this);

            _showFlavorText = false;

            // Depth rises by 50 so the focused card draws above its gallery neighbours.
            // CardGalleryIdleState lowers it by 50 when its scale-back completes.
            NGUITools.AdjustDepth(gameObject, 50);

            // Offsets the card by the negation of its parent's local position over ScaleDuration.
            _positionTween = LeanTween.moveLocal(gameObject, -transform.parent.localPosition, ScaleDuration)
                .setEase(LeanTweenType.easeOutQuint).setOnComplete(() => { _positionTween = null; });

            // Each stage of the concealed reveal starts from the previous one's completion. The
            // card scales up, then shakes with audio, particles and rumble, then turns 180 degrees
            // about its local up axis. Interaction, reveal particles and a short rumble follow
            // last.
            if (CardIsConcealed)
            {
                _scaleTween = LeanTween.scale(gameObject, Vector3.one, ScaleDuration)
                    .setEase(LeanTweenType.easeOutBack)
                    .setOnComplete(() =>
                    {
                        // Kept local to this callback so the shake-complete callback can stop the
                        // particles it started.
                        ParticleSystemController shakeParticles = null;

                        UIController.FrontendRevealShakeAudio.PlayOneShot();

                        if (ShakeParticles != null)
                        {
                            shakeParticles = ParticleSystemController.Create(ShakeParticles, transform);
                            shakeParticles.Play();
                        }

                        MonoBehaviourSingleton<InputController>.Instance.Vibrate(0.5f, 0f, 1f);
                        _shakeTween = LeanTween.rotateZ(gameObject, ShakeAngle, ShakeDuration)
                            .setEase(ShakeAnimationCurve).setLoopPingPong().setRepeat(ShakeRepeats)
                            .setOnComplete(() =>
                            {
                                UIController.FrontendRevealedAudio.PlayOneShot();

                                _rotateTween = LeanTween.rotateAroundLocal(gameObject, Vector3.up, 180f, RevealDuration)
                                    .setEase(LeanTweenType.easeOutQuint)
                                    .setOnComplete(() =>
                                    {
                                        EnableInteraction();
                                        _rotateTween = null;

                                        if (RevealParticles != null)
                                        {
                                            var particles = ParticleSystemController.Create(RevealParticles, transform);
                                            particles.PlayOnceAndDestroy();
                                        }

                                        MonoBehaviourSingleton<InputController>.Instance.Vibrate(0f, 0f, 0.2f);
                                    });
                                // Each stage clears its own handle after starting the next one, so
                                // CancelTweens finds the stage that is still running.
                                _shakeTween = null;
                                if (shakeParticles != null)
                                {
                                    shakeParticles.Stop();
                                }
                                // The new-card markers are hidden at the end of the shake, before
                                // the flip.
                                NewCardSprite.SetActive(false);
                                NewCardLabel.SetActive(false);
                            });
                        _scaleTween = null;
                    });
                // Cleared at once rather than at the end of the chain, so leaving mid-reveal and
                // focusing again plays the plain scale-up.
                CardIsConcealed = false;
            }
            else
            {
                // Cards already revealed just scale up, and input is enabled when that finishes.
                _scaleTween = LeanTween.scale(gameObject, Vector3.one, ScaleDuration)
                    .setEase(LeanTweenType.easeOutQuint).setOnComplete(() => { EnableInteraction(); _scaleTween = null; });
            }

            // These run straight away rather than when the animation ends. The asset records the
            // reveal, and the parent slot is told the focused card's type.
            UIController.CardAsset.RevealCardInGallery();
            OnCardRevealComplete();

            // Tooltips stay off until EnableInteraction turns them on.
            UIController.SetToolTipsEnabled(false);
        }
        //------------------------------------------------------------------------------
        public override void StateExit()
        {
            // Input is cut first so Update cannot act while the tweens are being cancelled.
            _interactionEnabled = false;

            CancelTweens();

            if (_showFlavorText)
            {
                UIController.OnHideFlavorText();
                UIController.ArtistDetailsToolTipControllers[0].Hide();
                _showFlavorText = false;
            }

            RemoveControllerIcons();
        }
        //------------------------------------------------------------------------------
        public override void StateOnClick(bool isSelected)
        {
            // Clicks that land on an NGUI button, such as the change-skin prompt, leave focus
            // unchanged.
            if (UICamera.selectedObject != null && UICamera.selectedObject.GetComponent<UIButton>())
            {
                return;
            }

            if (isSelected)
            {
                UIController.FrontendCardDroppedAudio.PlayOneShot();
            }

            // One click closes every focused card, not just this one. ChangeState runs each
            // StateExit, which does not touch the list, so the loop finishes before the list is
            // cleared.
            foreach (var state in _currentStates)
            {
                state.StateMachine.ChangeState<CardGalleryIdleState>();
            }
            _currentStates.Clear();
            // Repeating this after each StateExit does nothing more, because the ids are already
            // Invalid.
            RemoveControllerIcons();
        }
        //------------------------------------------------------------------------------
        private void EnableInteraction()
        {
            // Prompts are added only if no focused card has added them yet. The change-skin prompt
            // appears only when the asset reports skins available to the local player.
            if (_toggleFlavorTextButtonId == UINavigationItemInstanceId.Invalid)
            {
                _toggleFlavorTextButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.UI_MORE_INFO, "CardGalleryToggleFlavorText");
            }

            if (UIController.CardAsset.HasAvailableSkinsToLocalPlayer)
            {
                if (_changeSkinControllerButtonId == UINavigationItemInstanceId.Invalid)
                {
                    _changeSkinControllerButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.UI_CARD_GALLERY_CHANGE_SKIN, "CardGalleryChangeSkin", null, OnChangeSkin, UINavigationItemAlignment.Right);
                }
            }

            UIController.SetToolTipsEnabled(true);
            _interactionEnabled = true;
        }
        //------------------------------------------------------------------------------
        private void OnChangeSkin()
        {
            // Skin changes are handled by the enclosing gallery slot, so the card must sit under a
            // UICardGallerySlot.
            UICardGallerySlot slot = GetComponentInParent<UICardGallerySlot>();
            slot.ChangeSkin();
        }
        //------------------------------------------------------------------------------
        private void CancelTweens()
        {
            // Cancels and clears each live handle. Handles already nulled by completion callbacks
            // are skipped.
            if (_positionTween != null)
            {
                _positionTween.cancel();
                _positionTween = null;
            }
            if (_rotateTween != null)
            {
                _rotateTween.cancel();
                _rotateTween = null;
            }
            if (_scaleTween != null)
            {
                _scaleTween.cancel();
                _scaleTween = null;
            }
            if (_shakeTween != null)
            {
                _shakeTween.cancel();
                _shakeTween = null;
            }
        }

        private void RemoveControllerIcons()
        {
            // The panel singleton may be gone during teardown, so removal is skipped then, but the
            // id is still reset to Invalid.
            if (_changeSkinControllerButtonId != UINavigationItemInstanceId.Invalid)
            {
                if (MonoBehaviourSingleton<UINavigationPanel>.HasInstance)
                {
                    MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_changeSkinControllerButtonId);
                }

                _changeSkinControllerButtonId = UINavigationItemInstanceId.Invalid;
            }

            if (_toggleFlavorTextButtonId != UINavigationItemInstanceId.Invalid)
            {
                if (MonoBehaviourSingleton<UINavigationPanel>.HasInstance)
                {
                    MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(_toggleFlavorTextButtonId);
                }

                _toggleFlavorTextButtonId = UINavigationItemInstanceId.Invalid;
            }
        }

        private void OnCardRevealComplete()
        {
            UICardGallerySlot slot = GetComponentInParent<UICardGallerySlot>();
            slot.OnCardFocused(UIController.CardAsset.CardData.Type);
        }
    }
}
