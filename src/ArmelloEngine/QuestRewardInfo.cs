/*
 * Describes a quest reward and carries it out through the deck and loadout managers. Type decides
 * which fields apply, and the Hideable attributes show each field only for its type.
 * ChooseAndExcludeRewardCard reserves a card by excluding it and returns the card's id.
 * IncludeReservedCard puts that card back, and ApplyLoadoutItemToCreature equips the item and
 * announces it.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class QuestRewardInfo
	{
		public class Message
		{
			public class ApplyLoadoutItem : IMessage<QuestRewardInfo.Message.ApplyLoadoutItem, QuestRewardInfo, Creature>
			{
			}
		}

		public QuestRewardType Type;

		[Hideable("Type", new object[]
		{
			QuestRewardType.RandomCard
		}, HideableAttributeType.ShowIfFound)]
		public CardType CardType;

		[Hideable("Type", new object[]
		{
			QuestRewardType.Stat
		}, HideableAttributeType.ShowIfFound)]
		public CreatureStatsType StatType;

		[Hideable("Type", new object[]
		{
			QuestRewardType.Stat
		}, HideableAttributeType.ShowIfFound)]
		public int StatValue;

		[HideableGameDatabaseAssetIdPopup(typeof(CardAsset), "Type", new object[]
		{
			QuestRewardType.SpecificCard
		}, HideableAttributeType.ShowIfFound)]
		public GameDatabaseAssetId CardAssetId;

		[HideableGameDatabaseAssetIdPopup(typeof(LoadoutItemAsset), "Type", new object[]
		{
			QuestRewardType.LoadoutItem
		}, HideableAttributeType.ShowIfFound)]
		public GameDatabaseAssetId LoadoutItemAssetId;

		[Hideable("Type", new object[]
		{
			QuestRewardType.LoadoutItem
		}, HideableAttributeType.ShowIfFound)]
		public GameplayEffectConfig RewardEffectConfig;

		public QuestRewardInfo()
		{
		}

		/// <summary>
		/// Only Type, CardType, StatType and StatValue are copied; both asset ids and
		/// RewardEffectConfig stay at their defaults in the copy.
		/// </summary>
		public QuestRewardInfo(QuestRewardInfo other)
		{
			this.Type = other.Type;
			this.CardType = other.CardType;
			this.StatType = other.StatType;
			this.StatValue = other.StatValue;
		}

		/// <summary>
		/// Returns InstanceId.Invalid for any other Type, for a SpecificCard with an invalid asset
		/// id, or when no card is found.
		/// </summary>
		public InstanceId ChooseAndExcludeRewardCard()
		{
			InstanceId result = InstanceId.Invalid;
			if (this.Type == QuestRewardType.RandomCard)
			{
				// The next card of CardType is peeked and then excluded under the local player's
				// id, which reserves it. An empty result only logs a warning.
				Card card = Game.Instance.DeckManager.PeekNextCardFromDeck(this.CardType);
				if (card != null)
				{
					result = card.InstanceId;
					Game.Instance.DeckManager.ExcludeCardAsAuthority(result, Game.Instance.LocalPlayer.Info.Id);
				}
				else
				{
					Log.Warn(LogTag.Quest, "No card peeked when getting random card for deck type {0}", new object[]
					{
						this.CardType
					});
				}
			}
			else if (this.Type == QuestRewardType.SpecificCard && this.CardAssetId != GameDatabaseAssetId.Invalid)
			{
				// The search runs in this order: an included copy, which is then excluded;
				// otherwise an already excluded copy, left where it is; otherwise a new temporary
				// card with a fresh instance id.
				Card card = Game.Instance.DeckManager.PeekCard(this.CardAssetId, CardLocation.Included);
				if (card != null)
				{
					Game.Instance.DeckManager.ExcludeCardAsAuthority(card.InstanceId, Game.Instance.LocalPlayer.Info.Id);
				}
				else
				{
					card = Game.Instance.DeckManager.PeekCard(this.CardAssetId, CardLocation.Excluded);
				}
				if (card == null)
				{
					card = Game.Instance.DeckManager.CreateTemporaryCardAsAuthority(this.CardAssetId, Game.Instance.GenerateInstanceId());
				}
				if (card != null)
				{
					result = card.InstanceId;
				}
				else
				{
					Log.Warn(LogTag.Quest, "No card found when getting specific card for CardAssetId:{0}", new object[]
					{
						this.CardAssetId
					});
				}
			}
			return result;
		}

		public void IncludeReservedCard(InstanceId cardInstanceId)
		{
			// An Invalid id, which is what ChooseAndExcludeRewardCard returns when nothing was
			// reserved, is ignored, so its result can be passed straight back.
			if (cardInstanceId != InstanceId.Invalid)
			{
				Game.Instance.DeckManager.IncludeCardAsAuthority(cardInstanceId);
			}
		}

		public void ApplyLoadoutItemToCreature(Creature creature)
		{
			LoadoutItem loadoutItem = EngineDataManager.Instance.GetLoadoutItem(this.LoadoutItemAssetId);
			// If no loadout item exists for LoadoutItemAssetId, nothing is equipped and no message
			// is sent.
			if (loadoutItem != null)
			{
				creature.EquipLoadoutItem(loadoutItem);
				QuestRewardInfo.Message.ApplyLoadoutItem.Send(this, creature, LogTag.Gameplay);
			}
		}
	}
}
