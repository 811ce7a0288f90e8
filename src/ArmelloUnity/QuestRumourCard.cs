/*
 * Drives one rumour card in the quest rumours panel. The card starts inactive and cannot be
 * clicked. Appear places it at an x position and scales it in. After that, SelectCard moves it to
 * a target, BurnCard dissolves it, or MoveOffscreen slides it away, and each of these first turns
 * collision off. Hovering or selecting the card writes its description into the shared panel, and
 * Update starts or stops the hover particles only when the hover state changes. Under controller
 * input, Update toggles a tooltip on the encounter button, and a control scheme message resets how
 * the tooltips are anchored.
 */
namespace RaldeRa.ArmelloUnity {
    using Common;
    using ArmelloEngine;
    using System;
    using UnityCommon;
    using UnityEngine;

    public class QuestRumourCard : MonoBehaviour {
        public UISprite BonusSprite;
        public UILabel Title;
        public GameObject[] Rewards;
        public UILabel BonusLabel;
        public UILabel StatTestLabel;
        public UISprite StatTestSprite;
        public FMODAudioEvent SelectedSound_follower;
        public FMODAudioEvent SelectedSound_treasure;
        public FMODAudioEvent SelectedSound_spirit;
        public string RumourDescription { get; set; }
        public UIQuestRumoursPanel QuestRumoursPanel;
        public bool IsCardReward { get; set; }
        public bool IsHovered { get; private set; }
        public TweenConfig MoveConfig;
        public UIParticleSystemController ParticleSystemController;
        public float SelectMoveDelay = 0.6f;

        /// <summary>
        /// Captured from the scene layout in Awake. Reset restores it fully, while Appear keeps its
        /// y and z and replaces only x.
        /// </summary>
        private Vector3 _basePosition;
        private Dissolve _dissolve;
        private TweenScale _tweenScale;
        private CardPopupURLController _cardToolTipController;
        private GeneralCardToolTipURLController _generalToolTipController;
        /// <summary>
        /// Kept so that controller mode can put the anchor back after mouse mode has set it to
        /// null.
        /// </summary>
        private Transform _generalToolTipAnchor;
        private UIControllerSelectionItem _selectionItem;
        private MessageRegister _messageRegister;
        /// <summary>
        /// The previous frame's IsHovered, so that particles react only to transitions and not to
        /// every frame.
        /// </summary>
        private bool _wasHovered;

        protected void Awake() {
            _tweenScale = GetComponent<TweenScale>();
            _dissolve = GetComponentInChildren<Dissolve>();
            _basePosition = transform.localPosition;
            _cardToolTipController = GetComponentInChildren<CardPopupURLController>();
            _generalToolTipController = GetComponentInChildren<GeneralCardToolTipURLController>();
            // Read here, before Start's scheme handler can set the anchor to null, so this field
            // holds the anchor as first configured.
            _generalToolTipAnchor = _generalToolTipController.Anchor;
            _selectionItem = GetComponent<UIControllerSelectionItem>();

            // The card begins hidden and unclickable, and Appear is the step that reveals it and
            // turns collision back on.
            gameObject.SetActive(false);
            SetCollisionEnabled(false);
        }

        protected void Start() {
            // Applies the scheme in use now, so the tooltip setup is correct before any change
            // message arrives.
            OnInputControlSchemesChanged(MonoBehaviourSingleton<InputController>.Instance.ControlSchemes);
            _messageRegister = new MessageRegister();
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnInputControlSchemesChanged);
        }

        protected void OnDestroy() {
            // This is null if the object is destroyed before Start has run, because the register
            // is only created in Start.
            if (_messageRegister != null) {
                _messageRegister.Clear();
            }
        }

        public void Update() {
            if (MonoBehaviourSingleton<InputController>.Instance.IsController) {
                var gameState = MonoBehaviourSingleton<GameController>.Instance.PeekGameState<ChooseRumourGameState>();
                // The card counts as current only if the controller selection is on it and a
                // ChooseRumourGameState exists and has focus.
                var isCurrent = _selectionItem.IsCurrent && gameState != null && gameState.InFocus;
                if (isCurrent) {
                    if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.WorldEncounter.WasPressed) {
                        // Card-reward rumours use the card popup and the others use the general
                        // tooltip. Each press of the button toggles whichever one applies.
                        if (IsCardReward) {
                            if (_cardToolTipController.CardController != null) {
                                _cardToolTipController.Hide();
                            }
                            else {
                                _cardToolTipController.enabled = true;
                                _cardToolTipController.ShowDefaultCard();
                            }
                        }
                        else {
                            if (_generalToolTipController.IsCurrent) {
                                _generalToolTipController.Hide();
                            }
                            else {
                                _generalToolTipController.enabled = true;
                                _generalToolTipController.Show();
                            }
                        }
                    }
                }
                else {
                    // When the selection leaves this card, the open tooltip is disabled instead of
                    // hidden, and the card popup is checked first.
                    if (_cardToolTipController.CardController != null) {
                        _cardToolTipController.enabled = false;
                    }
                    else if (_generalToolTipController.IsCurrent) {
                        _generalToolTipController.enabled = false;
                    }
                }
            }
            else {
                // When defaulting to mouse, always ensure that the card tooltip controllers are visible.
                _cardToolTipController.enabled = true;
                _generalToolTipController.enabled = true;
            }

