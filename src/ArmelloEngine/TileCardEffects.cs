/*
 * Applies a card's effects to one map tile. PrecalculateTileEffectResult records random choices in
 * a PrecalculatedEffectResult, such as the Bane nearest the tile for CubsBlood, so that
 * ApplyEffect can read them back. ApplyEffect wraps the card, player and tile in a PlayedCardData
 * and broadcasts the ApplyEffect message. It then dispatches each card effect through a
 * type-to-handler map. Some handlers change state directly: settlement ownership, peril symbols,
 * status effects or Bane focus. Spawns, teleports and pushbacks are instead sent as network
 * events, and only when this game is the authority.
 */
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
	// Handles applying a card to a specific tile
	public class TileCardEffects
	{
		/// <summary>
		/// ApplyEffect indexes this map directly, so a card effect type without an entry throws
		/// KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<CardEffectType, ApplyEffectDelegate> _cardEffectMap;
		private readonly Tile _tile;

		public class Message {
			public class ApplyEffect : IMessage<Message.ApplyEffect, PlayedCardData> { }
		}

		public TileCardEffects(Tile tile)
		{
			_tile = tile;

			_cardEffectMap = new Dictionary<CardEffectType, ApplyEffectDelegate>
  			{
				{ CardEffectType.None, (playedCardData, effect) => Log.Trace(LogTag.Card, "Noop tile effect") },
  				{ CardEffectType.Instant, CardPlayerInstantEffect },
  				{ CardEffectType.StatusEffect, StatusEffect },
  				{ CardEffectType.InciteRevolt, InciteRevolt },
  				{ CardEffectType.Emissary, Emissary },
  				{ CardEffectType.CursedLands, CursedLands },
  				{ CardEffectType.Expendables, Expendables },
  				{ CardEffectType.Rangers, Rangers },
  				{ CardEffectType.MaliceRising, MaliceRising },
  				{ CardEffectType.CubsBlood, CubsBlood },
  				{ CardEffectType.Teleport, Teleport },
  				{ CardEffectType.Crystallise, Crystallise },
  				{ CardEffectType.DEBUGSpawnKingsGuard, DEBUGSpawnKingsGuard },
  			};
		}

		private void CardPlayerInstantEffect(PlayedCardData playedCardData, CardEffect effect) {
			Card card = playedCardData.Card;
			// Skipped when no stat type is set or the amount is zero; the change goes to the
			// playing creature's own stats, with those same stats given as the source.
			if (effect.InstantStatsType != CreatureStatsType.None && effect.InstantStatsChangeAmount != 0) {
				playedCardData.SourceCreature.CreatureStats.ChangeStatRelative(
					effect.InstantStatsType,
					effect.InstantStatsChangeAmount,
					CreatureHealthChangeSource.Card,
					CreatureResourceChangeSource.CardEffect,
					playedCardData.SourceCreature.CreatureStats,
					card
				);
			}
		}

		public PrecalculatedEffectResult PrecalculateTileEffectResult(Card card) {
			var result = new PrecalculatedEffectResult();

			foreach (var effect in card.Effects) {
				switch(effect.Type) {
					// The tile's nearest Bane is chosen here so CubsBlood can read it back from
					// MapPositions[0]; when no Bane exists the list holds Pos.InvalidPos.
					case CardEffectType.CubsBlood: {
						var mapPostions = new List<Pos>();

						mapPostions.Add(GetClosestBane());
						result.SetMapPositions(mapPostions);
					}
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Ties are broken at random with the gameplay generator. Example: Banes at hex distances
		/// 3, 2 and 2 first give a list holding the first Bane; at 2 &lt; 3 the list is cleared and
		/// the second is added, then the third joins it, and the pick is random between those two.
		/// With no Banes it returns Pos.InvalidPos.
		/// </summary>
		private Pos GetClosestBane() {
			List<Bane> allBanes = Game.Instance.Banes;
			List<Bane> closestBanes = new List<Bane>();
			int closetDistance = int.MaxValue;

			foreach (var bane in allBanes) {
				int currentDistance = Pos.HexDistance(_tile.MapPos, bane.MapPos);
				if (currentDistance < closetDistance) {
					closestBanes.Clear();
					closetDistance = currentDistance;
				}
				// Checked after the reset above so the Bane that set a new minimum is also added.
				if (currentDistance == closetDistance) {
					closestBanes.Add(bane);
				}
			}
			
			if (closestBanes.Count > 0) {
				return closestBanes.Random(Game.Instance.GameplayRandom).MapPos;
			}

			return Pos.InvalidPos;
		}

		public void ApplyEffect(Card card, ITurnTaker fromPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult) {
			Log.Assert(_tile != null);
			Log.Assert(card != null);

			var playedCardData = new PlayedCardData(fromPlayer, card, null, _tile, statPaidInfo, precalculatedResult, null, null, -1);
			Message.ApplyEffect.Send(playedCardData, LogTag.Gameplay);

			Log.Trace(LogTag.Card, "Applying card {0} (id: {1}) to tile {2}", card.AssetIdString, card.InstanceId, _tile);

			foreach (var effect in card.Effects) {
				_cardEffectMap[effect.Type](playedCardData, effect);
			}
		}

		private void StatusEffect(PlayedCardData playedCardData, CardEffect effect) {
			// A card flagged for Peril goes to the tile's peril when one exists; otherwise a Tile
			// flag puts it on the tile itself, and with neither flag nothing happens.
			if ((playedCardData.Card.TargetType & CardTargetType.Peril) != 0 && _tile.HasPeril()) {
				var settlement = _tile.Peril;
				settlement.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
			else if ((playedCardData.Card.TargetType & CardTargetType.Tile) != 0) {
				_tile.AddStatusEffect(effect.StatusEffectConfig, playedCardData);
			}
		}

		private void InciteRevolt(PlayedCardData playedCardData, CardEffect effect) {
			_tile.TerroriseSettlement(playedCardData.SourceCreature, SettlementOwnerChangeSource.Card, SimpleTransaction.Create());

			// Every peer terrorises the settlement, but only the authority sends the pushback
			// event. It does so only for a King's Guard that is not busy and has a valid retreat
			// position.
			if (Game.Instance.IsAuthority) {
				var kingsGuard = _tile.GetKingsGuard();
				if (kingsGuard != null && !kingsGuard.Busy) {
					// Push back Kings Guard
					Pos pushBackPos = kingsGuard.GetRetreatPos(Pos.InvalidPos);
					if (pushBackPos != Pos.InvalidPos) {
						NetworkGameEvents.StartTileEncounterPushback.SendAsAuthority(Game.Instance.GenerateInstanceId(), kingsGuard.InstanceId, pushBackPos, CreatureMoveType.Move, InstanceId.Invalid);
					}
				}
			}
		}


		private void Emissary(PlayedCardData playedCardData, CardEffect effect) {
			var ownerPlayer = playedCardData.SourcePlayer;
			// With no source player nothing changes; otherwise the settlement's terror is removed
			// before it is captured, each step in its own transaction.
			if (ownerPlayer != null) {
				_tile.UnterroriseSettlement(playedCardData.SourceCreature, SimpleTransaction.Create());
				_tile.CaptureSettlement(playedCardData.SourceCreature, SettlementOwnerChangeSource.Card, SimpleTransaction.Create());
			}
		}

		private void CursedLands(PlayedCardData playedCardData, CardEffect effect) {
			if (_tile.HasPeril()) {
				var settlement = _tile.Peril;
				settlement.AddPerilSymbol(DiceSymbol.Rot);
			}
		}

		private void Expendables(PlayedCardData playedCardData, CardEffect effect) {
			if(_tile.HasPeril()) {
				var settlement = _tile.Peril;
				settlement.RemovePerilSymbol();
			}
		}

		private void Rangers(PlayedCardData playedCardData, CardEffect effect) {
			var positions = new List<Pos>() { _tile.MapPos };
			var statusEffectData = new StatusEffectOptionalData {
				PositionsToScout = positions,
			};

			// The status effect goes on the playing creature, carrying this tile as its only
			// position to scout.
			playedCardData.SourceCreature.AddStatusEffect(effect.StatusEffectConfig, playedCardData, statusEffectData);
		}

		private void MaliceRising(PlayedCardData playedCardData, CardEffect effect) {
			if (Game.Instance.IsAuthority) {
				NetworkGameEvents.SpawnBane.SendAsAuthority(Game.Instance.GenerateInstanceId(), _tile.MapPos, true, InstanceId.Invalid);
			}
		}

		private void CubsBlood(PlayedCardData playedCardData, CardEffect effect) {
			if(playedCardData.PrecalculatedResult.MapPositions == null || playedCardData.PrecalculatedResult.MapPositions.Count == 0) {
				Log.Trace(LogTag.Card, "Attempted to lure Bane to tile {0}, but no random data provided by the authority.", _tile);
				return;
			}

			Pos selectedPos = playedCardData.PrecalculatedResult.MapPositions[0];
			Bane selectedBane = null;

			// If several Banes share the position, the last one found is the one lured.
			foreach (var bane in Game.Instance.Banes) {
				if (bane.MapPos == selectedPos) {
					selectedBane = bane;
				}
			}

			if (selectedBane != null) {
				selectedBane.FocusTile = _tile;
			}
			else
			{
				Log.Trace(LogTag.Card, "Attempted to lure Bane to tile {0}, but no Bane was present.", _tile);
			}
		}

		private void Teleport(PlayedCardData playedCardData, CardEffect effect) {
			if (Game.Instance.IsAuthority) {
				NetworkGameEvents.StartTileEncounterTeleport.SendAsAuthority(Game.Instance.GenerateInstanceId(), playedCardData.SourceCreature.InstanceId, _tile.MapPos);
			}
		}

		private void Crystallise(PlayedCardData playedCardData, CardEffect effect) {
			if (Game.Instance.IsAuthority) {
				NetworkGameEvents.SpawnSpiritStone.SendAsAuthority(_tile.MapPos, playedCardData.SourceCreature.InstanceId);
			}
		}

		private void DEBUGSpawnKingsGuard(PlayedCardData playedCardData, CardEffect effect) {
			if (Game.Instance.IsAuthority) {
				NetworkGameEvents.SpawnKingsGuard.SendAsAuthority(Game.Instance.GenerateInstanceId(), _tile.MapPos, PatrolType.World, 0, false);
			}
		}

		private delegate void ApplyEffectDelegate(PlayedCardData playedCardData, CardEffect effect);
	}
}
