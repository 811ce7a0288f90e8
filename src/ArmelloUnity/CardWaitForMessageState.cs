/*
 * Keeps a dragged card out of the fan while its play or equip request waits for the authority's
 * reply. StateEnter disables the collider, subscribes handlers to success and failure messages and
 * starts a delayed wait notice, and StateExit undoes each of those steps. A failure message for
 * this card returns it to CardIdleState. A success message destroys its GameObject. An authority
 * switch calls RetryAction again so the request reaches the new authority.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;
using System.Collections;
using System;

namespace RaldeRa.ArmelloUnity
{
	public class CardWaitForMessageState : CardState
	{
		private BoxCollider _boxCollider;
		private MessageRegister _messageRegister;

		/// <summary>
		/// The drop adapter that entered this state sets this to send the request, and
		/// AuthoritySwitched calls it again. If it is left null, an authority switch resends
		/// nothing.
		/// </summary>
		public Action RetryAction;

		/// <summary>
		/// This is the number of seconds after entry before the network-wait message shows; leaving
		/// the state sooner stops the coroutine, so no message appears.
		/// </summary>
		public float DisplayMessageDelay = 0.5f;

		/// <summary>
		/// This hides CardState.Awake rather than overriding it, so base.Awake must be called here
		/// or UIController stays null.
		/// </summary>
		protected void Awake()
		{
			base.Awake();
			_boxCollider = GetComponentInChildren<BoxCollider>();
			_messageRegister = new MessageRegister();
		}

		/// <summary>
		/// Clear drops any handlers that are still registered when the object is destroyed.
		/// </summary>
		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// An equip success destroys this card only when it is neither the shelf's card waiting to
		/// equip nor the card controller in the target slot, because the shelf may still be using
		/// this controller.
		/// </summary>
		private void HandleEquipCardSuccess(Creature creature, Card card, int slotIndex)
		{
			if (UIController.Card == card)
			{
				ShelfInventoryPanel shelfInventoryPanel = HeroShelfController.Instance.ShelfInventoryPanel;
				if (shelfInventoryPanel.CardWaitingToEquip != UIController && shelfInventoryPanel.GetCardControllerInSlot(card.Type, slotIndex) != UIController)
				{
					Destroy(gameObject);
				}
			}
		}

		private void HandleEquipCardFailed(Player player, Card card)
		{
			if (UIController.Card == card)
			{
				StateMachine.ChangeState<CardIdleState>();
			}
		}

		/// <summary>
		/// This also handles PlayCardAsPerilFailed, whose parameters match.
		/// </summary>
		private void HandlePlayCardOnTileFailed(Player player, Card card, Tile tile)
		{
			if (UIController.Card == card)
			{
				StateMachine.ChangeState<CardIdleState>();
			}
		}

		private void HandlePlayCardOnCreatureFailed(Player player, Card card, Creature targetCreature)
		{
			if (UIController.Card == card)
			{
				StateMachine.ChangeState<CardIdleState>();
			}
		}

		/// <summary>
		/// This is shared by the PlayCardAsPeril and PlayCardOnTile successes, and the card's UI
		/// object is destroyed rather than returned to the fan.
		/// </summary>
		private void HandlePlayCardOnTileSuccess(ITurnTaker turnTaker, Card card, Tile tile, SimpleTransaction transaction)
		{
			if (UIController.Card == card)
			{
				Destroy(gameObject);
			}
		}

		private void HandlePlayCardOnCreatureSuccess(ITurnTaker turnTaker, Card card, Creature targetCreature, SimpleTransaction transaction)
		{
			if (UIController.Card == card)
			{
				Destroy(gameObject);
			}
		}

		private void OnAuthoritySwitched(PlayerId newAuthorityPlayerId, PlayerId oldAuthorityPlayerId)
		{
			if (RetryAction != null)
			{
				RetryAction();
			}
		}

		public override void StateEnter()
		{
			Log.Trace(LogTag.Input, "CardWaitForMessageState::StateEnter");
			_boxCollider.enabled = false;
			UIController.FanElement.SetState(CardDisplayState.WaitForMessage);
			UIController.FanElement.RemoveFromFan();
			_messageRegister.Add<Player.Message.EquipCardFailed, Player, Card>(HandleEquipCardFailed);
			_messageRegister.Add<Player.Message.PlayCardAsPerilFailed, Player, Card, Tile>(HandlePlayCardOnTileFailed);
			_messageRegister.Add<Player.Message.PlayCardOnTileFailed, Player, Card, Tile>(HandlePlayCardOnTileFailed);
			_messageRegister.Add<Player.Message.PlayCardOnCreatureFailed, Player, Card, Creature>(HandlePlayCardOnCreatureFailed);
			_messageRegister.Add<Creature.Message.EquipCard, Creature, Card, int>(HandleEquipCardSuccess);
			_messageRegister.Add<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(HandlePlayCardOnTileSuccess);
			_messageRegister.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(HandlePlayCardOnTileSuccess);
			_messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(HandlePlayCardOnCreatureSuccess);
			_messageRegister.Add<Game.Message.AuthoritySwitched, PlayerId, PlayerId>(OnAuthoritySwitched);
			UIController.CardGlowEnabled = UICardController.CardGlowState.BothOn;
			// The coroutine is started by name so StateExit can stop it with
			// StopCoroutine(string).
			StartCoroutine("DisplayWaitMessageAfterDelay");
		}

		private IEnumerator DisplayWaitMessageAfterDelay()
		{
			// If StateExit runs during this wait, the coroutine is stopped and nothing is shown.
			yield return new WaitForSeconds(DisplayMessageDelay);

			// If we're still entered after delay, show message.
			var validationErrorController = UIController.CardValidationErrorController;
			if (validationErrorController != null)
			{
				validationErrorController.PresentValidationError("VALIDATIONCODE_WAITFORNETWORK");
			}
		}

		public override void StateExit()
		{
			StopCoroutine("DisplayWaitMessageAfterDelay");
			Log.Trace(LogTag.Input, "CardWaitForMessageState::StateExit");
			UIController.FanElement.AddToFan(false);
			_boxCollider.enabled = true;
			// This removes the same nine handlers StateEnter added; one left behind would keep
			// reacting to messages after the card has moved to another state.
			_messageRegister.Remove<Creature.Message.EquipCard, Creature, Card, int>(HandleEquipCardSuccess);
			_messageRegister.Remove<Player.Message.EquipCardFailed, Player, Card>(HandleEquipCardFailed);
			_messageRegister.Remove<Player.Message.PlayCardAsPerilFailed, Player, Card, Tile>(HandlePlayCardOnTileFailed);
			_messageRegister.Remove<Player.Message.PlayCardOnTileFailed, Player, Card, Tile>(HandlePlayCardOnTileFailed);
			_messageRegister.Remove<Player.Message.PlayCardOnCreatureFailed, Player, Card, Creature>(HandlePlayCardOnCreatureFailed);
			_messageRegister.Remove<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>(HandlePlayCardOnTileSuccess);
			_messageRegister.Remove<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>(HandlePlayCardOnTileSuccess);
			_messageRegister.Remove<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(HandlePlayCardOnCreatureSuccess);
			_messageRegister.Remove<Game.Message.AuthoritySwitched, PlayerId, PlayerId>(OnAuthoritySwitched);

			var validationErrorController = UIController.CardValidationErrorController;
			// The message is hidden only if it is already showing, that is, when the reply took
			// longer than DisplayMessageDelay.
			if (validationErrorController != null && validationErrorController.IsVisible)
			{
				validationErrorController.PrepareToHideValidationError();
			}

			UIController.CardGlowEnabled = UICardController.CardGlowState.Off;
		}
	}
}
