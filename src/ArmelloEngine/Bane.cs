/*
 * Drives a hostile computer-controlled creature. Each turn it picks either the nearest visible
 * enemy within its sight range or the nearest settlement, and takes one step toward it. TakeAction
 * chooses a target through FindTarget and takes the first step from a preset path or from the NPC
 * manager's path search. It checks that step with an ActiveMoveValidator, then sends a
 * tile-encounter event. _hasAttacked is cleared in StartTurn and set in EndCombat, so after
 * attacking the bane does nothing more until its next turn. A FocusTile overrides both target
 * searches and is cleared on arrival.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject (MemberSerialization.OptIn)]
    public class Bane : NPC
    {
        /// <summary>
        /// Largest hex distance at which an enemy can be picked as a target. It is saved with the
        /// game.
        /// </summary>
        [JsonProperty] int _sightRange;
        /// <summary>
        /// Not marked JsonProperty, so under opt-in serialization it is not saved and is false
        /// after loading.
        /// </summary>
        bool _hasAttacked = false;
        ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator ();

        Bane ()
        {
        }

        /// <summary>
        /// Starts with TurnPriority -5 and the given sight range. Number appears in ToString.
        /// </summary>
        public Bane (CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig,
            Pos pos, int number, int sr) : base (creatureConfig, instanceId,
                statsConfig, pos, true, default (PhaseType))
        {
            Number = number;
            TurnPriority = -5;
            _sightRange = sr;
        }

        public override CreatureType Type {
            get { return CreatureType.Bane; }
        }

        [JsonProperty]
        public sealed override int TurnPriority { get; protected set; }

        public override bool IgnoreFirstTurn {
            get { return false; }
        }

        public override bool RemoveOnDeath {
            get { return true; }
        }

        [JsonProperty]
        public int Number { get; private set; }

        /// <summary>
        /// Only on a palace tile does the bane offer the four palace side tiles as last-resort
        /// retreat spots; anywhere else the list is empty.
        /// </summary>
        protected override List<TileType> LastResortRetreatTileTypes {
            get {
                if (GetTile ().Category == TileCategory.Palace) {
                    return new List<TileType> {
                        TileType.KingsPalaceEast,
                        TileType.KingsPalaceWest,
                        TileType.KingsPalaceNorth,
                        TileType.KingsPalaceSouth
                    };
                }

                return new List<TileType> ();
            }
        }

        /// <summary>
        /// Outside the palace, the palace sides, the king's tile and clan castles are all barred.
        /// Once the bane stands on a palace tile, only the king's tile and clan castles stay
        /// barred, so it may retreat within the palace.
        /// </summary>
        protected override List<TileType> ForbiddenRetreatTileTypes {
            get {
                var retreatBlockedTileTypes = new List<TileType> {
                    TileType.KingsPalaceEast,
                    TileType.KingsPalaceWest,
                    TileType.KingsPalaceNorth,
                    TileType.KingsPalaceSouth,
                    TileType.King,
                    TileType.ClanCastle
                };

                if (GetTile ().Category == TileCategory.Palace) {
                    retreatBlockedTileTypes = new List<TileType> {
                        TileType.King,
                        TileType.ClanCastle
                    };
                }

                return retreatBlockedTileTypes;
            }
        }

        /// <inheritdoc />
        public override void Init ()
        {
            base.Init ();
        }

        /// <summary>
        /// The base check must pass first. After that, KingsGuard are always hostile. Heroes are
        /// hostile unless corrupted or holding a status effect that grants neutral banes. Every
        /// other creature type is not hostile.
        /// </summary>
        public override bool IsHostileTo (Creature creature)
        {
            if (!base.IsHostileTo (creature)) {
                return false;
            }

            if (creature is KingsGuard) {
                return true;
            }

            if (creature is Hero) {
                Hero hero = creature as Hero;
                if (hero.Corrupted.IsActive) {
                    return false;
                }

                if (hero.StatusEffectList.DoesGrantNeutralBanes ()) {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override bool ShouldTerroriseSettlements ()
        {
            return true;
        }

        /// <inheritdoc />
        public override SettlementOwnerChangeSource GetTerroriseSource ()
        {
            return SettlementOwnerChangeSource.BaneTerrorise;
        }

        public override void StartTurn ()
        {
            base.StartTurn ();
            // Reset each turn so the bane may attack again.
            _hasAttacked = false;
        }

        public override void TakeAction ()
        {
            Log.Trace (LogTag.AI, $"Bane: Start action");

            // One attack per turn: after a combat it started, every further action call just ends
            // the turn.
            if (_hasAttacked) {
                Log.Trace (LogTag.AI, $"Bane: already attacked this turn");
                PrepareToEndTurn ();
				return;
            }

            Placeable target = FindTarget ();
            if (target == null) {
                Log.Trace (LogTag.AI, $"Bane: couldn't find a target");
                PrepareToEndTurn ();
				return;
            }

            if (target.MapPos == MapPos) {
     			Log.Trace(LogTag.AI, $"Bane: already at target");
                PrepareToEndTurn ();
				return;
            }

            // Path tiles are usually not next to the bane, so the adjacency check is skipped when
            // testing them as path steps.
            List<ValidationCode> ignoredCodes = new List<ValidationCode> {
                ValidationCode.NotAdjacent
            };

            // Tile filter for the path search. The focus tile always passes and other stone
            // circles never do. Every other tile must pass the active move checks at its own
            // movement cost.
            Func<Tile, bool> isValidTile = (tile) => {
                // This is kind of hacky, but it ensures we select the target,
                // if our focus tile is in a stone circle.
                if (tile == FocusTile)
                    return true;

                // isValid can only be false because we can't afford to move there currently,
                // which is fine, because we want to keep moving once we can.
                return tile.Type != TileType.StoneCircle && _activeMoveValidator.IsValid (
                        new ActionCostPos {
                        actionCost = tile.GetMovementCost (this.CreatureStats),
                        pos = tile.MapPos
                    },
                    
                    ValidationContext,
                    ignoredCodes
                );
            };

            Pos startPos = Pos.InvalidPos;
            List<Tile> path;
            // A preset path is used one entry per action: the current index is read, then
            // advanced, and the path is cleared once the index reaches its count. For example,
            // with three entries and index 2, entry 2 is used, the index becomes 3 and the path is
            // cleared.
            if (PresetPath != null) {
                startPos = PresetPath[PresetPathPos++];
                if (PresetPathPos == PresetPath.Count) {
                    ClearPresetPath ();
                }
            } else {
                // Only the first tile of the computed path is used. If the path is empty, startPos
                // stays Pos.InvalidPos and goes to the validator as is.
                path = Game.Instance.NPCManager.CalculateNPCPath (this, GetTile (), target.GetTile (),
                    isValidTile);
                if (path.Count > 0) {
                    startPos = path[0].MapPos;
                }
            }

            // The chosen step is checked at a flat cost of 1 with every check active, adjacency
            // included. On success the move starts through a network event; otherwise the turn
            // ends.
            if (_activeMoveValidator.IsValid (new ActionCostPos { actionCost = 1, pos = startPos }, ValidationContext)) {
                Log.Trace (LogTag.AI, $"Bane: starting move state");
                NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority (Game.Instance.GenerateInstanceId (), startPos);
            }
            else {
                PrepareToEndTurn ();
            }
        }

        /// <summary>
        /// Combines the two searches. If only one gives a result, that one is returned. An enemy
        /// standing on the target tile wins. Otherwise the nearer one by hex distance wins, and
        /// ties go to the tile: a tile and an enemy both 3 hexes away return the tile, while an
        /// enemy at 2 wins.
        /// </summary>
        public Placeable FindTarget ()
        {
            Tile targetTile = FindTargetTile ();
            Creature targetEnemy = FindTargetEnemy ();
            if (targetEnemy == null) {
                return targetTile;
            }

            if (targetTile == null) {
                return targetEnemy;
            }

            if (targetEnemy.MapPos == targetTile.MapPos) {
                return targetEnemy;
            }

            int targetTileDist = Pos.HexDistance (MapPos, targetTile.MapPos);
            int targetEnemyDist = Pos.HexDistance (MapPos, targetEnemy.MapPos);
            if (targetEnemyDist < targetTileDist) {
                return targetEnemy;
            }

            return targetTile;
        }

        /// <summary>
        /// Returns the focus tile if set. Otherwise returns the nearest settlement, skipping any
        /// held by another corrupted creature. Returns null when there are no settlements or all
        /// are skipped.
        /// </summary>
        public Tile FindTargetTile ()
        {
            if (FocusTile != null) {
                return FocusTile;
            }

            List<Tile> settlementTiles = Game.Instance.TileManager.TilesByType[TileType.Settlement];
            if (settlementTiles.Count == 0) {
                return null;
            }
            Tile targetTile = null;
            int closestDist = int.MaxValue;
            foreach (Tile settlementTile in settlementTiles) {
                int dist = Pos.HexDistance (settlementTile.MapPos, MapPos);
                // Only strictly farther tiles are skipped, so among settlements at equal distance
                // the last one in the list wins.
                if (dist > closestDist) {
                    continue;
                }

                Creature settlementOccupant = settlementTile.GetCreature ();
                if (settlementOccupant != null && settlementOccupant != this &&
                    settlementOccupant.Corrupted.IsActive) {
                    continue;
                }

                closestDist = dist;
                targetTile = settlementTile;
            }

            return targetTile;
        }

        public Creature FindTargetEnemy ()
        {
            // With a focus tile, the result is whatever creature stands there, which may be null;
            // FindTarget then falls back to the tile.
            if (FocusTile != null) {
                Creature occupant = FocusTile.GetCreature ();
                return occupant;
            }
            
            Creature closestCreature = null;
            int closestDist = int.MaxValue;
            List<Creature> creatures = Game.Instance.Creatures;
            // Skips corrupted creatures and the bane itself. It also skips non-hostile creatures,
            // the king, creatures in stone circles, creatures on tiles the NPC manager calls
            // blocked, and any not visible to this bane.
            foreach (Creature creature in creatures) {
                if (creature.Corrupted.IsActive) {
                    continue;
                }

                if (creature == this) {
                    continue;
                }

                if (!IsHostileTo (creature)) {
                    continue;
                }

                // Don't throw ourselves at the king.
                if (creature is King) {
                    continue;
                }

                if (creature.GetTile ().Type == TileType.StoneCircle) {
                    continue;
                }

                if (Game.Instance.NPCManager.IsBlockedTile (this, creature.GetTile ())) {
                    continue;
                }

                if (!creature.IsVisibleTo (this)) {
                    continue;
                }

                int dist = Pos.HexDistance (MapPos, creature.MapPos);
                // Keeps the first creature found at the smallest distance. The sight range is
                // inclusive, so with range 3 a creature 3 hexes away still counts.
                if (dist >= closestDist || dist > _sightRange) {
                    continue;
                }

                closestCreature = creature;
                closestDist = dist;
            }

            return closestCreature;
        }

        /// <inheritdoc />
        public override void EndCombat (CombatResult result)
        {
            base.EndCombat (result);

            // Only combats this bane started count as its attack for the turn.
            if (result.Attacker == this) {
                _hasAttacked = true;
            }
        }

        /// <inheritdoc />
        public override void EndMove (SimpleTransaction moveCompleteTransaction)
        {
            base.EndMove (moveCompleteTransaction);
            // Arriving on the focus tile clears it, so later turns go back to the normal target
            // search.
            if (FocusTile != null && MapPos == FocusTile.MapPos) {
                FocusTile = null;
            }
        }

        /// <inheritdoc />
        public override void ProcessKillerDeathEffects ()
        {
            // A kill by an uncorrupted hero, other than this bane, grants that hero 1 Prestige.
            Creature killer = CreatureStats.Killer;
            if (killer != null && killer != this && killer is Hero && !killer.Corrupted.IsActive) {
                killer.CreatureStats.ChangeStatRelative (
                    CreatureStatsType.Prestige,
                    1,
                    CreatureHealthChangeSource.None,
                    CreatureResourceChangeSource.KillingBane);
            }
        }

        /// <inheritdoc />
        protected override void OnPhaseChange (PhaseType phaseType)
        {
        }

        /// <inheritdoc />
        public override string ToString ()
        {
            return $"[Bane #{Number} ({InstanceId}): Pos={MapPos}]";
        }

        /// <inheritdoc />
        public override bool CanAttack (Creature creature)
        {
            // A fresh CombatValidator checks the target's position against this bane's own
            // validation context.
            bool isValid = new CombatValidator ().IsValid (creature.MapPos, ValidationContext);
            return isValid;
        }
    }
}
