/*
 * Base class for an on-screen hand of cards that keeps CardControllers, the selected card and the
 * fan layout in step. Cards enter through the AddCard overloads, which reparent them, set their
 * layer and state, and register them with the fan. They leave through RemoveCard, which a
 * RemoveCardFromHand message also triggers. Subclasses supply the owning player and react when
 * card burning starts. When burning completes for that player's hero, the hand tweens fully
 * offscreen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {

public abstract class UIHandController : MonoBehaviour {
	public List<UICardController> CardControllers { get; private set; }
	public UICardController SelectedCardController { get; protected set; }

	public UIShowHidePoseTween FullOffscreenTween;
	protected MessageRegister _messageRegister;
	protected UIFanLayout _fanLayout;
	[SerializeField]
	CardLayer _cardLayer;
	/// <summary>
	/// Setting the layer also re-layers every card already in the hand. Cards added later get it in
	/// AddCard.
	/// </summary>
	public CardLayer CardLayer {
		get { return _cardLayer; }
		set {
			_cardLayer = value;
			foreach (UICardController card in CardControllers) {
				card.SetLayer(_cardLayer);
			}
		}
	}

	abstract protected Player _player { get; }

	/// <summary>
	/// Creates the card list, so cards cannot be added before Awake has run.
	/// </summary>
	protected void Awake() {
		CardControllers = new List<UICardController>();
		_fanLayout = GetComponent<UIFanLayout>();

		_messageRegister = new MessageRegister();
#region Register messages
		_messageRegister.Add<Player.Message.RemoveCardFromHand, Player, Card>(RemoveCardInternal);

#endregion

#region Register typed messages
		_messageRegister.Add<Creature.Message.StartCardBurning, Creature, CardBurnContext>(StartCardBurning);
		_messageRegister.Add<Creature.Message.CompleteCardBurning, Creature, CardBurnContext>(CompleteCardBurning);
#endregion
	}

	protected void OnDestroy() {
		_messageRegister.Clear();
	}

	/// <summary>
	/// Selects the given card only if it belongs to this hand and is in the list. Otherwise the
	/// selection falls back to the first card, or to null when the hand is empty.
	/// </summary>
	public void SetSelectedCardController(UICardController cardController) {
		if (cardController.HandController == this) {
			foreach (var c in CardControllers) {
				if (c == cardController) {
					SelectedCardController = c;
					return;
				}
			}
		}
		if (CardControllers.Count > 0) {
			SelectedCardController = CardControllers[0];
		}
		else {
			SelectedCardController = null;
		}
	}

	protected virtual UICardController AddCard(Card card, bool backOnly) {
		var cardController = backOnly
			? UICardController.CreateBack(card, _player.Hero)
			: UICardController.Create(card, _player.Hero);

		// Assigning transform.parent keeps the world scale, which would change localScale, so the
		// card's own local scale is saved and restored.
		var parentScale = cardController.transform.localScale;
		cardController.transform.parent = transform;
		cardController.transform.localPosition = Vector3.zero;
		cardController.transform.localScale = parentScale;
		cardController.SetLayer(_cardLayer);

		AddCard(cardController);

		return cardController;
	}

	/// <summary>
	/// The first card added to a hand with no selection becomes selected, and each added card is
	/// reset to the idle state.
	/// </summary>
	public void AddCard(UICardController cardController) {
		CardControllers.Add(cardController);
		cardController.HandController = this;
		if (SelectedCardController == null) {
			SelectedCardController = cardController;
		}
		cardController.StateMachine.ChangeState<CardIdleState>();
		_fanLayout.RegisterElement(cardController.FanElement);
	}


	protected void AddCards(IEnumerable<Card> addedCards, bool backOnly) {
		foreach (var card in addedCards) {
			AddCard(card, backOnly);
		}
	}

	void RemoveCardInternal(Player player, Card card) {
		RemoveCard(player, card);
	}

	/// <summary>
	/// Matches the first controller whose Card is the same reference. Returns null if there is
	/// none. The removed controller is not destroyed, and the caller decides its fate.
	/// </summary>
	public virtual UICardController RemoveCard(Player player, Card card) {
		Log.Trace(LogTag.Card, "Removing card: {0}", card.AssetIdString);
		int index = CardControllers.FindIndex(c => c.Card == card);

		if (index == -1) {
			Log.Trace(LogTag.Card, "No card '{0}' found in hand.", card.AssetIdString);
			return null;
		}

		var cardController = CardControllers[index];

		var fanElement = cardController.GetComponent<UIFanElement>();
		_fanLayout.DeregisterElement(fanElement);

		CardControllers.RemoveAt(index);
		// Removing the selected card moves the selection to the first remaining card, or to null.
		if (SelectedCardController == cardController) {
			if (CardControllers.Count > 0) {
				SelectedCardController = CardControllers[0];
			}
			else {
				SelectedCardController = null;
			}
		}
		return cardController;
	}

	/// <summary>
	/// While disabled, RemoveCardFromHand messages no longer remove cards from this hand.
	/// </summary>
	public void SetRemoveMessageEnabled(bool removeMessageEnabled) {
		if (removeMessageEnabled) {
			_messageRegister.Add<Player.Message.RemoveCardFromHand, Player, Card>(RemoveCardInternal);
		}
		else {
			_messageRegister.Remove<Player.Message.RemoveCardFromHand, Player, Card>(RemoveCardInternal);
		}
	}

	protected virtual void CompleteCardBurning(Creature creature, CardBurnContext cardBurnContext) {
		if (_player != null && creature == _player.Hero) {
			FullOffscreenTween.Hide();
		}
	}

	protected abstract void StartCardBurning(Creature creature, CardBurnContext cardBurnContext);

	/// <summary>
	/// Skips entries that compare equal to null, such as already-destroyed objects. Each remaining
	/// card is untagged and deactivated before Destroy, which takes effect only at the end of the
	/// frame.
	/// </summary>
	protected void ClearHand() {
		foreach (UICardController c in CardControllers) {
			if (c == null) {
				continue;
			}
			_fanLayout.DeregisterElement(c.FanElement);
			c.tag = "Untagged";
			c.gameObject.SetActive(false);
			UnityEngine.Object.Destroy(c.gameObject);
		}
		CardControllers.Clear();
		SelectedCardController = null;
	}
}
}
