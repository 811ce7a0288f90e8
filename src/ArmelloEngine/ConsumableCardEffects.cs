using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Applies a card that is used up on a creature: a spell or trickery card played on it, or a
	/// peril it failed. The counterpart of TileCardEffects (cards played on a tile) and
	/// EquippableCardEffects (cards equipped).
	///
	/// The card is announced (CardPlayed), shown (PrepareToApplyEffect), its effects are applied in
	/// order, and the result is shown (ApplyEffect); each step waits for the listeners that accept
	/// its transaction. The caller's transaction is then completed with the result (the target
	/// died, or was moved off its tile).
	///
	/// Random choices (which cards are lost or stolen, where the target is sent, the instance id
	/// of a granted card) are made on the authority by PrecalculateCardEffectResult and sent with
	/// the play, so every peer applies the same outcome: the effects take the chosen cards and
	/// positions in the order the card lists them.
	/// </summary>
	public class ConsumableCardEffects
	{
		public class Message
		{
			public class CardPlayed : IMessage<CardPlayed, PlayedCardData, SimpleTransaction> { }
			public class PrepareToApplyEffect : IMessage<PrepareToApplyEffect, PlayedCardData, SimpleTransaction> { }
			public class ApplyEffect : IMessage<ApplyEffect, PlayedCardData, SimpleTransaction> { }
		}

		private delegate void ApplyEffectDelegate(PlayedCardData playedCardData, CardEffect effect, EffectContext context);

		/// <summary>
		/// What one application has used of the precalculated result, and what happened.
		/// </summary>
		private class EffectContext
		{
			public int NextCardIndex;
			public int NextPositionIndex;
			public bool MovedOffTile;
		}

		private readonly Creature _creature;
		private readonly Dictionary<CardEffectType, ApplyEffectDelegate> _cardEffectMap;

		public ConsumableCardEffects(Creature creature)
		{
			_creature = creature;

			_cardEffectMap = new Dictionary<CardEffectType, ApplyEffectDelegate>
			{
				{ CardEffectType.None, (playedCardData, effect, context) => Log.Trace(LogTag.Card, "Noop consumable effect") },
				{ CardEffectType.Instant, Instant },
				{ CardEffectType.CardPlayerStatus, CardPlayerStatus },
				{ CardEffectType.StatusEffect, StatusEffect },
				{ CardEffectType.CurePoison, CurePoison },
				{ CardEffectType.RefillHealth, RefillHealth },
				{ CardEffectType.StealStat, StealStat },
				{ CardEffectType.StealStatFromAllPlayers, StealStatFromAllPlayers },
				{ CardEffectType.LoseCards, LoseCards },
				{ CardEffectType.StealCards, StealCards },
				{ CardEffectType.LoseEquippedItems, LoseEquippedCards },
				{ CardEffectType.LoseEquippedFollowers, LoseEquippedCards },
				{ CardEffectType.StealEquippedItems, StealEquippedCards },
				{ CardEffectType.StealEquippedFollowers, StealEquippedCards },
				{ CardEffectType.PickPockets, PickPockets },
				{ CardEffectType.GrantTemporaryCard, GrantTemporaryCard },
				{ CardEffectType.ForcedTeleport, ForcedMove },
				{ CardEffectType.ForcedRetreat, ForcedMove },
				{ CardEffectType.PalacePeril, PalacePeril },
				{ CardEffectType.Bounty, Bounty },
			};
		}

		public void Reset()
		{
		}

		#region Precalculation (authority)
		/// <summary>
		/// Makes the card's random choices for this target.
		/// </summary>
		public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card, bool isPeril)
		{
			PrecalculatedEffectResult result = new PrecalculatedEffectResult();
			List<InstanceId> cardInstanceIds = new List<InstanceId>();
			List<Pos> positions = new List<Pos>();
			SeededRandom random = Game.Instance.GameplayRandom;
			Player targetPlayer = _creature.GetTurnTaker() as Player;

			foreach (CardEffect effect in card.Effects)
			{
				switch (effect.Type)
				{
					case CardEffectType.LoseCards:
					case CardEffectType.StealCards:
						if (targetPlayer != null)
						{
							PickCards(targetPlayer.Cards, effect.CardsToLose, cardInstanceIds, random);
						}
						break;
					case CardEffectType.LoseEquippedItems:
					case CardEffectType.StealEquippedItems:
						PickCards(_creature.EquippedItems, effect.CardsToLose, cardInstanceIds, random);
						break;
					case CardEffectType.LoseEquippedFollowers:
					case CardEffectType.StealEquippedFollowers:
						PickCards(_creature.EquippedFollowers, effect.CardsToLose, cardInstanceIds, random);
						break;
					case CardEffectType.GrantTemporaryCard:
						cardInstanceIds.Add(Game.Instance.GenerateInstanceId());
						break;
					case CardEffectType.ForcedTeleport:
						positions.Add(FindTeleportPos(effect, random));
						break;
					case CardEffectType.ForcedRetreat:
						positions.Add(_creature.GetRetreatPos(Pos.InvalidPos));
						break;
				}
			}

			if (cardInstanceIds.Count > 0)
			{
				result.SetCards(cardInstanceIds);
			}
			if (positions.Count > 0)
			{
				result.SetMapPositions(positions);
			}
			return result;
		}

		/// <summary>
		/// Up to count cards of the list, picked at random (each once); the ids are added in the
		/// order picked.
		/// </summary>
		private static void PickCards(List<Card> cards, int count, List<InstanceId> picked, SeededRandom random)
		{
			List<Card> candidates = new List<Card>(cards);
			candidates.RemoveAll(card => picked.Contains(card.InstanceId));
			candidates.Shuffle(random);
			int pickCount = System.Math.Min(count, candidates.Count);
			for (int i = 0; i < pickCount; ++i)
			{
				picked.Add(candidates[i].InstanceId);
			}
		}

		/// <summary>
		/// The nearest (or furthest) free tile of the effect's tile type, a random one of those
		/// equally near; InvalidPos when there is none.
		/// </summary>
		private Pos FindTeleportPos(CardEffect effect, SeededRandom random)
		{
			List<Tile> best = new List<Tile>();
			int bestDistance = 0;
			foreach (Tile tile in Game.Instance.TileManager.TilesByType[effect.ForcedTeleportTileType])
			{
				if (tile.MapPos == _creature.MapPos || !tile.CanMoveTo || tile.IsOccupied())
				{
					continue;
				}

				int distance = Pos.HexDistance(_creature.MapPos, tile.MapPos);
				bool better = best.Count == 0
					|| (effect.ForcedTeleportTargetType == ForcedTeleportTargetType.Nearest ? distance < bestDistance : distance > bestDistance);
				if (better)
				{
					best.Clear();
					bestDistance = distance;
				}
				if (best.Count == 0 || distance == bestDistance)
				{
					best.Add(tile);
				}
			}
			return best.Count > 0 ? best.Random(random).MapPos : Pos.InvalidPos;
		}
		#endregion

		#region Applying
		/// <summary>
		/// A card played on this creature.
		/// </summary>
		public void ApplyEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
		{
			PlayedCardData playedCardData = new PlayedCardData(cardPlayer, card, _creature, null, statPaidInfo, precalculatedResult, onCompleteTransaction);
			Apply(playedCardData);
		}

		/// <summary>
		/// A peril this creature failed to beat by failAmount symbols.
		/// </summary>
		public void ApplyPerilEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction, TileEncounter tileEncounter, int failAmount)
		{
			PlayedCardData playedCardData = new PlayedCardData(cardPlayer, card, _creature, null, statPaidInfo, precalculatedResult, onCompleteTransaction, tileEncounter, failAmount);
			Apply(playedCardData);
		}

		private void Apply(PlayedCardData playedCardData)
		{
			Log.Assert(playedCardData.Card != null);
			if (playedCardData.OnCompleteTransaction != null && !playedCardData.OnCompleteTransaction.Accepted)
			{
				playedCardData.OnCompleteTransaction.Accept();
			}

			SimpleTransaction applyTransaction = SimpleTransaction.Create(() => ApplyEffects(playedCardData));
			SimpleTransaction prepareTransaction = SimpleTransaction.Create(() =>
			{
				IMessage<Message.PrepareToApplyEffect, PlayedCardData, SimpleTransaction>.Send(playedCardData, applyTransaction, LogTag.Card);
				if (!applyTransaction.Accepted)
				{
					applyTransaction.AcceptAndComplete();
				}
			});

			IMessage<Message.CardPlayed, PlayedCardData, SimpleTransaction>.Send(playedCardData, prepareTransaction, LogTag.Card);
			if (!prepareTransaction.Accepted)
			{
				prepareTransaction.AcceptAndComplete();
			}
		}

		private void ApplyEffects(PlayedCardData playedCardData)
		{
			Card card = playedCardData.Card;
			Log.Trace(LogTag.Card, "Applying card {0} (id: {1}) to creature {2}", card.AssetIdString, card.InstanceId, _creature);

			EffectContext context = new EffectContext();
			foreach (CardEffect effect in card.Effects)
			{
				ApplyEffectDelegate apply;
				if (_cardEffectMap.TryGetValue(effect.Type, out apply))
				{
					apply(playedCardData, effect, context);
				}
				else
				{
					// The effects named after a single card are status effects that their config
					// describes.
					StatusEffect(playedCardData, effect, context);
				}
			}

			CardEffectResult result = CardEffectResult.None;
			if (_creature.CreatureStats.IsDead)
			{
				result = CardEffectResult.TargetDied;
			}
			else if (context.MovedOffTile)
			{
				result = CardEffectResult.TargetMovedOffTile;
			}
			playedCardData.CardEffectResult = result;

			SimpleTransaction shownTransaction = SimpleTransaction.Create(() =>
			{
				if (playedCardData.OnCompleteTransaction != null && !playedCardData.OnCompleteTransaction.Completed)
				{
					playedCardData.OnCompleteTransaction.Complete(playedCardData.CardEffectResult);
				}
			});
			IMessage<Message.ApplyEffect, PlayedCardData, SimpleTransaction>.Send(playedCardData, shownTransaction, LogTag.Gameplay);
			if (!shownTransaction.Accepted)
			{
				shownTransaction.AcceptAndComplete();
			}
		}

		private static Pos NextPosition(PlayedCardData playedCardData, EffectContext context)
		{
			List<Pos> positions = playedCardData.PrecalculatedResult != null ? playedCardData.PrecalculatedResult.MapPositions : null;
			if (positions == null || context.NextPositionIndex >= positions.Count)
			{
				return Pos.InvalidPos;
			}
			return positions[context.NextPositionIndex++];
		}

		/// <summary>
		/// The cards of the precalculated result meant for this effect: up to count of them that
		/// lie in the given list.
		/// </summary>
		private static List<Card> TakeChosenCards(PlayedCardData playedCardData, EffectContext context, List<Card> from, int count)
		{
			List<Card> chosen = new List<Card>();
			for (int i = 0; i < count; ++i)
			{
				List<InstanceId> ids = playedCardData.PrecalculatedResult != null ? playedCardData.PrecalculatedResult.CardInstanceIds : null;
				if (ids == null || context.NextCardIndex >= ids.Count)
				{
					break;
				}

				Card card = Game.Instance.DeckManager.GetCardByInstanceId(ids[context.NextCardIndex]);
				if (card == null || !from.Contains(card))
				{
					break;
				}
				++context.NextCardIndex;
				chosen.Add(card);
			}
			return chosen;
		}
		#endregion

		#region Effects
		private void Instant(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			if (effect.InstantStatsType != CreatureStatsType.None && effect.InstantStatsChangeAmount != 0)
			{
				Creature source = playedCardData.SourceCreature;
				_creature.CreatureStats.ChangeStatRelative(effect.InstantStatsType, effect.InstantStatsChangeAmount,
					CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect,
					source != null ? source.CreatureStats : null, playedCardData.Card);
			}
		}

		private void CardPlayerStatus(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Creature source = playedCardData.SourceCreature;
			if (source != null && HasStatusEffect(effect))
			{
				source.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
		}

		private void StatusEffect(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			if (HasStatusEffect(effect))
			{
				_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
			else
			{
				Log.Trace(LogTag.Card, "Card effect {0} of {1} has no status effect to give", effect.Type, playedCardData.Card);
			}
		}

		private static bool HasStatusEffect(CardEffect effect)
		{
			return effect.StatusEffectConfig != null && effect.StatusEffectConfig.Type != StatusEffectType.None;
		}

		private void CurePoison(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			_creature.Poisoned.IsActive = false;
			if (HasStatusEffect(effect))
			{
				_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
		}

		private void RefillHealth(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			CreatureStats stats = _creature.CreatureStats;
			int missing = stats.Body - stats.Health;
			if (missing > 0)
			{
				Creature source = playedCardData.SourceCreature;
				stats.ChangeStatRelative(CreatureStatsType.Health, missing, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect,
					source != null ? source.CreatureStats : null, playedCardData.Card);
			}
		}

		/// <summary>
		/// The card player takes the amount of the stat from this creature.
		/// </summary>
		private void StealStat(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Creature source = playedCardData.SourceCreature;
			if (source != null && effect.InstantStatsChangeAmount > 0)
			{
				_creature.CreatureStats.StealStatViaCard(effect.InstantStatsChangeAmount, effect.InstantStatsType, source.CreatureStats, playedCardData.Card);
			}
		}

		/// <summary>
		/// The card player takes the amount of the stat from every other hero.
		/// </summary>
		private void StealStatFromAllPlayers(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Creature source = playedCardData.SourceCreature;
			if (source == null || effect.InstantStatsChangeAmount <= 0)
			{
				return;
			}

			int cumulativeStolen = 0;
			foreach (Hero hero in Game.Instance.Heroes)
			{
				if (hero != source && !hero.CreatureStats.IsDead)
				{
					hero.CreatureStats.StealStatCumulative(effect.InstantStatsChangeAmount, effect.InstantStatsType, source.CreatureStats, playedCardData.Card, ref cumulativeStolen);
				}
			}

			if (cumulativeStolen != 0)
			{
				source.CreatureStats.ChangeStatRelative(effect.InstantStatsType, -cumulativeStolen, CreatureHealthChangeSource.Card, CreatureResourceChangeSource.CardEffect, null, playedCardData.Card);
			}
		}

		private void LoseCards(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Player player = _creature.GetTurnTaker() as Player;
			if (player == null)
			{
				return;
			}
			foreach (Card card in TakeChosenCards(playedCardData, context, player.Cards, effect.CardsToLose))
			{
				player.DiscardCard(card);
			}
		}

		private void StealCards(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Player player = _creature.GetTurnTaker() as Player;
			Player thief = playedCardData.SourcePlayer;
			if (player == null)
			{
				return;
			}
			foreach (Card card in TakeChosenCards(playedCardData, context, player.Cards, effect.CardsToLose))
			{
				player.TakeCard(card);
				if (thief != null)
				{
					thief.AddCard(card, CardSource.Stolen);
				}
				else
				{
					Game.Instance.DeckManager.GiveDiscardedCard(card);
				}
			}
		}

		private void LoseEquippedCards(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			List<Card> equipped = effect.Type == CardEffectType.LoseEquippedItems ? _creature.EquippedItems : _creature.EquippedFollowers;
			foreach (Card card in TakeChosenCards(playedCardData, context, equipped, effect.CardsToLose))
			{
				_creature.UnequipCard(card, UnequippedCardDestination.Discarded);
			}
		}

		/// <summary>
		/// The card player gets the cards into their hand (a player that is not one loses them).
		/// </summary>
		private void StealEquippedCards(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			List<Card> equipped = effect.Type == CardEffectType.StealEquippedItems ? _creature.EquippedItems : _creature.EquippedFollowers;
			Player thief = playedCardData.SourcePlayer;
			foreach (Card card in TakeChosenCards(playedCardData, context, equipped, effect.CardsToLose))
			{
				if (thief != null)
				{
					_creature.UnequipCard(card, thief.Creature == _creature ? UnequippedCardDestination.StolenBySelf : UnequippedCardDestination.Stolen);
					thief.AddCard(card, CardSource.Stolen);
				}
				else
				{
					_creature.UnequipCard(card, UnequippedCardDestination.Discarded);
				}
			}
		}

		/// <summary>
		/// The card player takes up to CardsToLose gold.
		/// </summary>
		private void PickPockets(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Creature source = playedCardData.SourceCreature;
			int amount = System.Math.Min(effect.CardsToLose, _creature.CreatureStats.Gold);
			if (source != null && amount > 0)
			{
				_creature.CreatureStats.StealStatViaCard(amount, CreatureStatsType.Gold, source.CreatureStats, playedCardData.Card);
			}
			if (HasStatusEffect(effect))
			{
				_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
		}

		private void GrantTemporaryCard(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			List<InstanceId> ids = playedCardData.PrecalculatedResult != null ? playedCardData.PrecalculatedResult.CardInstanceIds : null;
			if (ids == null || context.NextCardIndex >= ids.Count)
			{
				Log.Warn(LogTag.Card, "GrantTemporaryCard - no instance id was precalculated for {0}", playedCardData.Card);
				return;
			}

			InstanceId instanceId = ids[context.NextCardIndex++];
			Player player = _creature.GetTurnTaker() as Player;
			Card card = Game.Instance.DeckManager.CreateTemporaryCard(effect.GrantedCard, instanceId);
			if (player != null && card != null)
			{
				player.AddCard(card, CardSource.Card);
			}
		}

		/// <summary>
		/// The target is pushed back (ForcedRetreat) or teleported (ForcedTeleport) to the position
		/// chosen by the authority, which starts the move.
		/// </summary>
		private void ForcedMove(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Pos pos = NextPosition(playedCardData, context);
			if (pos == Pos.InvalidPos || _creature.CreatureStats.IsDead)
			{
				return;
			}

			context.MovedOffTile = true;
			if (Game.Instance.IsAuthority)
			{
				if (effect.Type == CardEffectType.ForcedTeleport)
				{
					NetworkGameEvents.StartTileEncounterTeleport.SendAsAuthority(Game.Instance.GenerateInstanceId(), _creature.InstanceId, pos);
				}
				else
				{
					NetworkGameEvents.StartTileEncounterPushback.SendAsAuthority(Game.Instance.GenerateInstanceId(), _creature.InstanceId, pos, CreatureMoveType.Move, InstanceId.Invalid);
				}
			}
		}

		/// <summary>
		/// A failed palace peril wounds the hero once for each symbol left unmet.
		/// </summary>
		private void PalacePeril(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			int damage = playedCardData.PerilFailAmount > 0 ? playedCardData.PerilFailAmount : 0;
			if (damage > 0)
			{
				_creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -damage, CreatureHealthChangeSource.PalacePeril, CreatureResourceChangeSource.None, null, playedCardData.Card);
			}
		}

		private void Bounty(PlayedCardData playedCardData, CardEffect effect, EffectContext context)
		{
			Hero hero = _creature as Hero;
			if (hero != null && Game.Instance.King != null)
			{
				Game.Instance.King.RequestApplyBounty(hero, false);
			}
			if (HasStatusEffect(effect))
			{
				_creature.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
		}
		#endregion
	}
}
