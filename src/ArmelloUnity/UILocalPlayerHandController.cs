/*
 * Drives the local player's on-screen card hand: Awake subscribes to game and input messages,
 * AddCard builds a card controller for each card that reaches that player's hand, and turn,
 * combat, peril, dice, card-burning and game-end handlers move cards between idle and disabled
 * states while setting CardInputState on the PlayerInput singleton to match.
 * HandleCardInputStateChanged then mirrors that input state onto every card controller. On a
 * controller, Update compares the selected card, its state and its drop container with the values
 * recorded last frame, rebuilds the row of button prompt icons only when one differs, and places
 * the row under the target card. The previous and next actions either move the selection around
 * the fan or, while the reorder action is held on a focused card, move that card to another fan
 * slot. Hand visibility uses two tweens: the full one shows or hides the whole hand, and the part
 * one reveals a portion of it during card burning.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UILocalPlayerHandController : UIHandController
	{
		/// <summary>
		/// Enabled prompt icons are moved under this panel. AlignCardIcons measures the bounds of
		/// its child widgets and then moves the panel under the target card.
		/// </summary>
		public UIPanel				CardIconsContainer;
		/// <summary>
		/// EnableIcon and DisableIcon reparent each icon's parent object, not the icon itself, so
		/// every icon must sit one level below a holder object.
		/// </summary>
		public UIControllerIcon		MoreInfoControllerIcon;
		public UIControllerIcon		ReorderControllerIcon;
		public UIControllerIcon		PlayCardControllerIcon;
		public UIControllerIcon		DismissControllerIcon;
		public UIControllerIcon		ReadyCardControllerIcon;
        public UIControllerIcon     SelectCardControllerIcon;
		/// <summary>
		/// Shown at the selected card's idle fan pose while reorder mode is active, and hidden at
		/// Start and whenever a card is being navigated rather than reordered.
		/// </summary>
		public GameObject			ReorderIcon;

		/// <summary>
		/// Shown during card burning to reveal part of the hand, and hidden at combat or peril
		/// start when the hand is allowed to stay in use.
		/// </summary>
		public UIShowHidePoseTween	PartOffscreenTween;

		public UILocalPlayerHandController()
		{
			// AddCardWithDisplayState applies this pose to every card added with a non-idle
			// display state. ResetCardSpawnPose sets it to a half-scale pose at the origin, turned
			// a half-turn about the X axis.
			CardSpawnPose = new Pose();
		}

		public Pose					CardSpawnPose { get; set; }

		/// <summary>
		/// Read on every access, so the hand always follows the game's current local player.
		/// </summary>
		protected override	Player	_player { get { return ArmelloEngine.Game.Instance.LocalPlayer; } }

		/// <summary>
		/// Returns the state Update last recorded, not the live one. It is null before the first
		/// recorded frame and after card input leaves the active and unfocus-only states.
		/// </summary>
		public CardState			CurrentCardState { get { return _lastSelectedCardControllerState; } }

		/// <summary>
		/// Enabled only between DragCardStart and DragCardEnd.
		/// </summary>
		private	BoxCollider			_boxCollider;

		/// <summary>
		/// The three fields below form last frame's snapshot. Update rebuilds the icons when any of
		/// them differs from the current values.
		/// </summary>
		private	UICardController	_lastSelectedCardController;
		private	CardState			_lastSelectedCardControllerState;
		private	DropContainer		_lastSelectedCardDropContainer;
		/// <summary>
		/// The icon enabled most recently in the current row. The next icon anchors its label 20
		/// pixels right of it, and null means the next icon starts the row.
		/// </summary>
		private	UIControllerIcon	_lastAddedIcon;

		/// <summary>
		/// Makes the local player's first StartTurn enable the cards and card input once. Later
		/// turns only show the hand again.
		/// </summary>
		private	bool				_firstTurnStarted;

		protected void Awake()
		{
			base.Awake();

			_messageRegister.Add<ArmelloEngine.Game.Message.End>			(OnEndGame);
			_messageRegister.Add<PlayerInput.Message.CardInputStateChanged,
								 PlayerInput>								(HandleCardInputStateChanged);
			// SetAddCardMessageEnabled removes and re-adds this same AddCard handler, so the two
			// registrations must keep identical type arguments.
			_messageRegister.Add<ArmelloEngine.Player.Message.AddCardToHand,
								 ArmelloEngine.Player,
								 ArmelloEngine.Card,
								 ArmelloEngine.CardDisplayState,
								 ArmelloEngine.CardSource>					(AddCard);
			// Selecting a card returns every other eligible card to idle.
			_messageRegister.Add<PlayerInput.Message.SelectCard,
								 ArmelloEngine.Player,
								 ArmelloEngine.Card>						((ArmelloEngine.Player p, ArmelloEngine.Card c) => { SetHandIdle(c); });
			// While a card is dragged, the collider is on and every other eligible card is idled
			// and then disabled, leaving only the dragged card live. DragCardEnd reverses this and
			// returns the other cards to idle.
			_messageRegister.Add<PlayerInput.Message.DragCardStart,
								 ArmelloEngine.Card>						((ArmelloEngine.Card c) => { _boxCollider.enabled = true;  SetHandIdle(c); SetHandEnabled(false, c); });
			_messageRegister.Add<PlayerInput.Message.DragCardEnd,
								 ArmelloEngine.Card>						((ArmelloEngine.Card c) => { _boxCollider.enabled = false; SetHandIdle(c); SetHandEnabled(true,  c); });
			_messageRegister.Add<ArmelloEngine.Player.Message.StartTurn,
								 ArmelloEngine.Player,
								 ArmelloEngine.SimpleTransaction>			(OnPlayerStartTurn);
			_messageRegister.Add<ArmelloEngine.Game.Message.NetworkLaunchDice,
								 NetworkGameEvent,
								 SimpleTransaction,
								 InstanceId,
								 Side,
								 NetworkDiceLaunchInfo[]>					(OnLaunchDice);
			_messageRegister.Add<ArmelloEngine.DiceRollConfig.Message.BurnResolvedLastUnrolledDie,
								 ArmelloEngine.Creature>					(OnBurnResolvedLastUnrolledDie);
			_messageRegister.Add<ArmelloEngine.Creature.Message.CombatBegin,
								 ArmelloEngine.Creature>					(OnCombatBegin);
			_messageRegister.Add<ArmelloEngine.Creature.Message.PerilChallengeBegin,
								 ArmelloEngine.Creature>					(OnPerilBegin);

			// Requires a BoxCollider on this object. It stays off until a drag starts.
			_boxCollider = GetComponent<BoxCollider>();
			_boxCollider.enabled = false;
		}

		private	void Start()
		{
			// Only these three prompts are switched off here. Update rebuilds the full prompt set
			// once input is active.
			PlayCardControllerIcon	.enabled = false;
			ReadyCardControllerIcon	.enabled = false;
			MoreInfoControllerIcon	.enabled = false;
			// Cards already held at startup go through AddCard as idle with the InitialEquip
			// source, so each non-temporary one also increments its add-to-hand count.
			foreach (Card card in _player.Cards)
			{
				AddCard(_player, card, CardDisplayState.Idle, CardSource.InitialEquip);
			}

			// If play has passed the first turn, the hand is shown straight away. On turn 0 the
			// cards stay disabled and card input inactive until OnPlayerStartTurn enables them on
			// the local player's first turn.
			if (ArmelloEngine.Game.Instance.TurnIndex > 0)
			{
				FullOffscreenTween.Show(null, null);
			}
			else
			{
				SetHandEnabled(false, null);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
			}

			NGUITools.SetActive(ReorderIcon, false);
		}

		private	void Update()
		{
			// An empty hand clears the prompts every frame and skips everything else.
			if (CardControllers.Count == 0)
			{
				ResetCardIcons();
				return;
			}

			// With non-controller input the method returns before touching the icons or the
			// selection, so the prompts stay as they were last built.
			if (!MonoBehaviourSingleton<InputController>.Instance.IsController)
			{
				return;
			}

			if (MonoBehaviourSingleton<PlayerInput>.Instance.PlayCardInputEnabled &&
				(MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.Active ||
				 MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState == CardInputState.UnfocusOnly))
			{
				// The drop container is taken only when the recorded state is a dragging state.
				// Otherwise it is null, so icon rebuilds still see a change when a drag ends.
				UICardController selectedCardController		= SelectedCardController;
				CardState selectedCardControllerState		= (CardState)SelectedCardController.StateMachine.CurrentState;
				CardDraggingState draggingState				= _lastSelectedCardControllerState as CardDraggingState;
				DropContainer lastSelectedCardDropContainer	= draggingState != null ? draggingState.Container : null;
				// Rebuilding only on change avoids reparenting and re-anchoring every icon on
				// every frame.
				if (_lastSelectedCardController			!= selectedCardController		||
					_lastSelectedCardControllerState	!= selectedCardControllerState	||
					_lastSelectedCardDropContainer		!= lastSelectedCardDropContainer)
				{
					_lastSelectedCardController			= selectedCardController;
					_lastSelectedCardControllerState	= selectedCardControllerState;
					_lastSelectedCardDropContainer		= lastSelectedCardDropContainer;
					BuildCardIcons();
				}

				if (_lastSelectedCardController != null)
				{
					// The row is centred under selected and idle cards and right-aligned for every
					// other state, such as focus, draw focus and dragging.
					CardIconAlignType alignType = _lastSelectedCardControllerState is CardSelectedState ||
												  _lastSelectedCardControllerState is CardIdleState
													? CardIconAlignType.Center
													: CardIconAlignType.Right;
					AlignCardIcons(alignType);
				}

				// Reorder mode needs a focused card that is not force-selected while the reorder
				// action is held. In this mode the previous and next actions move the card itself
				// instead of the selection.
				if (_lastSelectedCardController != null &&
					_lastSelectedCardController.StateMachine.IsCurrentState<CardFocusState>() &&
					_lastSelectedCardController.ForceSelect == false &&
					MonoBehaviourSingleton<InputController>.Instance.CurrentActions.ReorderCardInHand.IsPressed)
				{
					NGUITools.SetActive(ReorderIcon, true);

					int selectedIndex = _lastSelectedCardController.FanElement.FanIndex;

                    Pose fanLayoutPose = _lastSelectedCardController.FanLayout.CalculateIdlePose(selectedIndex);
					ReorderIcon.transform.localPosition = fanLayoutPose.Position;
					ReorderIcon.transform.localRotation = fanLayoutPose.Rotation;

					int newIndex = selectedIndex;

					// Example with 5 cards: from slot 4, SelectPreviousCard gives (4+1)%5 = 0 and
					// wraps. From slot 0, SelectNextCard wraps to 4, and from any other slot it
					// gives index − 1. The card keeps its focus state, and only its fan slot
					// changes.
					if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectPreviousCard.WasPressed)
					{
						newIndex = (selectedIndex + 1) % _lastSelectedCardController.FanLayout.Elements.Count;
					}
					else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectNextCard.WasPressed)
					{
						if (selectedIndex == 0)
						{
							newIndex = _lastSelectedCardController.FanLayout.Elements.Count - 1;
						}
						else
						{
							newIndex = selectedIndex - 1;
						}
					}

					// With a single card both branches return index 0 ((0+1)%1 = 0, and 1 − 1 =
					// 0), so nothing is reinserted.
					if (newIndex != selectedIndex)
					{
						_lastSelectedCardController.FanLayout.ReinsertElementAtIndex(_lastSelectedCardController.FanElement, newIndex);
					}
				}
				else if (_lastSelectedCardController != null &&
						 _lastSelectedCardController.StateMachine.IsCurrentState<CardDraggingState>() == false &&
						 _lastSelectedCardController.ForceSelect == false)
				{
					NGUITools.SetActive(ReorderIcon, false);

					if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectPreviousCard.WasPressed)
					{
						OnSelectPreviousCard();
					}
					else if (MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SelectNextCard.WasPressed)
					{
						OnSelectNextCard();
					}
				}
			}
			else
			{
				// Clearing the recorded state means the next active frame sees a state change and
				// rebuilds the icons.
				ResetCardIcons();
				_lastSelectedCardControllerState = null;
			}
		}

		/// <summary>
		/// Moving the holder out of CardIconsContainer keeps its widgets out of the bounds that
		/// AlignCardIcons measures. Disabling the component alone would still leave them inside.
		/// </summary>
		private void DisableIcon(UIControllerIcon icon)
		{
			icon.transform.parent.parent = this.transform.parent;
			icon.enabled = false;
		}

		private void EnableIcon(UIControllerIcon icon)
		{
			icon.enabled = true;
			// The holder is reset to the container origin, and the label anchor below places the
			// icon within the row.
			icon.transform.parent.parent = CardIconsContainer.transform;
			icon.transform.parent.localPosition = Vector2.zero;

			UIAnchor anchor = icon.Label.GetComponent<UIAnchor>();
			// The first icon turns its anchor off and puts its label at the holder origin. Each
			// later icon anchors its label 20 pixels right of the previous icon, so the row runs
			// left to right in the order EnableIcon is called.
			if (_lastAddedIcon == null)
			{
				anchor.container = null;
				anchor.pixelOffset = Vector2.zero;
				anchor.enabled = false;
				icon.Label.transform.localPosition = Vector2.zero;
			}
			else
			{
				anchor.enabled = true;
				anchor.container = _lastAddedIcon.gameObject;
				anchor.pixelOffset = new Vector2(20, 0);
			}

			_lastAddedIcon = icon;
		}

		private void ResetCardIcons()
		{
			// All six icons are reset whether or not they were enabled. Clearing _lastAddedIcon
			// makes the next enabled icon start a fresh row.
			DisableIcon(MoreInfoControllerIcon);
			DisableIcon(ReorderControllerIcon);
			DisableIcon(PlayCardControllerIcon);
			DisableIcon(DismissControllerIcon);
			DisableIcon(ReadyCardControllerIcon);
            DisableIcon(SelectCardControllerIcon);

            _lastAddedIcon = null;
		}

        private void BuildCardIcons()
		{
			ResetCardIcons();

			if (_lastSelectedCardControllerState == null)
			{
				return;
			}

			// Draw focus is kept apart from plain focus, so a draw-focused card gets Dismiss and
			// never Reorder or Ready.
			bool isCardFocusState			= _lastSelectedCardControllerState is CardFocusState && !(_lastSelectedCardControllerState is CardDrawFocusState);
			bool isCardDrawFocusState		= _lastSelectedCardControllerState is CardDrawFocusState;
			// SetCardDropLabel runs only in a dragging state, because of the short-circuit. It
			// receives the Play icon's label, and the Play icon appears only when it returns true.
			bool isCardDraggingState		= _lastSelectedCardControllerState is CardDraggingState && _lastSelectedCardController.StateMachine.GetState<CardDraggingState>().SetCardDropLabel(PlayCardControllerIcon.Label);
			bool isCardSelectedState		= _lastSelectedCardControllerState is CardSelectedState;
			bool isCardIdleState			= _lastSelectedCardControllerState is CardIdleState;

			// Focus enables MoreInfo, Reorder and Ready. Draw focus enables MoreInfo and Dismiss.
			// Dragging enables Play, selected enables Ready and idle enables Select. The order of
			// these checks sets the left-to-right order of the row.
			if (isCardFocusState || isCardDrawFocusState)
			{
				EnableIcon(MoreInfoControllerIcon);
			}
			if (isCardFocusState)
			{
				EnableIcon(ReorderControllerIcon);
			}
			if (isCardDraggingState)
			{
				EnableIcon(PlayCardControllerIcon);
			}
			if (isCardDrawFocusState)
			{
				EnableIcon(DismissControllerIcon);
			}
			if (isCardSelectedState || isCardFocusState)
			{
				EnableIcon(ReadyCardControllerIcon);
			}
            if (isCardIdleState)
            {
                EnableIcon(SelectCardControllerIcon);
            }
		}

        private void AlignCardIcons(CardIconAlignType alignType = CardIconAlignType.Center)
		{
			// A default Bounds has zero size at the origin, so the measured area always includes
			// the container's own origin.
			Bounds iconBounds = new Bounds();
			foreach (UIWidget widget in CardIconsContainer.GetComponentsInChildren<UIWidget>())
			{
				iconBounds.Encapsulate(widget.CalculateBounds(CardIconsContainer.transform));
			}

			UIRoot nguiRoot = CardIconsContainer.gameObject.GetComponentInParent<UIRoot>();

			Vector3 anchorWorld = Vector3.zero;
			// The row size is converted to world units by the root scale. Example: a 200×70 row at
			// root scale 0.002 gives (200, 60) after the y adjustment, then (0.4, 0.12).
			Vector3 iconOffset = iconBounds.size;
			iconOffset.y -= 10;	// Shift up slightly to compensate for background image offset
			iconOffset *= nguiRoot.transform.localScale.x;

			UICardController targetCard = null;
			// When idle, the row goes under the card in the first fan element, not the selected
			// card. If several cards match, the loop keeps the last one.
			if (_lastSelectedCardControllerState is CardIdleState)
			{
				UIFanElement fanElement = _fanLayout.Elements.Count > 0 ? _fanLayout.Elements[0] : null;
				foreach (UICardController cardController in CardControllers)
				{
					if (cardController.FanElement == fanElement)
					{
						targetCard = cardController;
					}
				}
			}
			else
			{
				targetCard = _lastSelectedCardController;
			}

			// With no target card, the container stays where it was.
			if (targetCard != null)
			{
				switch (alignType)
				{
				case CardIconAlignType.Center:
					anchorWorld = targetCard.GetBottomCenterAnchor();
					// Center shifts the row left by half its width, and Right by its full width.
					// Both shift it down by the adjusted height.
					iconOffset.x /= 2;
					anchorWorld -= iconOffset;
					break;
				case CardIconAlignType.Right:
					anchorWorld = targetCard.GetBottomRightAnchor();
					anchorWorld -= iconOffset;
					break;
				}

				CardIconsContainer.transform.position = anchorWorld;
			}
		}

		private void OnCombatBegin(ArmelloEngine.Creature creature)
		{
			// Reacts only when the local player's turn taker enters combat. Outside the prologue
			// the hand is always allowed, and in the prologue only when combat card burning is
			// enabled.
			if (creature.TurnTakerId == _player.Id)
			{
				CombatOrPerilBegin(!ArmelloEngine.Game.Instance.IsPrologue || ArmelloEngine.Game.Instance.CombatCardBurningEnabled);
			}
		}

		private void OnPerilBegin(ArmelloEngine.Creature creature)
		{
			if (creature.TurnTakerId == _player.Id)
			{
				CombatOrPerilBegin(!ArmelloEngine.Game.Instance.IsPrologue || ArmelloEngine.Game.Instance.PerilCardBurningEnabled);
			}
		}

		/// <summary>
		/// When allowed, only the part tween hides, and StartCardBurning later shows it again.
		/// Otherwise the whole hand slides away. Either way the cards and card input are disabled
		/// until burning starts.
		/// </summary>
		private void CombatOrPerilBegin(bool allowCardHand)
		{
			if (!allowCardHand)
			{
				FullOffscreenTween.Hide(null);
			}
			else
			{
				PartOffscreenTween.Hide(null);
			}
			SetHandEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
		}

		protected override void StartCardBurning(ArmelloEngine.Creature creature, CardBurnContext cardBurnContext)
		{
			// Applies only to the local player's own hero. Contexts other than battle and perils
			// always allow the hand, even in the prologue.
			if (_player != null && creature == _player.Hero)
			{
				bool allowCardHand = true;

				if (ArmelloEngine.Game.Instance.IsPrologue)
				{
					if (cardBurnContext == CardBurnContext.Battle)
					{
						allowCardHand = ArmelloEngine.Game.Instance.CombatCardBurningEnabled;
					}
					else if (cardBurnContext == CardBurnContext.Perils)
					{
						allowCardHand = ArmelloEngine.Game.Instance.PerilCardBurningEnabled;
					}
				}

				if (allowCardHand)
				{
					// Show a part of the cards to burn
					PartOffscreenTween.Show(null, null);

					// An ambushed hero sees part of the hand, but glow and cards stay disabled and
					// card input is left unchanged.
					bool wasAmbushed = ArmelloEngine.Game.Instance.Combat.WasAmbushed(_player.Hero);
					SetSymbolGlowEnabled(!wasAmbushed);
					SetHandEnabled(!wasAmbushed);

					if (!wasAmbushed)
					{
						MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
					}
				}
			}
		}

		protected override void CompleteCardBurning(ArmelloEngine.Creature creature, CardBurnContext cardBurnContext)
		{
			// The base handling runs before the local hand disables its cards, glow and input.
			base.CompleteCardBurning(creature, cardBurnContext);

			if (_player != null && creature == _player.Hero)
			{
				SetSymbolGlowEnabled(false);
				SetHandEnabled(false);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
			}
		}

		private IEnumerator DelayedHideHand(float delay)
		{
			yield return new WaitForSeconds(delay);

			FullOffscreenTween.Hide(null);
		}

		private void OnLaunchDice(ArmelloEngine.NetworkGameEvent networkGameEvent,
								  ArmelloEngine.SimpleTransaction transaction,
								  ArmelloEngine.InstanceId creatureInstanceId,
								  Side originalSide,
								  ArmelloEngine.NetworkDiceLaunchInfo[] list)
		{
			Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);

			bool hasExplodingDice = false;	// if combat die is launched, the whole dice hand will move away - we need to check that the dice is not an exploding dice though
			// A single exploding die anywhere in the list is enough to stop the hand from hiding.
			foreach (NetworkDiceLaunchInfo info in list)
			{
				if (info.ExplodeDie)
				{
					hasExplodingDice = true;
					break;
				}
			}

			// Hides the hand at once only when the local hero is in combat and no die explodes.
			if (_player != null && creature == _player.Hero && ArmelloEngine.Game.Instance.Combat.IsInCombat(creature) && !hasExplodingDice)
			{
				SetSymbolGlowEnabled(false);
				SetHandEnabled(false);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
				FullOffscreenTween.Hide(null);
			}
		}

		private void OnBurnResolvedLastUnrolledDie(Creature creature)
		{			
			if (_player != null && creature == _player.Hero && ArmelloEngine.Game.Instance.Combat.IsInCombat(creature))
			{
				SetSymbolGlowEnabled(false);
				SetHandEnabled(false);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
				// This repeats the dice-launch teardown, but the full hide is delayed 0.5 seconds
				// through DelayedHideHand.
				StartCoroutine(DelayedHideHand(0.5f));
			}
		}

		private void AddCard(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
		{
			// Cards going to other players and cards from the Unequip source get no controller
			// here.
			if (player != ArmelloEngine.Game.Instance.LocalPlayer)
			{
				return;
			}

			if (cardSource == CardSource.Unequip)
			{
				return;
			}

			// A card that stays in the hand counts as drawn for the card gallery, which shows it as new until it is
			// revealed there. The match audio hears the message first (its handler is added later), so its
			// first-draw sound checks the count before this adds to it.
			if (!card.IsTemporary)
			{
				MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(card.AssetId).IncrementAddToHandCount();
			}

			// Idle cards take the plain add. Any other display state also selects the new card and
			// starts it from CardSpawnPose.
			UICardController cardController = displayState == CardDisplayState.Idle ? AddCard(card, false) : AddCardWithDisplayState(card, displayState);
			if (cardController != null)
			{
				UIPrologueElement prologueElement = cardController.GetComponent<UIPrologueElement>();
				if (prologueElement != null)
				{
					// Each card registers under a key built from its asset id string. RemoveCard
					// deregisters the same element.
					prologueElement.Register(string.Format("PLAYERHAND_CARD_{0}", card.AssetIdString));
				}
			}
		}

		/// <summary>
		/// Removes the card.
		/// </summary>
		/// <returns>The removed card controller. Null if card was not in hand.</returns>
		/// <param name="player">Player.</param>
		/// <param name="card">Card.</param>
		public override UICardController RemoveCard(Player player, Card card)
		{
			// The base class does the removal. Deregistering afterwards leaves no registered key
			// pointing at a card that has left the hand.
			UICardController cardController = base.RemoveCard(player, card);
			if (cardController != null)
			{
				UIPrologueElement prologueElement = cardController.GetComponent<UIPrologueElement>();
				if (prologueElement != null)
				{
					prologueElement.Deregister();
				}
			}

			return cardController;
		}

		private UICardController AddCardWithDisplayState(Card card, CardDisplayState displayState)
		{
			UICardController cardController = AddCard(card, false); 
			// The new card becomes the selected card. Display states not listed below leave it in
			// the state AddCard gave it.
			SelectedCardController = cardController;

			switch (displayState)
			{
				case ArmelloEngine.CardDisplayState.CardDrawFocused:
					cardController.StateMachine.ChangeState<CardDrawFocusState>();
					break;
				case ArmelloEngine.CardDisplayState.Focused:
					cardController.StateMachine.ChangeState<CardFocusState>();
					break;
				case ArmelloEngine.CardDisplayState.Selected:
					cardController.StateMachine.ChangeState<CardSelectedState>();
					break;
			}

			// The pose is applied after the state change, so the card begins its motion from
			// CardSpawnPose.
			CardSpawnPose.ApplyToTransform(cardController.FanElement.transform, false);
			return cardController;
		}

		private void HandleCardInputStateChanged(PlayerInput playerInput)
		{
			switch (playerInput.CardInputState)
			{
				case CardInputState.Active:
				{
					foreach (UICardController cardController in CardControllers)
					{
						cardController.SetEnabled(true);
					}
				}
				break;

				// UnfocusOnly disables the cards just as Inactive does, but Update still builds
				// prompts and handles selection in UnfocusOnly.
				case CardInputState.UnfocusOnly:
				case CardInputState.Inactive:
				{
					foreach (UICardController cardController in CardControllers)
					{
						cardController.SetEnabled(false);
					}
				}
				break;
			}
		}

		public void SetSymbolGlowEnabled(bool glowEnabled)
		{
			foreach (UICardController cardController in CardControllers)
			{
				if (cardController == null)
				{
					continue;
				}
				cardController.SymbolGlowEnabled = glowEnabled;
			}
		}

		/// <summary>
		/// Cards waiting for a message, dropped or equipped are left alone. The excluded card is
		/// skipped, and a null exclusion skips only controllers whose Card is null.
		/// </summary>
		public void SetHandEnabled(bool handEnabled, Card exclusion = null)
		{
			foreach (UICardController cardController in CardControllers)
			{
				if ((cardController.Card != exclusion) &&
					cardController.StateMachine.IsCurrentState<CardWaitForMessageState>() == false &&
					cardController.StateMachine.IsCurrentState<CardDroppedState>()        == false &&
					cardController.StateMachine.IsCurrentState<CardEquippedState>()       == false)
				{
					if (handEnabled)
					{
						cardController.StateMachine.ChangeState<CardIdleState>();
					}
					else
					{
						cardController.StateMachine.ChangeState<CardDisabledState>();
					}
				}
			}
		}

		/// <summary>
		/// Uses the same filter as SetHandEnabled but always moves the matching cards to idle.
		/// </summary>
		private void SetHandIdle(Card exclusion = null)
		{
			foreach (UICardController cardController in CardControllers)
			{
				if ((cardController.Card != exclusion) &&
					cardController.StateMachine.IsCurrentState<CardWaitForMessageState>() == false &&
					cardController.StateMachine.IsCurrentState<CardDroppedState>()        == false &&
					cardController.StateMachine.IsCurrentState<CardEquippedState>()       == false)
				{
					cardController.StateMachine.ChangeState<CardIdleState>();
				}
			}
		}

		/// <summary>
		/// Linear search over the controllers. It logs a warning and returns null when the card has
		/// no controller.
		/// </summary>
		public UICardController GetCardController(Card card)
		{
			Log.Trace(LogTag.Card, "GetCardController: {0} with network id {1}", card.AssetIdString, card.InstanceId);
			foreach (UICardController cardController in CardControllers)
			{
				if (cardController != null && cardController.Card == card)
				{
					return cardController;
				}
			}

			Log.Warn("Couldn't find card controller for card {0} in player's hand - returning null", card.AssetIdString);
			return null;
		}

		public void ResetCardSpawnPose()
		{
			CardSpawnPose.Rotation	= Quaternion.AngleAxis(-180, Vector3.left);
			CardSpawnPose.Position	= Vector3.zero;
			CardSpawnPose.Scale		= Vector3.one * 0.5f;
		}

		/// <summary>
		/// At game end the hand is hidden, its cards disabled and card input made inactive.
		/// </summary>
		private	void	OnEndGame()
		{
			FullOffscreenTween.Hide(null);
			SetHandEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
		}

		private	void OnPlayerStartTurn(ArmelloEngine.Player		player,
									   ArmelloEngine.SimpleTransaction	trans)
		{
			if (player != ArmelloEngine.Game.Instance.LocalPlayer)
			{
				return;
			}

			// Shows the hand only if it is fully off screen, so a hand that is already visible is
			// not re-tweened.
			if (FullOffscreenTween.CurrentState == UIShowHidePoseTween.State.OffScreen)
			{
				FullOffscreenTween.Show(null, null);
			}

			if(_firstTurnStarted == false) 
			{
				_firstTurnStarted = true; 
				SetHandEnabled(true); 
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
			}
		}

		/// <summary>
		/// While the subscription is off, cards that reach the player's hand get no controller from
		/// this class.
		/// </summary>
		public void SetAddCardMessageEnabled(bool messageEnabled)
		{
			if (messageEnabled)
			{
				_messageRegister.Add<ArmelloEngine.Player.Message.AddCardToHand,
									 ArmelloEngine.Player,
									 ArmelloEngine.Card,
									 ArmelloEngine.CardDisplayState,
									 ArmelloEngine.CardSource>					(AddCard);
			}
			else
			{
				_messageRegister.Remove<ArmelloEngine.Player.Message.AddCardToHand,
										ArmelloEngine.Player,
										ArmelloEngine.Card,
										ArmelloEngine.CardDisplayState,
										ArmelloEngine.CardSource>				(AddCard);
			}
		}

		private void OnSelectNextCard()
		{
			SelectNextCard(true);
		}

		private void OnSelectPreviousCard()
		{
			SelectNextCard(false);
		}

		/// <summary>
		/// Returns early unless card input is active and the hand holds cards. Example with 4 cards
		/// at slot 0: next gives 3, and not-next gives (0+1)%4 = 1.
		/// </summary>
		private void SelectNextCard(bool next)
		{
			if (MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState != CardInputState.Active ||
				CardControllers.Count == 0)
			{
				return;
			}

			BaseState currentCardState = SelectedCardController.StateMachine.CurrentState;
			// A focused or selected card hands its exact state type to the card in the new slot
			// and drops back to idle itself. From any other state, the current card is expected to
			// be idle and is simply selected.
			if (currentCardState is CardFocusState || currentCardState is CardSelectedState)
			{
				int cardCount	= CardControllers.Count;
				int fanIndex	= SelectedCardController.FanElement.FanIndex;
				int newIndex;
				if (!next)
				{
					newIndex	= (fanIndex + 1) % cardCount;
				}
				else if (fanIndex == 0)
				{
					newIndex	= cardCount - 1;
				}
				else
				{
					newIndex	= fanIndex - 1;
				}

				// Searches by fan index rather than assuming list position matches the fan slot,
				// since reordering changes fan slots.
				for (int i = 0; i < cardCount; ++i)
				{
					UICardController controller = CardControllers[i];
					if (controller.FanElement.FanIndex == newIndex)
					{
						controller.StateMachine.ChangeState(currentCardState.GetType());
						SelectedCardController.StateMachine.ChangeState<CardIdleState>();
						SelectedCardController = controller;
						return;
					}
				}
				Log.FatalError("Could not find next card in hand");
			}
			else
			{
				Log.Assert(SelectedCardController.StateMachine.CurrentState is CardIdleState);
				SelectedCardController.StateMachine.ChangeState<CardSelectedState>();
			}
		}
	}
}
