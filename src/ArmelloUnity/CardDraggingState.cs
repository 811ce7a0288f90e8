/*
 * Drives a card while the player drags it, by pointer or by gamepad. StateEnter hands the drag to
 * PlayerInput, turns off the card's collider and, outside combat and peril, opens the hero shelf
 * inventory for equip and follower cards; StateExit reverses these steps. Each frame either Update
 * (gamepad) or StateOnDrag (pointer) fills _selectionGameObject and _selectionScreenPos, and
 * UpdateDrag then enters or leaves the DropContainer under that selection and moves the card
 * toward the point. _allowDrop, computed when a container is entered, decides in StopDragging
 * whether the card is dropped into Container or sent back to a selected or idle state.
 */
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CardDraggingState : CardState
    {
        /// <summary>
        /// Uniform scale the card tweens to while dragged; it also scales the handheld finger
        /// offset in UpdateDrag.
        /// </summary>
        public float DragScale = 0.75f;
        /// <summary>
        /// Its Duration is rewritten on every tweening frame of UpdateDrag and put back from
        /// _totalTweenTime in StateExit.
        /// </summary>
        public TweenConfig TweenConfig;

        /// <summary>
        /// Camera that turns the selection screen point into the card's world position.
        /// </summary>
        private Camera _parentCamera;
        /// <summary>
        /// Stays null when no InteractTimer is in the scene; every use checks for that.
        /// </summary>
        private InteractTimer _interactTimer;
        /// <summary>
        /// Seconds accumulated by UpdateDrag since StateEnter; while it is not above
        /// _totalTweenTime the card tweens instead of snapping.
        /// </summary>
        private float _timeInState;
        /// <summary>
        /// TweenConfig.Duration as it was at StateEnter.
        /// </summary>
        private float _totalTweenTime;
        /// <summary>
        /// Gamepad only: index into the shelf's follower or item slot list, first set to the first
        /// empty slot and then wrapped by the D-pad in Update.
        /// </summary>
        private int _equippedSlotIndex;
        /// <summary>
        /// Shelf creature recorded at StateEnter; Update cancels the drag if the shelf later shows
        /// a different one.
        /// </summary>
        private Creature _inventoryCreature;
        /// <summary>
        /// Shelf panel recorded at StateEnter; Update cancels the drag if another panel becomes
        /// active.
        /// </summary>
        private HeroShelfInfoPanel _heroShelfInfoPanel;
        /// <summary>
        /// Current drop target object and its screen point, written by Update, StateOnDrag and
        /// SetBurndownSelection and read by GetDragDropContainer and UpdateDrag.
        /// </summary>
        private GameObject _selectionGameObject;
        private Vector3 _selectionScreenPos;
        /// <summary>
        /// Whether StopDragging may drop into Container; EnterContainer sets it, possibly later
        /// through the interact timer callback, and Update forces it false around cancelling
        /// StopDragging calls.
        /// </summary>
        private bool _allowDrop;

        /// <summary>
        /// Changed only through EnterContainer and ExitContainer, which assert that it is null and
        /// non-null respectively.
        /// </summary>
        public DropContainer Container { get; private set; }

        /// <summary>
        /// Hides the base Awake with new, so base.Awake is called explicitly; Camera.main serves
        /// only until Start replaces it.
        /// </summary>
        protected new void Awake()
        {
            base.Awake();
            _parentCamera = Camera.main;
        }

        private void Start()
        {
            // Expects a UICamera among the parents; the chained GetComponent needs it to be found.
            _parentCamera = gameObject.GetComponentInParent<UICamera>().GetComponent<Camera>();
            _interactTimer = Find.SceneObject<InteractTimer>();
            if (_interactTimer == null)
            {
                Log.Warn("CardDraggingState - InteractTimer not found.");
            }
        }

        public override void StateEnter()
        {
            Log.Trace(LogTag.Input, "CardDraggingState::StateEnter");

            // The drag is handed to PlayerInput and move actions are blocked; StateExit ends the
            // drag and re-enables them.
            PlayerInput.Instance.DragCardStart(UIController.Card);
            PlayerInput.Instance.SetMoveActionInputStateEnabled(false);

            // Disable collider so raycasts go through us to other things beneath.
            UIController.CollisionBox.enabled = false;

            // Put in dragging display state
            UIController.FanElement.SetState(CardDisplayState.Dragging);

            _timeInState = 0f;
            // Captured so that StateExit can restore the duration that UpdateDrag overwrites.
            _totalTweenTime = TweenConfig.Duration;

            // In combat or peril the shelf is left as it is.
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                // Don't show the shelf window, since we're showing the player in the middle now
            }
            else if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
            {
                // No need to show the inventory, the UI panel at the top right has player's creature info
            }
            else
            {
                Card card = UIController.Card;
                switch (card.Action)
                {
                    case CardAction.Equip:
                    case CardAction.Follower:
                        {
                            // Either opens the shelf on the inventory panel or, if already open,
                            // switches it to that panel.
                            if (!HeroShelfController.Instance.Opened)
                            {
                                HeroShelfController.Instance.Open(HeroShelfOpenType.Auto, HeroShelfInfoPanel.Inventory);
                            }
                            else
                            {
                                HeroShelfController.Instance.ActivateShelfInfoPanel(HeroShelfInfoPanel.Inventory);
                            }

                            Log.Trace(LogTag.UI, "CardDraggingState.StateEnter HeroShelfController.Instance.SetCreature({0})", Game.Instance.LocalPlayer.Creature);
                            HeroShelfController.Instance.SetCreature(Game.Instance.LocalPlayer.Hero);

                            // Gamepad drags target shelf slots rather than a pointer, so the shelf
                            // state is recorded and the first empty slot preselected; if every
                            // slot is full, _equippedSlotIndex keeps its previous value.
                            if (InputController.Instance.IsController)
                            {
                                _heroShelfInfoPanel = HeroShelfInfoPanel.Inventory;
                                ShelfInventoryPanel shelfInventoryPanel = HeroShelfController.Instance.ShelfInventoryPanel;
                                _inventoryCreature = shelfInventoryPanel.Creature;
                                UICardSlot[] slotList = (card.Type == CardType.Follower) ? shelfInventoryPanel.FollowerCardSlotList : shelfInventoryPanel.ItemCardSlotList;
                                for (int slotIndex = 0, slotCount = slotList.Length; slotIndex < slotCount; ++slotIndex)
                                {
                                    if (slotList[slotIndex].UICard == null)
                                    {
                                        _equippedSlotIndex = slotIndex;
                                        break;
                                    }
                                }
                            }
                        }
                        break;

                    default:
                        {
                            // Any other card action is played elsewhere, so the shelf is closed.
                            HeroShelfController.Instance.Close();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Mirrors StateEnter and also leaves any container still entered, so it gets OnDragExit
        /// before the card returns to the fan.
        /// </summary>
        public override void StateExit()
        {
            Log.Trace(LogTag.Input, "CardDraggingState::StateExit");

            PlayerInput.Instance.DragCardEnd(UIController.Card);
            PlayerInput.Instance.SetMoveActionInputStateEnabled(true);
            UIController.CollisionBox.enabled = true;

            // Exit container, if you haven't dropped.
            if (Container != null)
            {
                ExitContainer();
            }

            UIController.FanElement.AddToFan(false);

            Container = null;

            this.TweenConfig.Duration = _totalTweenTime;

            // Clears any glow left by the interact timer path in EnterContainer.
            UIController.CardGlowEnabled = UICardController.CardGlowState.Off;

            // Stop vibration in case we are dragging using a controller.
            InputController.Instance.Vibrate(0.0f, 0.0f, 0.2f);
        }

        /// <summary>
        /// Gamepad only; pointer drags are driven by StateOnDrag and StateOnPress. Select ends the
        /// drag with a drop if allowed; releasing ReadyCard or pressing D-pad left forces
        /// _allowDrop false for the call so StopDragging returns the card, then sets it back to
        /// true.
        /// </summary>
        private void Update()
        {
            if (!InputController.Instance.IsController)
            {
                return;
            }

            if (InputController.Instance.CurrentActions.Select.WasPressed)
            {
                StopDragging();
                return;
            }
            else if (InputController.Instance.CurrentActions.ReadyCard.WasReleased)
            {
                _allowDrop = false;
                StopDragging();
                _allowDrop = true;
                return;
            }
            else
            {
                PlayerTwoAxisAction dpad = InputController.Instance.CurrentActions.DPad;
                if (dpad.WasPressed && (dpad.X < 0.0f))
                {
                    _allowDrop = false;
                    StopDragging();
                    _allowDrop = true;
                    return;
                }
            }

            // During card burning in combat or peril the selection is pinned to the burn
            // container.
            if (Game.Instance.Combat.LocalPlayerInCombat && (Game.Instance.Combat.CombatState == CombatState.CardBurning))
            {
                SetBurndownSelection(CombatMenu.Instance.gameObject);
            }
            else if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril && Game.Instance.ActivePerilChallenge.State == PerilChallengeState.CardBurning)
            {
                SetBurndownSelection(PerilsMenuController.Instance.gameObject);
            }
            else
            {
                Card card = UIController.Card;
                switch (card.Action)
                {
                    case CardAction.Equip:
                    case CardAction.Follower:
                        {
                            ShelfInventoryPanel shelfInventoryPanel = HeroShelfController.Instance.ShelfInventoryPanel;
                            // If the shelf was closed or now shows another creature or panel, the
                            // drag is cancelled without dropping.
                            if (!HeroShelfController.Instance.Opened || (_inventoryCreature != shelfInventoryPanel.Creature) || (_heroShelfInfoPanel != HeroShelfController.Instance.ActiveShelfInfoPanel))
                            {
                                HeroShelfController.Instance.OnShelfPressedOrDragged();
                                _allowDrop = false;
                                StopDragging();
                                _allowDrop = true;
                                return;
                            }

                            PlayerTwoAxisAction dpad = InputController.Instance.CurrentActions.DPad;
                            // Down moves to the next slot and up to the previous, wrapping both
                            // ways: with 4 slots, down from 3 gives 0 and up from 0 gives 3.
                            UICardSlot[] slotList = (card.Action == CardAction.Follower) ? shelfInventoryPanel.FollowerCardSlotList : shelfInventoryPanel.ItemCardSlotList;
                            if (dpad.WasPressed)
                            {
                                if (dpad.Y < 0.0f)
                                {
                                    _equippedSlotIndex = (_equippedSlotIndex + 1) % slotList.Length;
                                }
                                else if (dpad.Y > 0.0f)
                                {
                                    --_equippedSlotIndex;
                                    if (_equippedSlotIndex < 0)
                                    {
                                        _equippedSlotIndex = slotList.Length - 1;
                                    }
                                }
                            }

                            // The slot's screen position comes from the camera of the shelf's own
                            // UICamera, not from _parentCamera.
                            UICamera uiCameraParent = shelfInventoryPanel.GetComponentInParent<UICamera>();
                            Camera camera = uiCameraParent.GetComponent<Camera>();
                            UICardSlot uiCardSlot = slotList[_equippedSlotIndex];
                            _selectionScreenPos = camera.WorldToScreenPoint(uiCardSlot.transform.position);
                            _selectionGameObject = uiCardSlot.gameObject;
                        }
                        break;

                    default:
                        {
                            // Other actions target the tile that PlayerInput has selected,
                            // projected through the main camera.
                            Pos actionPos = PlayerInput.Instance.SelectedTilePos;
                            TileController tileController = MapController.Instance.GetTileController(actionPos);
                            _selectionScreenPos = Camera.main.WorldToScreenPoint(tileController.transform.position);
                            _selectionGameObject = tileController.gameObject;
                        }
                        break;
                }
            }

            // Publishes the selection so GetDragDropContainer, called from UpdateDrag, reads it
            // back from InputController.
            InputController.Instance.SetSelection(_selectionGameObject, _selectionScreenPos);
            UpdateDrag();
        }

        /// <summary>
        /// Returns false and clears the label when no drop is allowed. Otherwise burning takes
        /// precedence over the card's action; actions not in the switch yield an empty label but
        /// still return true.
        /// </summary>
        public bool SetCardDropLabel(UILabel label)
        {
            if (_allowDrop)
            {
                string playActionText = string.Empty;
                if ((Game.Instance.Combat.LocalPlayerInCombat && (Game.Instance.Combat.CombatState == CombatState.CardBurning)) ||
                    (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril && Game.Instance.ActivePerilChallenge.State == PerilChallengeState.CardBurning))
                {
                    playActionText = StringTable.Instance.GetText("UI_BURN_CARD");
                }
                else
                {
                    switch (UIController.Card.Action)
                    {
                        case CardAction.Equip:
                            playActionText = StringTable.Instance.GetText("UI_EQUIP_ITEM");
                            break;
                        case CardAction.Follower:
                            playActionText = StringTable.Instance.GetText("UI_RECRUIT_FOLLOWER");
                            break;
                        case CardAction.Instant:
                            // Tile targets and peril targets have fixed text; any other target
                            // type asks DetermineCreatureTarget, which may return an empty string.
                            if (UIController.Card.TargetType == CardTargetType.Tile || UIController.Card.TargetType == CardTargetType.EmptyTile)
                            {
                                playActionText = StringTable.Instance.GetText("UI_PLAY_TO_TILE");
                            }
                            else if (UIController.Card.TargetType == CardTargetType.Peril)
                            {
                                playActionText = StringTable.Instance.GetText("UI_PLAY_TO_PERIL");
                            }
                            else
                            {
                                playActionText = DetermineCreatureTarget();
                            }

                            break;
                        case CardAction.Peril:
                            {
                                // Peril cards show creature text when hovering a matching creature
                                // and fall back to the play-as-peril text otherwise.
                                string playText = DetermineCreatureTarget();
                                if (!string.IsNullOrEmpty(playText))
                                {
                                    playActionText = playText;
                                }
                                else
                                {
                                    playActionText = StringTable.Instance.GetText("UI_PLAY_AS_PERIL");
                                }
                            }
                            break;
                    }
                }

                label.text = playActionText;

                return true;
            }

            label.text = string.Empty;

            return false;
        }

        /// <summary>
        /// Text is found only when Container is a TileDropContainer whose tile has a creature.
        /// TargetType and CreatureTarget are tested as bit flags, so King's Guard and Bane text
        /// needs both the creature flag and the matching creature flag, while any hero matches;
        /// otherwise the result is an empty string.
        /// </summary>
        private string DetermineCreatureTarget()
        {
            string actionText = string.Empty;

            bool creatureIsTarget = ((UIController.Card.TargetType & CardTargetType.Creature) != 0);
            bool targetBane = ((UIController.Card.CreatureTarget & CardCreatureTarget.Bane) != 0) && creatureIsTarget;
            bool targetKingsGuard = ((UIController.Card.CreatureTarget & CardCreatureTarget.KingsGuard) != 0) && creatureIsTarget;

            TileDropContainer tileDropContainer = Container as TileDropContainer;
            if (tileDropContainer != null)
            {
                Tile tile = tileDropContainer.GetTile();
                Creature creature = tile.GetCreature();

                if (creature != null)
                {
                    if (creature is KingsGuard && targetKingsGuard)
                    {
                        actionText = StringTable.Instance.GetText("UI_PLAY_TO_KINGSGUARD");
                    }
                    else if (creature is Bane && targetBane) 
                    {
                        actionText = StringTable.Instance.GetText("UI_PLAY_TO_BANE");
                    }
                    else if (creature is Hero)
                    {
                        actionText = StringTable.Instance.GetText("UI_PLAY_TO_HERO");
                    }
                }
            }

            return actionText;
        }

        /// <summary>
        /// Three ordered checks: leave the old container if the target changed, enter the new one
        /// if none is entered, then re-enter the current one if it asks for a refresh, which
        /// recomputes _allowDrop and restarts any interact timer.
        /// </summary>
        private void UpdateContainer()
        {
            DropContainer newContainer = GetDragDropContainer();

            // Exit same container test
            if (Container != null && Container != newContainer)
            {
                ExitContainer();
            }

            // Enter same container test - note Container may be different because of exit test above
            if (Container == null && newContainer != null)
            {
                EnterContainer(newContainer);
            }

            // Refresh test
            if (Container != null && Container.NeedsRefresh())
            {
                DropContainer previousContainer = Container;
                ExitContainer();
                EnterContainer(previousContainer);
            }
        }

        /// <summary>
        /// Sets Container before notifying, so receivers of the broadcast and OnDragEnter see it.
        /// _allowDrop starts false and becomes true only if CanDrop passes: at once on a gamepad or
        /// when no confirmation is needed, otherwise when the interact timer callback runs.
        /// </summary>
        private void EnterContainer(DropContainer newContainer)
        {
            Log.Trace(LogTag.Input, "Enter container: {0}", newContainer);
            Log.Assert(Container == null, "Trying to enter a new container without exiting the old one first.");
            Container = newContainer;
            
            BroadcastMessage("OnEnterDragDropContainer", Container, SendMessageOptions.DontRequireReceiver);
            
            Container.OnDragEnter(gameObject);

            _allowDrop = false;
            if (Container.CanDrop(gameObject))
            {
                // Whether we wait for interact timer to finish or whether we can drop immediately.
                // NOTE: Interact timer does not currently support controller, and we are choosing not to allow it for that platform.
                // Additionally the timer could never finish if we are dropping the card on the 'current' tile, which is never marked dirty.
                if (InputController.Instance.IsController)
                {
                    _allowDrop = true;
                }
                else if ((_interactTimer != null) && Container.DropRequiresConfirmation(gameObject))
                {
                    _allowDrop = false;

                    UIController.CardGlowEnabled = UICardController.CardGlowState.InnerOn;

                    // Show the interact timer next to the card so they can cancel or continue
                    _interactTimer.PlayInteractTimingRingTween(UIController, allowConfirm =>
                    {
                        _allowDrop = true;

                        UIController.CardGlowEnabled = UICardController.CardGlowState.BothOn;
                    });
                }
                else
                {
                    _allowDrop = true;
                }
            }
        }

        /// <summary>
        /// Tears down in the reverse direction of EnterContainer: hides validation errors, stops a
        /// cancellable timer tween, turns the glow off, notifies, then clears Container. _allowDrop
        /// is left as it is, but StopDragging also requires Container to be set.
        /// </summary>
        private void ExitContainer()
        {
            var cardController = gameObject.GetComponent<UICardController>();
            UICardValidationErrorController validationErrorController = cardController.CardValidationErrorController;
            if (validationErrorController)
            {
                validationErrorController.PrepareToHideValidationError();
            }

            // Cancel the interact timer, if it is running
            if ((_interactTimer != null) && _interactTimer.IsCancellable)
            {
                _interactTimer.CancelTween();
            }

            UIController.CardGlowEnabled = UICardController.CardGlowState.Off;

            Log.Trace(LogTag.Input, "Exit container: {0}", Container);

            Log.Assert(Container != null, "Trying to leave a container without being in one");

            BroadcastMessage("OnLeaveDragDropContainer", Container, SendMessageOptions.DontRequireReceiver);

            Container.OnDragExit(gameObject);

            Container = null;
        }

        /// <summary>
        /// Uses the selected object's own DropContainer if it has one. Otherwise it casts a ray up
        /// to 1000 units from the camera for that object's layer through _selectionScreenPos and
        /// takes the first hit carrying a DropContainer, in the array order from
        /// Physics.RaycastAll, which is not sorted by distance.
        /// </summary>
        private DropContainer GetDragDropContainer()
        {
            DropContainer container = null;

            _selectionGameObject = InputController.Instance.SelectedGameObject;
            if (_selectionGameObject != null)
            {
                container = _selectionGameObject.GetComponent<DropContainer>();

                if (container == null)
                {
                    // On mobile we find the gameobjects layered differently.  In particular to show claimed tiles ontop of cards,
                    // its possible that a shell that pointer raycast will find right now is the Claim icon sprite above the dragged card,
                    // and underneath it the tile we actually want. So, we check all raycast hits instead of just the first.
                    Camera cam = NGUITools.FindCameraForLayer(_selectionGameObject.layer);
                    if (cam != null)
                    {
                        Ray ray = cam.ScreenPointToRay(_selectionScreenPos);
                        RaycastHit[] hits = Physics.RaycastAll(ray, 1000f);
                        foreach (RaycastHit hit in hits)
                        {
                            container = hit.transform.GetComponent<DropContainer>();
                            if (container != null)
                            {
                                // Found something!
                                break;
                            }
                        }
                    }
                }
            }

            return container;
        }

        /// <summary>
        /// Expects a BurnDropContainer under the given menu object and a UICamera above it.
        /// </summary>
        private void SetBurndownSelection(GameObject go)
        {
            BurnDropContainer burnDropContainer = go.GetComponentInChildren<BurnDropContainer>();
            UICamera uiCameraParent = burnDropContainer.GetComponentInParent<UICamera>();
            Camera camera = uiCameraParent.GetComponent<Camera>();
            _selectionGameObject = burnDropContainer.gameObject;
            _selectionScreenPos = camera.WorldToScreenPoint(burnDropContainer.transform.position);
        }

        /// <summary>
        /// Pointer path: takes the selection straight from InputController each drag event; delta
        /// is not used.
        /// </summary>
        public override void StateOnDrag(Vector2 delta)
        {
            _selectionGameObject = InputController.Instance.SelectedGameObject;
            _selectionScreenPos = InputController.Instance.SelectedScreenPos;
            UpdateDrag();
        }

        // Mouse and Keyboard only
        public override void StateOnPress(bool isPressed)
        {
            if (InputController.Instance.IsMouseAndKeyboard && !isPressed)
            {
                StopDragging();
            }
        }

        /// <summary>
        /// With a container and permission the card is dropped and no state change is made here;
        /// otherwise a gamepad returns it to CardSelectedState and a pointer to CardIdleState.
        /// </summary>
        private void StopDragging()
        {
            UIController.CardGlowEnabled = UICardController.CardGlowState.Off;

            if (Container != null && _allowDrop)
            {
                Container.DropItem(gameObject);
            }
            else
            {
                if (InputController.Instance.IsController)
                {
                    StateMachine.ChangeState<CardSelectedState>();
                }
                else
                {
                    StateMachine.ChangeState<CardIdleState>();
                }
            }
        }

        /// <summary>
        /// Refreshes the container first so that the hand spacing and drop state match the current
        /// selection before the card moves.
        /// </summary>
        private void UpdateDrag()
        {
            // Update container
            UpdateContainer();

            if (Container is PlayerHandDropContainer)
            {
                // Reapply spacing based on, say, player hand size and position in the fan.
                UIController.FanElement.UpdateDrag();
            }

            // Compute world position from mouse
            Vector3 pos = _parentCamera.ScreenToWorldPoint(_selectionScreenPos);
            // Only x and y follow the pointer; the card keeps its own depth.
            pos.z = transform.position.z;

            // Need an offset for mobile since the dragged card is somewhat behind the finger
            if (SystemInfo.deviceType == DeviceType.Handheld)
            {
                // Shifts the card along the fan element's up direction by half its panel height in
                // world units, scaled by DragScale, so it sits above the finger.
                pos += UIController.FanElement.transform.up * (GetComponent<UIPanel>().height * transform.lossyScale.y / 2.0f) * DragScale;
            }

            // Move the dragged object to that position
            if (_timeInState > _totalTweenTime)
            {
                transform.position = pos;
            }
            else
            {
                // The duration shrinks as the drag goes on: with 0.3 total and 0.1 elapsed it is
                // 0.3 × 0.2 = 0.06; the 0.001 floor keeps it positive.
                this.TweenConfig.Duration = _totalTweenTime * Mathf.Max(0.001f, _totalTweenTime - _timeInState);
                var targetPose = new Pose(pos, Quaternion.identity, new Vector3(DragScale, DragScale, DragScale));
                UIController.FanElement.TweenToPose(targetPose, this.TweenConfig);

                _timeInState += Time.deltaTime;
            }
        }
    }
}