            // For example, a card hovered for three frames and then left gets one Play on the
            // first frame and one StopAndClear on the fourth.
            if (IsHovered) {
               if (!_wasHovered) {
                    ParticleSystemController.Play();
               }
            }
            else if (_wasHovered){
                ParticleSystemController.StopAndClear();
            }
            _wasHovered = IsHovered;
        }

        /// <summary>
        /// Returns the card to its layout position and scale start without collision, but leaves it
        /// active. The button is forced back to its Normal look.
        /// </summary>
        public void Reset() {
            _tweenScale.ResetToBeginning();
            transform.localPosition = _basePosition;
            SetCollisionEnabled(false);

            var button = GetComponent<UIButton>();
            if (button != null) {
                button.SetState(UIButtonColor.State.Normal, true);
            }
        }

        /// <summary>
        /// For example, with a base position of (0, -50, 0), Appear(200) places the card at (200,
        /// -50, 0). Resetting the scale tween first makes every Appear replay the full scale-in.
        /// </summary>
        public void Appear(float xPosition) {
            gameObject.SetActive(true);
            SetCollisionEnabled(true);
            transform.localPosition = _basePosition.WithX(xPosition);
            _tweenScale.ResetToBeginning();
            _tweenScale.PlayForward();
        }

        /// <summary>
        /// Collision goes off at once so the card cannot be clicked twice. The move begins after
        /// SelectMoveDelay seconds (0.6 by default), targets a world-space position, and calls
        /// onComplete without a null check.
        /// </summary>
        public void SelectCard(Vector3 targetPos, Action onComplete) {
            SetCollisionEnabled(false);
            var tweenConfig = new GoTweenConfig().setDelay(SelectMoveDelay).position(targetPos, false).setEaseType(MoveConfig.EaseType);
            Go.to(transform, (float)MoveConfig.Duration, tweenConfig).setOnCompleteHandler(t => { onComplete.Invoke(); });
            // Hides the rumour description if it is showing, because the card is leaving.
            OnHover(false);
        }

        public void BurnCard() {
            SetCollisionEnabled(false);
            // The card is only deactivated from the dissolve's completion callback, so the effect
            // stays visible until it finishes.
            _dissolve.StartDissolve(() => gameObject.SetActive(false));
        }
        /// <summary>
        /// Showing and hiding depend on the panel's shared RumourTextShown flag and not on this
        /// card. If text is already shown, hovering this card changes nothing and IsHovered stays
        /// false.
        /// </summary>
        private void OnHover(bool isOver) {
            if (isOver && !QuestRumoursPanel.RumourTextShown) {
                IsHovered = true;
                QuestRumoursPanel.ShowRumourDescription(RumourDescription);
            }
            else if (!isOver && QuestRumoursPanel.RumourTextShown) {
                IsHovered = false;
                QuestRumoursPanel.HideRumourDescription();
            }
        }

        /// <summary>
        /// The selection sound is chosen from the bonus sprite's name, and the stone sprite plays
        /// the spirit sound. Any other name plays no sound but still updates the hover state.
        /// </summary>
        private void OnSelect(bool isSelected) {
            OnHover(isSelected);
            if (isSelected) {
                if (BonusSprite.spriteName == "Rumour_Follower") {
                    SelectedSound_follower.PlayOneShot();
                }
                else if (BonusSprite.spriteName == "Rumour_Treasure") {
                    SelectedSound_treasure.PlayOneShot();
                }
                else if (BonusSprite.spriteName == "Rumour_Stone") {
                    SelectedSound_spirit.PlayOneShot();
                }
            }
        }

        /// <summary>
        /// Both this object and BonusLabel must have a Collider, and they are always switched
        /// together.
        /// </summary>
        public void SetCollisionEnabled(bool enabled) {
            GetComponent<Collider>().enabled = enabled;
            BonusLabel.GetComponent<Collider>().enabled = enabled;
        }

        /// <summary>
        /// Slides the card 1400 units right in local space, for example from x 200 to x 1600, with
        /// no delay, and deactivates it when the tween ends.
        /// </summary>
        public void MoveOffscreen() {
            SetCollisionEnabled(false);
            var tweenConfig = new GoTweenConfig()
                .localPosition(transform.localPosition + Vector3.right * 1400f, false)
                .setEaseType(MoveConfig.EaseType)
                .onComplete(tween => {
                    gameObject.SetActive(false);
                });
            Go.to(transform, (float)MoveConfig.Duration, tweenConfig);
        }

        /// <summary>
        /// With a controller, both tooltips stay disabled until the encounter button is pressed and
        /// the saved anchor is restored. With a mouse, the general tooltip loses its anchor and is
        /// enabled, and Update re-enables the card popup every frame.
        /// </summary>
        private void OnInputControlSchemesChanged(InputControlScheme scheme) {
            if (MonoBehaviourSingleton<InputController>.Instance.IsController) {
                _generalToolTipController.TrackMouse = false;
                _cardToolTipController.enabled = false;
                _generalToolTipController.enabled = false;
                _generalToolTipController.Anchor = _generalToolTipAnchor;
            }
            else {
                _generalToolTipController.Anchor = null;
                _generalToolTipController.enabled = true;
            }
        }
    }
}
