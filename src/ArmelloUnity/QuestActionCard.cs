/*
 * Runs one card offered in a quest dialogue. The card starts inactive, flips in at a given x
 * position and reports clicks to the scene's quest dialogue panel. It leaves by hiding, burning,
 * exploding or moving when chosen. Each of these paths turns its colliders off, and nothing in
 * this class turns them back on, so its users must call SetCollisionEnabled(true). Each frame,
 * Update manages the more-info tooltips and plays or clears hover particles when the hover flag
 * changes.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class QuestActionCard : MonoBehaviour
    {
        public UILabel Description;
        public GameObject[] Rewards;
        public UIParticleSystemController ExplodeParticles;
        public TweenConfig MoveConfig;
        public float SelectMoveDelay = 0.6f;
        public UIParticleSystemController HoverParticleSystemController;

	    /// <summary>
	    /// Set only through OnHover. Update compares it with _wasHovered so that particles start or
	    /// stop once per change, not every frame.
	    /// </summary>
	    private bool _isHovered;
        private UIQuestDialoguePanel _dialoguePanel;
        private TweenRotation _tweenRotation;
        private Vector3 _basePosition;
        private Dissolve _dissolve;

        /// <summary>
        /// These are not assigned in this class, but Update dereferences both whenever HasMoreInfo
        /// is true, so they must be set before that flag is raised.
        /// </summary>
        protected CardPopupURLController CardToolTipController;
        protected GeneralCardToolTipURLController GeneralToolTipController;

        public bool HasMoreInfo { get; set; }
        public bool IsCardReward { get; set; }
        public QuestAction Action { get; set; }

        /// <summary>
        /// Records the authored local position as the base that Appear later offsets along x. It
        /// then deactivates the card so that it stays unseen until Appear is called.
        /// </summary>
        protected virtual void Awake()
        {
            _dialoguePanel = Find.SceneObject<UIQuestDialoguePanel>();
            _tweenRotation = GetComponent<TweenRotation>();
            _dissolve = GetComponentInChildren<Dissolve>();
            _basePosition = transform.localPosition;
            gameObject.SetActive(false);
            SetCollisionEnabled(false);
        }

        /// <summary>
        /// Covers colliders on this object and its active children only, because
        /// GetComponentsInChildren skips inactive objects by default.
        /// </summary>
        public void SetCollisionEnabled(bool enabled)
        {
            Collider[] colliders = GetComponentsInChildren<Collider>();
            foreach(var collider in colliders)
            {
                collider.enabled = enabled;
            }
        }

        public void OnClick()
        {
            _dialoguePanel.ActionCardSelected(this);
        }

        /// <summary>
        /// Keeps the base y and z but uses the given x, snaps the rotation tween to its start and
        /// plays it forward. Collisions stay off during the flip.
        /// </summary>
        public void Appear(float xPosition)
        {
            gameObject.SetActive(true);
            SetCollisionEnabled(false);
            transform.localPosition = _basePosition.WithX(xPosition);
            _tweenRotation.Sample(0, true);
            _tweenRotation.ResetToBeginning();
            _tweenRotation.PlayForward();
            // FlipCard only waits until the card's forward z is no longer negative and then ends.
            // Nothing here waits on it.
            StartCoroutine(FlipCard());
        }

        private bool _wasHovered;
        public void Update()
        {
            if (InputController.Instance.IsController)
            {
                // A card counts as selected only when it is the current controller selection item
                // and the quest encounter state is in focus. A missing state or missing selection
                // item both count as not selected.
                var gameState = GameController.Instance.PeekGameState<EncounterQuestGameState>();
                var uiInfo = GetComponent<UIControllerSelectionItem>();
                bool selected = uiInfo != null && uiInfo.IsCurrent && gameState != null && gameState.InFocus;

                if (selected)
                {
                    _dialoguePanel.SetMoreInfoButtonEnabled(HasMoreInfo);
                }

                if (HasMoreInfo)
                {
                    if (selected)
                    {
                        // The more-info press toggles one tooltip. Card rewards use the card
                        // popup, which is taken as open while it holds a card controller. Other
                        // rewards use the general tooltip.
                        if (InputController.Instance.CurrentActions.WorldEncounter.WasPressed)
                        {
                            if (IsCardReward)
                            {
                                if (CardToolTipController.CardController != null)
                                {
                                    CardToolTipController.Hide();
                                }
                                else
                                {
                                    CardToolTipController.enabled = true;
                                    CardToolTipController.ShowDefaultCard();
                                }
                            }
                            else
                            {
                                if (GeneralToolTipController.IsCurrent)
                                {
                                    GeneralToolTipController.Hide();
                                }
                                else
                                {
                                    GeneralToolTipController.enabled = true;
                                    GeneralToolTipController.Show();
                                }
                            }
                        }
                    }
                    else
                    {
                        // When focus moves off this card, whichever tooltip controller is still
                        // open is disabled rather than hidden.
                        if (CardToolTipController.CardController != null)
                        {
                            CardToolTipController.enabled = false;
                        }
                        else if (GeneralToolTipController.IsCurrent)
                        {
                            GeneralToolTipController.enabled = false;
                        }
                    }
                }
            }
            else
            {
                // With mouse input, tooltip controllers that have content are kept enabled so that
                // hovering can show them.
                if (HasMoreInfo)
                {
                    if (CardToolTipController.CardController != null)
                    {
                        CardToolTipController.enabled = true;
                    }

                    if (GeneralToolTipController.ToolTip != null)
                    {
                        GeneralToolTipController.enabled = true;
                    }
                }
            }
            if (_isHovered)
            {
                if (!_wasHovered)
                {
                    HoverParticleSystemController.Play();
                }
            }
            else
            {
                if (_wasHovered)
                {
                    HoverParticleSystemController.StopAndClear();
                }
            }
            _wasHovered = _isHovered;
        }

        /// <summary>
        /// Targets the card's current world position after SelectMoveDelay, using the easing and
        /// duration from MoveConfig. onComplete is called directly when the tween ends, so it must
        /// not be null.
        /// </summary>
        public virtual void SelectCard(System.Action onComplete)
        {
            SetCollisionEnabled(false);
            MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(gameObject, FocusDarkeningType.Full);
            
            var moveConfig = new GoTweenConfig()
                .setDelay(SelectMoveDelay)
                .position(transform.position)
                .setEaseType(MoveConfig.EaseType);

            Go.to(transform, MoveConfig.Duration, moveConfig)
                .setOnCompleteHandler(t => onComplete());
            // Clears the hover flag so that the next Update stops the hover particles once the
            // card is picked.
            OnHover(false);
        }

        private void OnHover(bool isOver)
        {
            if (isOver && !_isHovered)
            {
                _isHovered = true;
            }
            else if (!isOver && _isHovered)
            {
                _isHovered = false;
            }
        }
        
        /// <summary>
        /// Treats controller selection the same as mouse hover, so gamepad focus also triggers the
        /// hover particles.
        /// </summary>
        private void OnSelect(bool isSelected)
        {
            OnHover(isSelected);
        }

        /// <summary>
        /// Must be run with StartCoroutine. It waits for the reversed rotation plus
        /// SelectMoveDelay, then calls onComplete, and only then deactivates the card.
        /// </summary>
        public IEnumerator HideCard(System.Action onComplete = null)
        {
            SetCollisionEnabled(false);
            _tweenRotation.PlayReverse();
            yield return new WaitForSeconds(_tweenRotation.duration + SelectMoveDelay);
            if (onComplete != null)
            {
                onComplete();
            }
            gameObject.SetActive(false);
        }

        public void BurnCard()
        {
            SetCollisionEnabled(false);
            _dissolve.StartDissolve(() =>
                                        {
                                            Destroy(gameObject);
                                        });
        }

        private IEnumerator FlipCard()
        {
            while (transform.forward.z < 0)
            {
                yield return null;
            }
            yield break;
        }

        /// <summary>
        /// Unity defers Destroy to the end of the frame, so onComplete still runs while the card
        /// exists. The rotation is reversed at the same time the particles play.
        /// </summary>
        public void Explode(System.Action onComplete = null)
        {
            ExplodeParticles.Play();
            ExplodeParticles.DoWhenDone(t =>
            {
                Destroy(gameObject);
                if (onComplete != null)
                {
                    onComplete();
                }
            });
            _tweenRotation.PlayReverse();
        }
    }
}
