using System;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine.Serialization;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class Card : EngineData, ISerializationCallbackReceiver
	{
		public static class Message
		{
			public class SymbolChanged : IMessage<SymbolChanged, Card> { }
			public class CostChanged : IMessage<CostChanged, Card, Creature> { }
		}

		public CardType Type;
		public int DeckCount;
		public DiceSymbol OriginalSymbol;

		public string AssetIdString = string.Empty;

		public CardAction Action;

		[Hideable("Action", new object[] { CardAction.Instant, CardAction.Peril }, HideableAttributeType.ShowIfFound)]
		public CardTargetType TargetType;

		[EnumMask("TargetType", new object[] { CardTargetType.Creature, CardTargetType.CreatureAndTile }, HideableAttributeType.ShowIfFound)]
		public CardCreatureTarget CreatureTarget;

		[EnumMask("TargetType", new object[] { CardTargetType.Tile, CardTargetType.EmptyTile, CardTargetType.CreatureAndTile }, HideableAttributeType.ShowIfFound)]
		public TileTypeFlags TileTarget;

		[Hideable("TargetType", new object[] { CardTargetType.Creature, CardTargetType.CreatureAndTile }, HideableAttributeType.ShowIfFound)]
		public bool GrantsBountyOnKingsGuard;

		public CardCost Cost;

		[Hideable("Action", new object[] { CardAction.Instant, CardAction.Peril }, HideableAttributeType.ShowIfFound)]
		[SerializeField, FormerlySerializedAs("Range")]
		int _range;

		[Hideable("Action", new object[] { CardAction.Peril }, HideableAttributeType.ShowIfFound)]
		public CreatureStatsType PerilStat;

		[HideableList("Action", new object[] { CardAction.Peril }, HideableAttributeType.ShowIfFound)]
		public HideableList_DiceSymbol PerilSymbols;

		public AICardEffectValidator AIEffectValidator;
		public AIBeneficialValidator AIBeneficialValidator;
		public CardEffect[] Effects = new CardEffect[0];

		public bool Beneficial;				// should AI value this card positively or negatively?
		public bool ExcludeFromDeck;		// never include in deck unless specified (FIND_CARD_AND_DEGRADE effect)
		public bool IsCooperative;

		/// <summary>
		/// Each call creates a new instance id, so every copy is a distinct card instance.
		/// </summary>
		public Card(Card card, bool isTemporary = false) : this(card, Game.Instance.GenerateInstanceId(), isTemporary) {}

		public Card(Card card, InstanceId instanceId, bool isTemporary = false) : this(card, new CardInstanceData(instanceId, isTemporary, card.OriginalSymbol)) {}

		public Card(Card card, CardInstanceData instanceData) : base(card)
		{
			// Instance data is copied so that symbol and skin changes stay on this instance.
			InstanceData = new CardInstanceData(instanceData);
			AssetIdString = card.AssetIdString;
			Type = card.Type;
			DeckCount = card.DeckCount;
			OriginalSymbol = card.OriginalSymbol;
			Action = card.Action;
			TargetType = card.TargetType;
			CreatureTarget = card.CreatureTarget;
			TileTarget = card.TileTarget;
			GrantsBountyOnKingsGuard = card.GrantsBountyOnKingsGuard;
			Cost = card.Cost;
			_range = card._range;
			PerilStat = card.PerilStat;
			PerilSymbols = new HideableList_DiceSymbol(card.PerilSymbols);
			AIEffectValidator = card.AIEffectValidator;
			AIBeneficialValidator = card.AIBeneficialValidator;
			Beneficial = card.Beneficial;
			ExcludeFromDeck = card.ExcludeFromDeck;
			IsCooperative = card.IsCooperative;

			// copy effect array and configs to new instance
			Effects = new CardEffect[card.Effects.Length];
			for (int i = 0, n = card.Effects.Length; i < n; ++i)
			{
				Effects[i] = new CardEffect(card.Effects[i]);
			}
		}

		// instance-specific state, null if card is asset definition
		public CardInstanceData InstanceData { get; private set; }

		/// <summary>
		/// InstanceId and IsTemporary require InstanceData and so can only be used on instances,
		/// not on asset definitions.
		/// </summary>
		public InstanceId InstanceId { get { return InstanceData.InstanceId; } }
		public DiceSymbol Symbol { get { return InstanceData != null ? InstanceData.Symbol : OriginalSymbol; } }
		public bool IsTemporary { get { return InstanceData.IsTemporary; } }

		public int SkinIndex { get { return InstanceData != null ? InstanceData.SkinIndex : -1; } }

		// equippable item meaning items + treasures, as opposed to treasures that have been unlocked or status effect buffs that use items and treasures as input
		public bool IsEquippableItem { get { return IsCardTypeEquippableItem(Type); } }
		public static bool IsCardTypeEquippableItem(CardType type)
		{
			return type == CardType.Item || type == CardType.Treasure || type == CardType.KingTreasure;
		}

		public bool ReservedForNetworkEvent { get; set; }

		public bool HasRange { get { return Type == CardType.Spell || _range > 0; } }
		/// <summary>
		/// Spells use the caster's Spirit as range; other cards use their fixed _range, where 0
		/// means no range.
		/// </summary>
		public int GetRange(CreatureStats stats) { return Type == CardType.Spell ? stats.Spirit : _range; }

		/// <summary>
		/// Reset the symbol if the card was permanently modified, for example when it's placed in the hand
		/// after being used for the Magician's Crystal Ball
		/// </summary>
		public void ResetSymbol()
		{
			InstanceData.Symbol = OriginalSymbol;
			InstanceData.PreviousSymbol = OriginalSymbol;
		}

		/// <summary>
		/// Modify the symbol and mark it as the new PreviousSymbol, effectively making it non-temporary. This matters
		/// for keeping track of card condition changes as well as for deciding whether or not to post symbol change
		/// announcements in the net message queue. See <see cref="ChangeSymbolTemporarily(Hero)"/>
		/// </summary>
		public void ChangeSymbolPermanently(DiceSymbol newSymbol)
		{
			InstanceData.Symbol = newSymbol;
			InstanceData.PreviousSymbol = newSymbol;
			IMessage<Message.SymbolChanged, Card>.Send(this);
		}

		/// <summary>
		/// Modify the symbol temporarily. The symbol is changed but PreviousSymbol remains unchanged, so it
		/// will revert back to PreviousSymbol as soon as <see cref="ChangeSymbolTemporarily(Hero)"/> is called.
		/// </summary>
		public void ChangeSymbolTemporarily(DiceSymbol newSymbol)
		{
			InstanceData.Symbol = newSymbol;
			IMessage<Message.SymbolChanged, Card>.Send(this);
		}

		/// <summary>
		/// Re-evaluate the symbol's effective symbol, taking into account any elixir/blessing status effects
		/// that are currently applied to the card's previous symbol. The symbol reverts back to the previous
		/// symbol if it was previously changed via <see cref="ChangeSymbolTemporarily(DiceSymbol)"/>, and
		/// this method allows the effective symbol to change again if the hero acquires new elixir/blessing
		/// status effects or loses them.
		/// </summary>
		public void ChangeSymbolTemporarily(Hero hero)
		{
			// Derives the effective symbol from PreviousSymbol rather than the current symbol, so
			// repeated calls do not stack status-effect changes.
			DiceSymbol newSymbol = hero.StatusEffectList.CardSymbolChange(InstanceData.PreviousSymbol);
			if (Symbol != newSymbol)
			{
				if (newSymbol != InstanceData.PreviousSymbol)
				{
					Log.Warn(LogTag.Card, "Reverting temporary symbol change on card {0} to something that wasn't the previous symbol", this);
				}
				InstanceData.Symbol = newSymbol;
				IMessage<Message.SymbolChanged, Card>.Send(this);
			}
		}

		public void UpdateCost(Hero hero)
		{
			IMessage<Message.CostChanged, Card, Creature>.Send(this, hero);
		}

		public bool IsRelevantInCombat
		{
			get
			{
				foreach (CardEffect effect in Effects)
				{
					if (effect.StatusEffectConfig != null && effect.StatusEffectConfig.IsRelevantInCombat)
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IsValidToCopy
		{
			get
			{
				foreach (CardEffect effect in Effects)
				{
					if (effect.StatusEffectConfig != null && effect.StatusEffectConfig.IsValidToCopy)
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IsRelevantInPerils
		{
			get
			{
				foreach (CardEffect effect in Effects)
				{
					if (effect.StatusEffectConfig != null && effect.StatusEffectConfig.IsRelevantInPerils)
					{
						return true;
					}
				}
				return false;
			}
		}

		public override string ToString()
		{
			return string.Format("[Card {0}: Asset:{1} type:{2} isTemp:{3}]", InstanceData != null ? InstanceId.ToString() : "(IN DB)", AssetIdString, Type, InstanceData != null && IsTemporary);
		}

		// ISerializationCallbackReceiver

		public void OnBeforeSerialize() { }

		public void OnAfterDeserialize()
		{
			if (Effects == null)
			{
				Debug.Log(AssetIdString);
			}
			// Effects is still iterated when null, after only logging the asset id.
			foreach (CardEffect effect in Effects)
			{
				effect.OnAfterDeserialize(AssetIdString);
			}
		}

		// convenience methods

		public bool CanAfford(Hero hero)
		{
			return Cost.CanAfford(hero, this);
		}

		public int GetCurrentCostValue(Hero hero)
		{
			return Cost.GetCurrentValue(hero, this);
		}

		public void SetPreferredSkinIndexForPlayer(PlayerId playerId)
		{
			Player player = Game.Instance.GetPlayer(playerId);
			int index;
			// Falls back to no skin when the player has no preference or the chosen skin index is
			// not available on this platform.
			if (player != null && player.PreGameConfig.PreferredSkinIndices.TryGetValue(AssetId, out index) && IsSkinDLCAvailableOnPlatform(index))
			{
				InstanceData.SkinIndex = index;
			}
			else
			{
				InstanceData.SkinIndex = -1;
			}
		}

		private bool IsSkinDLCAvailableOnPlatform(int skinIndex)
		{
			CardAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<CardAsset>(AssetId);
			CardSkinConfig[] skins = asset.Skins;
			if (skinIndex < 0 || skinIndex >= skins.Length)
			{
				return false;
			}
			return skins[skinIndex].IsAvailableOnPlatform;
		}
	}
}
