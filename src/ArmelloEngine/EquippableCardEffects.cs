/*
 * Applies a card's effects to the creature it is equipped to. PrecalculateCardEffectResult draws
 * any random values up front, and EquipEffect takes that result. EquipEffect wraps the card,
 * creature and result in a PlayedCardData and broadcasts the ApplyEffect message. It then
 * dispatches each card effect through a type-to-handler map. Alchemist effects read the seed drawn
 * during precalculation, so the status effect they add gets that value.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine {
	// Handles equipping a card to a specific Creature
	public class EquippableCardEffects {
		private readonly Creature _creature;

		/// <summary>
		/// Only None, StatusEffect and Alchemist have handlers; EquipEffect indexes this dictionary
		/// directly, so any other effect type throws KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<CardEffectType, ApplyEffectDelegate> _cardEquipEffectMap;

		public class Message {
			public class ApplyEffect : IMessage<Message.ApplyEffect, PlayedCardData> { }
		}

		public EquippableCardEffects(Creature creature) {
			_creature = creature;

			_cardEquipEffectMap = new Dictionary<CardEffectType, ApplyEffectDelegate>
			{
				{ CardEffectType.None, (playedCardData, effect) => Log.Trace(LogTag.Card, "Noop equip effect") },
  				{ CardEffectType.StatusEffect, StatusEffect },
  				{ CardEffectType.Alchemist, Alchemist },
  			};
		}

		public void Reset() {}

		public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card) {
			var result = new PrecalculatedEffectResult();

			foreach (var effect in card.Effects) {
				switch(effect.Type) {
					case CardEffectType.Alchemist: {
						// Each Alchemist effect draws a fresh seed from the gameplay generator;
						// with several Alchemist effects, the last draw is the one kept.
						result.RandomSeed = Game.Instance.GameplayRandom.NextInt();
					}
					break;
				}
			}

			return result;
		}

		public void EquipEffect(Card card, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult) {
			
			Log.Assert(_creature != null);
			Log.Assert(card != null);

			var playedCardData = new PlayedCardData(_creature.GetTurnTaker(), card, _creature, null, statPaidInfo, precalculatedResult, null, null, -1);
			// The message goes out before any effect handler runs.
			Message.ApplyEffect.Send(playedCardData, LogTag.Gameplay);

			Log.Trace(LogTag.Card, "Equipping card {0} to creature {1}", card, _creature);

			foreach (var effect in card.Effects) {
				_cardEquipEffectMap[effect.Type](playedCardData, effect);
			}
		}

		private void StatusEffect(PlayedCardData playedCardData, CardEffect effect) {
			_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
		}

		private void Alchemist(PlayedCardData playedCardData, CardEffect effect) {
			var statusEffectData = new StatusEffectOptionalData {
				RandomSeed = playedCardData.PrecalculatedResult.RandomSeed,
			};

			_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData, statusEffectData);
		}

		private delegate void ApplyEffectDelegate(PlayedCardData playedCardData, CardEffect effect);
	}
}
