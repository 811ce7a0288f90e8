/*
 * Waits for the player action that ends a piece of focus advice, then completes that advice's
 * transaction. A caller looks up a trigger in the dictionary and invokes its Register method. The
 * method stores and accepts the transaction, then subscribes one or more message handlers through
 * the shared MessageRegister. When a handler sees the matching message, it completes the
 * transaction, clears the stored reference and unsubscribes itself. Every trigger shares the one
 * stored transaction, so only one trigger can be waiting at a time.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public static class FocusAdviceEndTriggerDelegates
	{
		/// <summary>
		/// Pending transaction for the trigger currently being watched; set by each Register method
		/// and cleared to null once that trigger fires.
		/// </summary>
		static SimpleTransaction _onCompleteTransaction;
		/// <summary>
		/// Card the EquipCard and PlayCard triggers are waiting for; the other triggers never read
		/// it.
		/// </summary>
		static GameDatabaseAssetId _cardAssetId;

		/// <summary>
		/// Maps each trigger to the method that starts watching for it. All seven methods share one
		/// signature, so the caller can invoke any entry the same way whether or not it needs the
		/// card id.
		/// </summary>
		public static Dictionary<FocusAdviceEndTrigger, FocusAdviceEndTriggerDelegate> FocusAdviceEndTriggerDelegateDictionary = new Dictionary<FocusAdviceEndTrigger, FocusAdviceEndTriggerDelegate>()
		{
			{ FocusAdviceEndTrigger.OpenHeroShelfInventory, RegisterOpenHeroShelfInventory },
			{ FocusAdviceEndTrigger.EquipCard, RegisterEquipCard },
			{ FocusAdviceEndTrigger.EquipAnyTwoCards, RegisterEquipAnyTwoCards },
			{ FocusAdviceEndTrigger.PlayCard, RegisterPlayCard },
			{ FocusAdviceEndTrigger.EndTurn, RegisterEndTurn },
			{ FocusAdviceEndTrigger.RollDice, RegisterRollDice },
			{ FocusAdviceEndTrigger.ChooseQuestAction, RegisterChooseQuestAction },
		};

		static MessageRegister _messageRegister = new MessageRegister();

		/// <summary>
		/// Drops every subscription still held by the register, so no pending handler fires after
		/// this; the stored transaction field is not touched.
		/// </summary>
		public static void Reset()
		{
			_messageRegister.Clear();
		}

		static void RegisterOpenHeroShelfInventory(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			// Accept marks the transaction as taken on as soon as watching starts; Complete is
			// called later, from the handler.
			_onCompleteTransaction.Accept();
			_messageRegister.Add<HeroShelfController.Message.ActivateShelfInfoPanel, HeroShelfInfoPanel>(CheckHeroShelfInventoryActivated);
		}

		static void CheckHeroShelfInventoryActivated(HeroShelfInfoPanel heroShelfInfoPanel)
		{
			// Other shelf panels leave the subscription in place, so the handler keeps waiting
			// until the inventory panel specifically is shown.
			if (heroShelfInfoPanel == HeroShelfInfoPanel.Inventory)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
				_messageRegister.Remove<HeroShelfController.Message.ActivateShelfInfoPanel, HeroShelfInfoPanel>(CheckHeroShelfInventoryActivated);
			}
		}

		/// <summary>
		/// Completes only when the local player equips a card whose asset id matches the given one;
		/// equipping anything else leaves the trigger waiting.
		/// </summary>
		static void RegisterEquipCard(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_cardAssetId = cardAssetId;
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardEquipped);
		}

		/// <summary>
		/// Any of four actions counts as using the card: playing it on a creature, on a tile, as a
		/// peril, or burning it. Whichever matching message arrives first completes the trigger.
		/// </summary>
		static void RegisterPlayCard(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_cardAssetId = cardAssetId;
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, SimpleTransaction>(CheckCardPlayedOnCreature);
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
			// PlayCardAsPeril sends the same argument types as PlayCardOnTile, so it reuses the
			// tile handler.
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardBurnt);
		}

		static void CheckCardPlayedOnCreature(ITurnTaker player, RaldeRa.ArmelloEngine.Card card, Creature targetCreature, SimpleTransaction trans)
		{
			// Events from other players, or for other cards, are ignored and the subscriptions
			// stay live.
			if (player == Game.Instance.LocalPlayer && card.AssetId == _cardAssetId)
			{
				// All four subscriptions are removed together, so a later play or burn of the same
				// card cannot complete the already cleared transaction a second time. The other
				// two play handlers below repeat this same teardown.
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, SimpleTransaction>(CheckCardPlayedOnCreature);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardBurnt);
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
		}

		static void CheckCardPlayedOnTile(ITurnTaker player, RaldeRa.ArmelloEngine.Card card, Tile targetTile, SimpleTransaction trans)
		{
			if (player == Game.Instance.LocalPlayer && card.AssetId == _cardAssetId)
			{
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, SimpleTransaction>(CheckCardPlayedOnCreature);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardBurnt);
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
		}

		static void CheckCardBurnt(RaldeRa.ArmelloEngine.Player player, RaldeRa.ArmelloEngine.Card card)
		{
			if (player == Game.Instance.LocalPlayer && card.AssetId == _cardAssetId)
			{
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, SimpleTransaction>(CheckCardPlayedOnCreature);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, SimpleTransaction>(CheckCardPlayedOnTile);
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardBurnt);
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
		}

		static void CheckCardEquipped(RaldeRa.ArmelloEngine.Player player, RaldeRa.ArmelloEngine.Card card)
		{
			if (player == Game.Instance.LocalPlayer && card.AssetId == _cardAssetId)
			{			
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(CheckCardEquipped);
			}
		}

		/// <summary>
		/// Waits for the local hero to have two equipped items at once, whichever cards they are;
		/// the card id argument is not stored.
		/// </summary>
		static void RegisterEquipAnyTwoCards(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(EquipSwordAndShield);
		}

		static void EquipSwordAndShield(RaldeRa.ArmelloEngine.Player player, RaldeRa.ArmelloEngine.Card card)
		{
			// The count is checked after each EquipCard message. For example, the first equip
			// gives a count of 1 and is ignored, and the second gives 2 and completes. A count
			// above 2 does not match either.
			if (player == Game.Instance.LocalPlayer && player.Hero.EquippedItems.Count == 2)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card>(EquipSwordAndShield);
			}
		}

		static void RegisterEndTurn(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.EndTurn, RaldeRa.ArmelloEngine.Player>(EndTurn);
		}

		static void EndTurn(RaldeRa.ArmelloEngine.Player player)
		{
			if (player == Game.Instance.LocalPlayer)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
				_messageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.EndTurn, RaldeRa.ArmelloEngine.Player>(EndTurn);
			}
		}

		/// <summary>
		/// Completes on the first dice launch message received. The handler does not check which
		/// player, side or event it was.
		/// </summary>
		static void RegisterRollDice(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_messageRegister.Add<RaldeRa.ArmelloEngine.Game.Message.NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>(RollDice);
		}

		static void RollDice(NetworkGameEvent gameEvent, SimpleTransaction transaction, InstanceId id, Side side, NetworkDiceLaunchInfo[] info)
		{
			_onCompleteTransaction.Complete();
			_onCompleteTransaction = null;
			_messageRegister.Remove<RaldeRa.ArmelloEngine.Game.Message.NetworkLaunchDice, NetworkGameEvent, SimpleTransaction, InstanceId, Side, NetworkDiceLaunchInfo[]>(RollDice);
		}

		/// <summary>
		/// Completes on the first quest action card selection; this message carries no arguments to
		/// filter on.
		/// </summary>
		static void RegisterChooseQuestAction(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			_messageRegister.Add<UIQuestDialoguePanel.Message.ActionCardSelected>(ChooseQuestAction);
		}

		static void ChooseQuestAction()
		{
			_onCompleteTransaction.Complete();
			_onCompleteTransaction = null;
			_messageRegister.Remove<UIQuestDialoguePanel.Message.ActionCardSelected>(ChooseQuestAction);
		}
	}
}
