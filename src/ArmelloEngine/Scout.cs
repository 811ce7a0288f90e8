/*
 * Reveals the tiles around the owning creature, and around creatures it has scouted, by keeping a
 * count per map position of how many sources currently scout it. Activation, status effects and
 * moves add or remove counts over a tile and its neighbours. ScoutChanged fires only when a
 * position crosses between unscouted and scouted. A move is handled in two halves. Move start
 * releases positions the destination will not cover. Move end adds positions the origin did not
 * cover. The active-change hook is held off during the owner's own move end so the two paths do
 * not both adjust the counts.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Scout : SpecialStatus
    {
        /// <summary>
        /// Reference count per position. Each scouting source adds one and each release subtracts
        /// one, and a position is present only while its count is above zero. A tile covered by
        /// both the creature and a status effect therefore stays scouted until both let go.
        /// </summary>
        [JsonProperty]
        public SerializableDictionary<Pos, int> ScoutedPositions { get; private set; }

        public static class Message
        {
            public class ScoutChanged : IMessage<ScoutChanged, Creature, Pos> { }
        }

        /// <summary>
        /// True only while base OnCreatureEndMove runs for the owner. It stops HandleActiveChanged
        /// from changing counts that OnCreatureEndMove then adjusts itself.
        /// </summary>
        private bool _endingOwnMove;

        Scout() { } // Constructor for serialization

        public Scout(Creature creature, SpecialStatusConfig config) : base(creature, config)
        {
            _type = SpecialStatusType.Scout;
            ScoutedPositions = new SerializableDictionary<Pos, int>();
        }

        protected override void Init()
        {
            base.Init();

            MessageRegister.Add<StatusEffect.Message.ActiveChanged, Creature, StatusEffect>(OnStatusEffectActiveChanged);
            MessageRegister.Add<Creature.Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>(OnCreatureBeginMove);

            MessageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
            MessageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
        }

        protected override void HandleActiveChanged()
        {
            if (_endingOwnMove)
            {
                return;
            }

            // Activation scouts the creature's tile and its neighbours, and deactivation releases
            // the same set. The counts balance as long as MapPos is the same at both calls.
            if (_isActive)
            {
                ScoutPositionAndAdjacentPositions(_creature.MapPos);
            }
            else
            {
                UnscoutPositionAndAdjacentPositions(_creature.MapPos);
            }
        }

        /// <summary>
        /// Returns the tile plus its adjacent tiles when scoutActive is true, otherwise an empty
        /// list. The phase argument is not read.
        /// </summary>
        private List<Pos> GetScoutAffectedPositions(Tile tile, PhaseType phase, bool scoutActive)
        {
            // Check to see if the scout was active on this tile before we move
            List<Pos> oldScoutedList = new List<Pos>();
            if (scoutActive)
            {
                oldScoutedList.Add(tile.MapPos);
                foreach (var adjTile in tile.AdjacentTiles)
                {
                    oldScoutedList.Add(adjTile.MapPos);
                }
            }
            return oldScoutedList;
        }

        /// <summary>
        /// Handles ScoutedTiles effects on the owner switching on or off. Each position from the
        /// effect adds or removes one count on itself and its neighbours.
        /// </summary>
        private void OnStatusEffectActiveChanged(Creature creature, StatusEffect statusEffect)
        {
            if (creature == _creature)
            {
                if (statusEffect.Type == StatusEffectType.ScoutedTiles)
                {
                    if (statusEffect.IsActive())
                    {
                        foreach (var scoutedPos in statusEffect.ScoutedPositions(true))
                        {
                            ScoutPositionAndAdjacentPositions(scoutedPos);
                        }
                    }
                    else
                    {
                        foreach (var scoutedPos in statusEffect.ScoutedPositions(false))
                        {
                            UnscoutPositionAndAdjacentPositions(scoutedPos);
                        }
                    }
                }
            }
        }

        private void OnCreatureBeginMove(Creature creature, CreatureMoveType moveType, SimpleTransaction trans)
        {
            // Reacts to the owner's moves and to moves of any creature the owner has scouted,
            // whose surroundings follow it as it goes.
            if (creature != _creature && !HasScoutedCreature(creature))
            {
                return;
            }

            PhaseType currentPhase = Game.Instance.TurnManager.CurrentPhase;
            Tile currentTile = Game.Instance.TileManager.GetTile(creature.LastPos);
            Tile nextTile = Game.Instance.TileManager.GetTile(creature.MapPos);
            bool currentTileScoutActive = false;
            bool nextTileScoutActive = false;

            // For the owner, each end of the move counts only if scout is available on that tile
            // in the current phase. For a scouted creature, both tiles always count.
            if (creature == _creature)
            {
                currentTileScoutActive = IsAvailable(currentPhase, currentTile);
                nextTileScoutActive = IsAvailable(currentPhase, nextTile);
            }
            else if (HasScoutedCreature(creature))
            {
                currentTileScoutActive = true;
                nextTileScoutActive = true;
            }

            List<Pos> scoutOnForCurrentTile = GetScoutAffectedPositions(currentTile, currentPhase, currentTileScoutActive);
            List<Pos> scoutOnForNextTile = GetScoutAffectedPositions(nextTile, currentPhase, nextTileScoutActive);

            // Releases only positions the destination will not cover, so shared neighbours keep
            // their count and never turn off. Example: when moving between two adjacent tiles,
            // both tiles and their common neighbours are left alone, and only positions next to
            // the old tile alone lose a count.
            foreach (var pos in scoutOnForCurrentTile)
            {
                if (!scoutOnForNextTile.Contains(pos))
                {
                    UnscoutPosition(pos);
                }
            }
        }

        public override bool IsAvailable(PhaseType phase, Tile tile)
        {
            // A dead creature never has scout available, even while other rules would allow it.
            return !_creature.CreatureStats.IsDead && base.IsAvailable(phase, tile);
        }

        public override void OnCreatureEndMove(Creature creature, SimpleTransaction transaction)
        {
            if (creature != _creature && !HasScoutedCreature(creature))
            {
                return;
            }

            // Base may flip IsActive here; with the flag set, only the difference computed below
            // changes counts. The finally clears the flag even if base throws.
            _endingOwnMove = creature == _creature;
            try
            {
                base.OnCreatureEndMove(creature, transaction);
            }
            finally
            {
                _endingOwnMove = false;
            }

            PhaseType currentPhase = Game.Instance.TurnManager.CurrentPhase;
            Tile currentTile = Game.Instance.TileManager.GetTile(creature.LastPos);
            Tile nextTile = Game.Instance.TileManager.GetTile(creature.MapPos);
            bool currentTileScoutActive = false;
            bool nextTileScoutActive = false;

            if (creature == _creature)
            {
                currentTileScoutActive = IsAvailable(currentPhase, currentTile);
                nextTileScoutActive = IsAvailable(currentPhase, nextTile);
            }
            else if (HasScoutedCreature(creature))
            {
                currentTileScoutActive = true;
                nextTileScoutActive = true;
            }

            List<Pos> scoutOnForCurrentTile = GetScoutAffectedPositions(currentTile, currentPhase, currentTileScoutActive);
            List<Pos> scoutOnForNextTile = GetScoutAffectedPositions(nextTile, currentPhase, nextTileScoutActive);

            // Mirror of the move-start step: adds a count only to positions the origin did not
            // cover, so each position near the path gains at most one count per move.
            foreach (var pos in scoutOnForNextTile)
            {
                if (!scoutOnForCurrentTile.Contains(pos))
                {
                    ScoutPosition(pos);
                }
            }
        }

        private void OnDeathBegin(Creature creature, SimpleTransaction trans)
        {
            if (creature == _creature)
            {
                // Going inactive runs HandleActiveChanged, which releases the creature's tile and
                // neighbours.
                IsActive = false;
            }
        }

        private void OnDeathEnd(Creature creature, SimpleTransaction trans)
        {
            if (creature == _creature)
            {
                // Re-evaluates once death ends. While IsDead is still true, IsAvailable returns
                // false and the status stays off.
                IsActive = IsAvailable(Game.Instance.TurnManager.CurrentPhase, creature.GetTile());
            }
        }

        /// <summary>
        /// Adds one count to the position and to each adjacent position. Pair it with
        /// UnscoutPositionAndAdjacentPositions on the same position to keep counts balanced.
        /// </summary>
        public void ScoutPositionAndAdjacentPositions(Pos scoutPos)
        {
            List<Pos> positionsScouted = new List<Pos>
            {
                scoutPos,
            };
            foreach (Tile adjacentTile in Game.Instance.TileManager.GetAdjacentTiles(scoutPos))
            {
                positionsScouted.Add(adjacentTile.MapPos);
            }

            foreach (Pos positionToScout in positionsScouted)
            {
                ScoutPosition(positionToScout);
            }
        }

        private void ScoutPosition(Pos pos)
        {
            // ScoutChanged fires only when a position goes from count 0 to 1. Later increments are
            // silent.
            bool wasScouted = HasScoutedTile(pos);
            if (!ScoutedPositions.ContainsKey(pos))
            {
                ScoutedPositions.Add(pos, 0);
            }
            ScoutedPositions[pos] += 1;

            if (wasScouted != HasScoutedTile(pos))
            {
                IMessage<Message.ScoutChanged, Creature, Pos>.Send(_creature, pos, LogTag.Gameplay);
            }
        }

        public void UnscoutPositionAndAdjacentPositions(Pos unscoutPos)
        {
            List<Pos> positionsScouted = new List<Pos>();
            positionsScouted.Add(unscoutPos);
            foreach (Tile adjacentTile in Game.Instance.TileManager.GetAdjacentTiles(unscoutPos))
            {
                positionsScouted.Add(adjacentTile.MapPos);
            }

            foreach (Pos positionToScout in positionsScouted)
            {
                UnscoutPosition(positionToScout);
            }
        }

        private void UnscoutPosition(Pos pos)
        {
            bool wasScouted = HasScoutedTile(pos);
            // Releasing a position that is not present does nothing, so counts never go below
            // zero. Reaching zero removes the key, which is all HasScoutedTile checks.
            if (ScoutedPositions.ContainsKey(pos))
            {
                ScoutedPositions[pos] -= 1;
                if (ScoutedPositions[pos] == 0)
                {
                    ScoutedPositions.Remove(pos);
                }
            }

            if (wasScouted != HasScoutedTile(pos))
            {
                IMessage<Message.ScoutChanged, Creature, Pos>.Send(_creature, pos, LogTag.Gameplay);
            }
        }

        protected override void OnGainStatus(Creature creature, StatusEffect statusEffect)
        {
            // The owner filter runs before base, so effects on other creatures are ignored
            // entirely.
            if (creature != _creature) return;
            base.OnGainStatus(creature, statusEffect);
            CheckStatus(statusEffect, true);
        }

        protected override void OnLoseStatus(Creature creature, StatusEffect statusEffect)
        {
            if (creature != _creature) return;
            base.OnLoseStatus(creature, statusEffect);
            CheckStatus(statusEffect, false);
        }

        private void CheckStatus(StatusEffect statusEffect, bool gained)
        {
            // Only the loss of a ScoutedTiles effect acts here. Gaining one is handled when the
            // effect's active flag changes, in OnStatusEffectActiveChanged.
            if (statusEffect.Type == StatusEffectType.ScoutedTiles)
            {
                foreach (var scoutedPos in statusEffect.ScoutedPositions(true))
                {
                    if (!gained)
                    {
                        UnscoutPositionAndAdjacentPositions(scoutedPos);
                    }
                }
            }

            if (statusEffect.Type == StatusEffectType.ScoutedCreature)
            {
                // Uses the scouted creature's current position. If that creature is not found,
                // nothing changes.
                Creature creature = Game.Instance.GetCreatureByInstanceId(statusEffect.ScoutedCreatureId);
                if (creature != null)
                {
                    if (gained)
                    {
                        ScoutPositionAndAdjacentPositions(creature.MapPos);
                    }
                    else
                    {
                        UnscoutPositionAndAdjacentPositions(creature.MapPos);
                    }
                }
            }
        }

        public bool HasScoutedTile(Tile tile)
        {
            return HasScoutedTile(tile.MapPos);
        }

        public bool HasScoutedTile(Pos pos)
        {
            return ScoutedPositions.ContainsKey(pos);
        }

        /// <summary>
        /// Asks the owner's status-effect list whether the creature counts as scouted in the
        /// current phase.
        /// </summary>
        private bool HasScoutedCreature(Creature creature)
        {
            PhaseType currentPhase = Game.Instance.TurnManager.CurrentPhase;
            return _creature.StatusEffectList.IsCreatureScouted(creature, currentPhase);
        }
    }
}
