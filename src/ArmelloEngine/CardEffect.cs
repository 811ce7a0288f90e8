/*
 * Holds one effect of a card and the parameters that effect needs. The effect kind is stored as
 * the string _type and parsed into the CardEffectType enum by OnAfterDeserialize, which Card calls
 * for each of its effects after Unity deserializes the card. The inspector shows or hides the
 * other fields according to that _type value. The copy constructor gives each card instance its
 * own effect objects.
 */
using System;
using RaldeRa.Common;
using UnityEngine;
using RaldeRa.Serialization;
using UnityEngine.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class CardEffect
	{
		/// <summary>
		/// Has no serialized backing of its own, so it keeps its default until OnAfterDeserialize
		/// parses _type or the copy constructor copies it.
		/// </summary>
		public CardEffectType Type { get; private set; }

		/// <summary>
		/// Stores the enum member's name rather than its number, so saved data does not depend on
		/// the numeric order of CardEffectType members. A name that no longer parses becomes None.
		/// </summary>
		[SerializeField, EnumPopup(typeof(CardEffectType))]
		string _type;

		[Hideable("_type", new object[] { CardEffectType.Instant, CardEffectType.StealStat, CardEffectType.StealStatFromAllPlayers }, HideableAttributeType.ShowIfFound)]
		public CreatureStatsType InstantStatsType;
		[Hideable("_type", new object[] { CardEffectType.Instant, CardEffectType.StealStat, CardEffectType.StealStatFromAllPlayers }, HideableAttributeType.ShowIfFound)]
		public int InstantStatsChangeAmount;

		[Hideable("_type", new object[] { CardEffectType.PickPockets, CardEffectType.StealCards, CardEffectType.LoseCards, CardEffectType.StealEquippedItems, CardEffectType.LoseEquippedItems, CardEffectType.LoseEquippedFollowers, CardEffectType.StealEquippedFollowers }, HideableAttributeType.ShowIfFound)]
		public int CardsToLose;

		[Hideable("_type", new object[] { CardEffectType.ForcedTeleport }, HideableAttributeType.ShowIfFound)]
		public ForcedTeleportTargetType ForcedTeleportTargetType;
		[Hideable("_type", new object[] { CardEffectType.ForcedTeleport }, HideableAttributeType.ShowIfFound)]
		public TileType ForcedTeleportTileType;

		[HideableGameDatabaseAssetIdPopup(typeof(CardAsset), "_type", new object[] { CardEffectType.GrantTemporaryCard }, HideableAttributeType.ShowIfFound)]
		public GameDatabaseAssetId GrantedCard;

		[Hideable("_type", new object[] { CardEffectType.StatusEffect, CardEffectType.Rangers, CardEffectType.CardPlayerStatus, CardEffectType.Alchemist }, HideableAttributeType.ShowIfFound), FormerlySerializedAs("TemporaryStatusConfig")]
		public StatusEffectConfig StatusEffectConfig;

		public CardEffect() {}

		/// <summary>
		/// Copies both the raw _type and the already parsed Type, so a copy needs no later
		/// OnAfterDeserialize call. StatusEffectConfig is built as a new object, while the other
		/// fields are assigned directly.
		/// </summary>
		public CardEffect(CardEffect other)
		{
			_type = other._type;
			Type = other.Type;
			InstantStatsType = other.InstantStatsType;
			InstantStatsChangeAmount = other.InstantStatsChangeAmount;
			CardsToLose = other.CardsToLose;
			ForcedTeleportTargetType = other.ForcedTeleportTargetType;
			ForcedTeleportTileType = other.ForcedTeleportTileType;
			GrantedCard = other.GrantedCard;
			StatusEffectConfig = new StatusEffectConfig(other.StatusEffectConfig);
		}

		/// <summary>
		/// An empty _type and an unparseable _type both give CardEffectType.None and log a warning
		/// naming the card. For example, "Instant" parses to CardEffectType.Instant. cardIdString
		/// is used only in those warnings.
		/// </summary>
		public void OnAfterDeserialize(string cardIdString)
		{
			CardEffectType type;
			if (string.IsNullOrEmpty(_type))
			{
				Debug.LogWarning($"_type is null or empty for card with id: {cardIdString}");
				type = CardEffectType.None;
			}
			else if (!Enum.TryParse(_type, out type))
			{
				Debug.LogWarning($"Invalid card effect '{_type}' for card with id: {cardIdString}', defaulting to 'None'");
				type = CardEffectType.None;
			}
			Type = type;
		}
	}
}
