/*
 * Holds and shows one card in a hero-shelf slot, taking drops of a single card action
 * (DroppableType) and turning a valid drop into an equip request to the authority. A drop runs
 * through CanDrop, which checks local UI conditions and then the engine's equip validator, and
 * DropItem, which parks the card in a wait-for-message state with a resendable request. The card
 * that is later placed here arrives through GiveUICard, either snapped into place or animated by a
 * tween chain that is stored in _equipCardTweenChain. Closing the shelf forces that chain to
 * finish. ClearUICard and TakeUICard release the card, and the slot's tooltip is enabled only
 * while the slot is empty.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
public class UICardSlot : DropContainer {
	public UICardController UICard { get; private set; }
	public int Index;

	public float CardScale = 0.5f;
	public Vector3 CardOffset = Vector3.zero;
	public Vector3 CardQueueOffset = Vector3.zero;

	public TweenConfig DropTweenConfig;
	public TweenConfig DropQueueTweenConfig;
	public ArmelloEngine.CardAction DroppableType;
	public float ReplacementDelayTime = 1f;

	public ToolTipController ToolTipController {
		get {
			// Caches the lookup, so GetComponent runs only until a ToolTipController is found.
			if (_toolTipController == null) {
				_toolTipController = GetComponent<ToolTipController>();
			}
			return _toolTipController;
		}
	}

	[SerializeField]
	FMODAudioEvent _dropAudio;

	GameObject _highlight;
	MessageRegister _messageRegister;
	/// <summary>
	/// The running equip animation. It is cleared when the chain completes, when the slot is
	/// cleared, or when the shelf finishes closing.
	/// </summary>
	GoTweenChain _equipCardTweenChain;
	ToolTipController _toolTipController;

	void Awake() {
		Log.Trace(LogTag.UI, "UICardSlot.Awake {0}", gameObject.name);
		_messageRegister = new MessageRegister();
#region Register messages
		// Particle effects on the held card are shown only while the hero shelf is open.
		_messageRegister.Add<HeroShelfController.Message.OpenBegin, HeroShelfController, HeroShelfOpenType>(OnOpenHeroShelf);
#endregion

#region Register typed messages
		_messageRegister.Add<HeroShelfController.Message.CloseEnd, HeroShelfController>(OnCloseEndHeroShelf);

#endregion

		_highlight = transform.Find("Highlight").gameObject;
		Log.Assert(_highlight != null);

		_toolTipController = GetComponent<ToolTipController>();
		Log.Assert(ToolTipController != null);
	}

	void Start() {
		SetHighlightVisible(false);
	}

	void OnDestroy() {
		_messageRegister.Clear();

		if (UICard != null) {
			Go.killAllTweensWithTarget(UICard.transform);
		}
	}

	void OnOpenHeroShelf(HeroShelfController heroShelfController, HeroShelfOpenType openType) {
		if (UICard != null) {
			UICard.ShowParticleEffects = true;
		}
	}

	void OnCloseEndHeroShelf(HeroShelfController heroShelfController) {
		if (UICard != null) {
			UICard.ShowParticleEffects = false;
			UICard.HoverSmoke.StopHoverSmoke();
		}

		// Closing the shelf forces any equip animation to its end state.
		if (_equipCardTweenChain != null) {
			_equipCardTweenChain.complete();

			// Re-checked because the completion handler set in GiveUICard may already have
			// destroyed and cleared the field.
			if (_equipCardTweenChain != null) {
				_equipCardTweenChain.destroy();
			}
		}
	}

	public void ClearUICard(bool animate = false) {
		if (UICard != null) {
			// Lowers the outgoing card five depth units below where it was before it burns or is
			// destroyed, for example from 30 to 25.
			int newDepth = UICard.PanelDepth - 5;
			UICard.UpdatePanelDepth(newDepth);
			if (animate) {
				UICard.PlayBurnEffect(null);
			}
			else {
				Destroy(UICard.gameObject);
			}

			if (_equipCardTweenChain != null) {
				_equipCardTweenChain.destroy();
				_equipCardTweenChain = null;
			}
			UICard = null;

			// An empty slot shows its own tooltip again.
			ToolTipController.enabled = true;
		}
		SetHighlightVisible(false);
	}

	/// <summary>
	/// The card is drawn ten depth units above the enclosing panel. For a shelf panel at depth 20
	/// the card goes to 30, and with no parent panel it goes to 10.
	/// </summary>
	public void GiveUICard(UICardController uiCard, bool animate = false) {
		int depth = 0;
		UIPanel shelfPanel = transform.GetComponentInParent<UIPanel>();
		if (shelfPanel) {
			depth = shelfPanel.depth;
		}
		depth += 10;

		// Giving the card that is already held skips the clear, so the same card is only re-placed
		// and never burned.
		if (UICard != uiCard) {
			ClearUICard(animate);
			UICard = uiCard;
		}

		if (UICard != null) {
			// Only cards belonging to the local player's hero are animated. All other cards snap
			// into place.
			animate = animate && uiCard.Creature == Game.Instance.LocalPlayer.Hero;

			if (animate) {
				Message.StartEquipCard.Send(UICard.Card, LogTag.UI);

				UICard.transform.parent = transform;
				UICard.transform.localScale = new Vector3(CardScale, CardScale, CardScale);
				UICard.StateMachine.ChangeState<CardDroppedState>();

				_equipCardTweenChain = new GoTweenChain();

				// First leg: move to the queue position (CardQueueOffset + CardOffset).
				_equipCardTweenChain.append(
					new GoTween(UICard.transform,
								DropQueueTweenConfig.Duration,
								DropQueueTweenConfig.MakeGoTweenConfig().localPosition(CardQueueOffset + CardOffset, false).scale(CardScale, false)));
				// Pads the wait so the second leg starts ReplacementDelayTime after the first leg
				// began. With a delay of 1 and a queue duration of 0.3 the pause is 0.7, and a
				// queue duration of 1.5 gives no pause.
				_equipCardTweenChain.appendDelay(Mathf.Max(0f, ReplacementDelayTime - DropQueueTweenConfig.Duration));
				_equipCardTweenChain.append(
					new GoTween(UICard.transform,
								DropTweenConfig.Duration,
								DropTweenConfig.MakeGoTweenConfig().localPosition(CardOffset, false).scale(CardScale, false)));

				UICard.UpdatePanelDepth(depth);

				// On completion the card is snapped to localPosition zero rather than CardOffset,
				// and EndEquipCard pairs with the StartEquipCard sent above.
				_equipCardTweenChain.setOnCompleteHandler(t => {
					_dropAudio.PlayOneShot();
					UICard.transform.parent = transform;
					UICard.transform.localPosition = Vector3.zero;
					UICard.transform.localScale = new Vector3(CardScale, CardScale, CardScale);
					UICard.StateMachine.ChangeState<CardEquippedState>();

					Message.EndEquipCard.Send(UICard.Card, LogTag.UI);

					_equipCardTweenChain.destroy();
					_equipCardTweenChain = null;
				});

				_equipCardTweenChain.play();
			}
			else {
				UICard.transform.parent = transform;
				UICard.transform.localPosition = Vector3.zero;
				UICard.transform.localScale = new Vector3(CardScale, CardScale, CardScale);
				UICard.UpdatePanelDepth(depth);
				UICard.StateMachine.ChangeState<CardEquippedState>();
			}

			ToolTipController.enabled = false;
		}
	}

	/// <summary>
	/// Moves the held card into the local player's hand at fan index 0.
	/// </summary>
	public void GiveCardToHandController(bool animate = false) {
		var handController = Find.SceneObject<UILocalPlayerHandController>();
		var uiCard = TakeUICard();
		uiCard.FanElement.FanIndex = 0;
		handController.AddCard(uiCard);
	}

	/// <summary>
	/// Detaches the card without destroying it. The caller takes ownership, and null is returned
	/// when the slot is empty.
	/// </summary>
	public UICardController TakeUICard() {
		if (UICard != null) {
			ToolTipController.enabled = true;
			var uiCard = UICard;
			UICard = null;
			return uiCard;
		}

		return null;
	}

	/// <summary>
	/// Passing true while the highlight is already active falls into the else branch and hides it,
	/// which is why OnDragEnter checks activeSelf first. Showing it restarts its tween from the
	/// beginning.
	/// </summary>
	void SetHighlightVisible(bool isVisible) {
		if (!_highlight.activeSelf && isVisible) {
			_highlight.SetActive(true);
			_highlight.GetComponent<UITweener>().ResetToBeginning();
		}
		else {
			_highlight.SetActive(false);
		}
	}

	public override void OnDragEnter(GameObject item) {
		// CanDrop is also evaluated as a log argument here, so its validation errors are presented
		// even when the guard below returns.
		Log.Trace(LogTag.UI, "UICardSlot.OnDragEnter {0} - localPlayerCreature == {1}, CanDrop(card) == {2}",
				  gameObject.name, HeroShelfController.Instance.ShowingLocalPlayerCreature, this.CanDrop(item));
		if (!HeroShelfController.Instance.ShowingLocalPlayerCreature) {
			return;
		}

		var card = item.GetComponent<UICardController>();
		if (card.Card.Action == DroppableType) {
			if (!_highlight.activeSelf) {
				SetHighlightVisible(true);
			}

			// Hover smoke on the card already in the slot shows only when the dragged card could
			// replace it.
			if (UICard != null && CanDrop(item)) {
				UICard.HoverSmoke.StartHoverSmoke(UICard.CardPanel.depth + 5);
			}
		}

		ToolTipController.enabled = false;
	}

	public override void OnDragExit(GameObject item) {
		if (!HeroShelfController.Instance.ShowingLocalPlayerCreature) {
			return;
		}

		if (UICard != null) {
			UICard.HoverSmoke.StopHoverSmoke();
		}

		SetHighlightVisible(false);
		// The tooltip comes back only if the slot holds no card.
		ToolTipController.enabled = UICard == null;
	}

	public override void DropItem(GameObject item) {
		Log.Trace(LogTag.UI, "UICardSlot.DropItem {0} - localPlayerCreature == {1}, CanDrop(card) == {2}",
				  gameObject.name, HeroShelfController.Instance.ShowingLocalPlayerCreature, this.CanDrop(item));
		if (!HeroShelfController.Instance.ShowingLocalPlayerCreature) {
			return;
		}

		var uiCard = item.GetComponent<UICardController>();
		if (CanDrop(item) && uiCard != null) {
			// Records the dropped card as the one awaiting equip confirmation.
			if (HeroShelfController.Instance.ShelfInventoryPanel != null) {
				HeroShelfController.Instance.ShelfInventoryPanel.CardWaitingToEquip = uiCard;
			}

			uiCard.HoverSmoke.StopHoverSmoke();
			var cardWaitForMessageState = uiCard.StateMachine.ChangeState<CardWaitForMessageState>();
			// The request carries the local player id, the card's instance id and this slot's
			// Index. It is stored on the wait state so that state can resend it, and it is sent
			// once immediately.
			System.Action retryAction = () => {
				ArmelloEngine.NetworkGameEvent<NetworkGameEvents.PlayerAttemptEquipCard,
												 ArmelloEngine.PlayerId,
												 ArmelloEngine.InstanceId,
												 int>.SendToAuthority(Game.Instance.LocalPlayer.Info.Id,
																	  uiCard.Card.InstanceId,
																	  Index);
			};
			cardWaitForMessageState.RetryAction = retryAction;
			retryAction();
		}

		// Any validation message shown during the drag is cleared once the drop has been handled.
		var errorController = uiCard.CardValidationErrorController;
		if (errorController != null && errorController.TextLabel != null) {
			errorController.TextLabel.text = string.Empty;
		}
	}

	public override bool NeedsRefresh() {
		return false;
	}

	/// <summary>
	/// Checks run in a fixed order, and the first failure shows its localized message and returns
	/// false. The order is: choosing a king's declaration, viewing another player's shelf, wrong
	/// card action, then card input disabled. Without an error controller these checks are skipped
	/// and only the engine validator decides.
	/// </summary>
	public override bool CanDrop(GameObject item) {
		var card = item.GetComponent<UICardController>();
		var errorController = card.CardValidationErrorController;
		if (errorController != null) {
			if (Game.Instance.KingsDecManager.IsChoosingDeclaration) {
				errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CHOOSINGKINGSDEC);
				return false;
			}
			if (!HeroShelfController.Instance.ShowingLocalPlayerCreature) {
				if (DroppableType == ArmelloEngine.CardAction.Equip) {
					errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDEQUIPPABLEWRONGPLAYER);
				}
				else if (DroppableType == ArmelloEngine.CardAction.Follower) {
					errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDFOLLOWERWRONGPLAYER);
				}
				return false;
			}
			if (card.Card.Action != DroppableType) {
				if (DroppableType == ArmelloEngine.CardAction.Equip) {
					errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDNOTEQUIPPABLE);
				}
				else if (DroppableType == ArmelloEngine.CardAction.Follower) {
					errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_CARDNOTFOLLOWER);
				}
				return false;
			}
			if (!PlayerInput.Instance.PlayCardInputEnabled) {
				errorController.PresentValidationError(StringTable.Strings.VALIDATIONCODE_INPUTDISABLED);
				return false;			
			}
		}

		var context = CreateValidationContext(card.Card);
		// The validator is built knowing whether this slot is already occupied, so a drop onto a
		// full slot is validated as a replacement.
		var validator = new ArmelloEngine.EquipCardValidator.Builder().Build(UICard != null);
		var validationCode = validator.Validate(card.Card, context);
		if (errorController != null && validationCode != ArmelloEngine.ValidationCode.IsValid) {
			errorController.PresentValidationError(validationCode.ToLocalizedString());
			return false;
		}
		return validationCode == ArmelloEngine.ValidationCode.IsValid;
	}

	/// <summary>
	/// Every drop onto a slot asks for confirmation before it goes ahead.
	/// </summary>
	public override bool DropRequiresConfirmation(GameObject item) {
		return true;
	}

	public override Vector3 CalculatePosition(Vector3 worldPos) {
		return worldPos;
	}

	public override Pose GetRelativePose(Vector3 worldPos) {
		return Pose.Identity;
	}

	Dictionary<string, object> CreateValidationContext(ArmelloEngine.Card card) {
		return ArmelloEngine.EquipCardValidator.MakeContext(Game.Instance.LocalPlayer, card);
	}

	/// <summary>
	/// Sent only on the animated equip path in GiveUICard: StartEquipCard when the chain is built
	/// and EndEquipCard when it completes.
	/// </summary>
	public class Message {
		public class StartEquipCard : IMessage<StartEquipCard, ArmelloEngine.Card> {}
		public class EndEquipCard : IMessage<EndEquipCard, ArmelloEngine.Card> {}
	}
}

}
