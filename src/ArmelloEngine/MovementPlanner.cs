/*
 * Plans a hero's route across the hex map over several turns. Path rebuilds one node per tile,
 * scores every tile and every visible creature, then runs a breadth-first relaxation over (tile,
 * AP remaining) states, keeping the best parent score and parent tile for each state. It picks the
 * best-scoring state and walks the parent links back to the start. Nodes and _posInd stay in place
 * after Path so that GetBestScore can read them. _visitedNodes grows with each Path call until
 * NewTurn clears it, and routes through visited tiles lose their one-off scores.
 */
using System;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
	public class MovementPlanner
	{
		/// <summary>
		/// Per-tile planning state. Each array is indexed by AP remaining and sized APCount by
		/// Path. Parent holds the Nodes index of the tile this one was reached from at that AP, or
		/// -1 if there is none.
		/// </summary>
		public class MovementPlanningNode
		{
			public Pos Position;
			public int APCost;
			public int HealthMod;
			public bool Impassable;

			/// <summary>
			/// StandardScore is added every time a state on this tile is processed; OneOffScore is
			/// added only when neither the tile nor its parent chain is in _visitedNodes.
			/// </summary>
			public float StandardScore;
			public float OneOffScore;
			public float Heuristic;
			public float ClaimableHeuristic;
			public float MetaGoalScore;

			public float[] BestParentScore;
			public int[] Parent;
			public int[] Health;
			public bool[] MetaGoalClaimed;
			public int[] Adjacent;

			/// <summary>
			/// Highest single-visit score reached on this tile during the last Path call;
			/// GetBestScore returns it.
			/// </summary>
			public float BestNodeScore = 0;
		}

		/// <summary>
		/// A search state: an index into Nodes plus the AP left. AP equal to APCount marks the
		/// start state, which has no per-AP array slot.
		/// </summary>
		private struct NodeAP
		{
			public readonly int Node, AP;
			public NodeAP(int node, int ap) { Node = node; AP = ap; }
		}

		public readonly Player Player;
		public readonly AIPlayer AIPlayer;
		/// <summary>
		/// Maps a map position to its index in Nodes; InitTiles rebuilds it.
		/// </summary>
		private Dictionary<Pos, int> _posInd;

		public Pos MetaGoal;
		public AIConfig AIConfig;
		public MovementPlanningNode[] Nodes { get; private set; }
		/// <summary>
		/// Hero positions recorded at each Path call since the last NewTurn.
		/// </summary>
		public List<Pos> _visitedNodes = new List<Pos>();

		public MovementPlanner(Player player, AIConfig config)
		{
			// Adds the planner to the shared list of planners; Reset is the matching removal.
			Game.Instance.PlayerManager.MovementPlanners.Add(this);
			Player = player;
			AIPlayer = player as AIPlayer;
			AIConfig = config;
		}

		public void Reset()
		{
			Game.Instance.PlayerManager.MovementPlanners.Remove(this);
		}

		public void NewTurn()
		{
			_visitedNodes.Clear();
		}

		/// <summary>
		/// Perform its magic.
		/// </summary>
		public List<Pos> Path()
		{
			// Recording the current tile first means that the start tile, and any route passing
			// back through it, counts as visited.
			_visitedNodes.Add(Player.Hero.MapPos);

			// A meta goal the hero already stands on is dropped, so it gives no further bonus.
			if (MetaGoal == Player.Hero.MapPos) {
				MetaGoal = Pos.InvalidPos;
			}

			InitTiles();

			CreatureStats stats = Player.Hero.CreatureStats;
			int APperTurn = stats.RefillActionPoints;
			// AP budget over the planning horizon: full refills for every planned turn except the
			// current one, plus the AP left now. For example, refill 3, 3 planned turns and 2 AP
			// left give 3*2+2 = 8 slots per tile (AP 0..7), and the start state uses AP 8.
			int APCount = APperTurn * (AIConfig.DefaultTurnsPlannedCount - 1) + stats.ActionPoints;
			int maxHealth = stats.Health;
			// Raw meta-goal score at 12 hexes. Subtracting it and rescaling gives the full
			// MetaGoalBonus at the goal and 0 at 12 hexes, going negative beyond that. For
			// example, with falloff 4, MetaGoalMin = 1/(1+3) = 0.25; at 4 hexes the raw value is
			// 0.5, which scales to (0.5-0.25)/0.75 = 1/3 of the bonus.
			float MetaGoalMin = 1 / (1 + 12 / AIConfig.MetaGoalFalloff);
			foreach (MovementPlanningNode node in Nodes) {
				node.BestParentScore = new float[APCount];
				node.Parent = new int[APCount];
				node.Health = new int[APCount];
				node.MetaGoalClaimed = new bool[APCount];
				if (MetaGoal == Pos.InvalidPos) {
					node.MetaGoalScore = 0;
				} else {
					node.MetaGoalScore = AIConfig.MetaGoalBonus * (1 / (1f + Pos.HexDistance(node.Position, MetaGoal) / AIConfig.MetaGoalFalloff) - MetaGoalMin) / (1 - MetaGoalMin);
				}
				// Impassable tiles are never enqueued as neighbours.
				node.Impassable = !Game.Instance.TileManager.CanMoveTo(node.Position);
				// Every AP slot starts unreached (float.MinValue, no parent) at full health.
				for (int i = 0; i < APCount; i++) {
					node.BestParentScore[i] = float.MinValue;
					node.Parent[i] = -1;
					node.Health[i] = maxHealth;
					node.MetaGoalClaimed[i] = false;
				}
				CalculateScore(node);
			}

			// Visible creatures other than the hero and the King change their tile's value.
			// Non-hostile ones block the tile; for an AIPlayer, hostile ones add to OneOffScore
			// based on the estimated battle outcome.
			foreach (Creature creature in Game.Instance.Creatures) {
				if (creature == null || creature.MapPos == Pos.InvalidPos ||
					creature is King || creature == Player.Hero) continue;
				if (!creature.IsVisibleTo(Player.Hero)) continue;
				MovementPlanningNode node = Nodes[_posInd[creature.MapPos]];
				if (!Player.Hero.IsHostileTo(creature)) {
					node.Impassable = true;
				} else if (AIPlayer != null) {
					float creatureScore = 0;
					EstimatedBattleInformation battleInformation = AIPlayer.EstimateBattleInformation(creature);
					// A score of -100 strongly repels the route. It applies to heroes under a
					// no-battle declaration when this hero has more than 3 prestige, when the
					// hero's health is at or below the threshold, and when neither a win nor
					// survival is estimated.
					if (Game.Instance.KingsDecManager.ChosenDeclaration != null 
						&& Game.Instance.KingsDecManager.ChosenDeclaration.Effect == KingsDeclarationEffects.Effect.NoBattle 
						&& creature is Hero 
						&& stats.Prestige > 3) {
						//Force flee
						creatureScore = -100;
					} else if (stats.Health <= AIConfig.LowHealthFightThreshold) {
						creatureScore = -100;
					} else if (AIPlayer.EstimateWinBattle(battleInformation)) {
						// Atan of the net damage, scaled into (-1, 1), plus Agressiveness. Net
						// damage 0 gives just Agressiveness.
						float percentHealthChange = Mathf.Atan(battleInformation.DamageToOpponent - battleInformation.DamageToSelf) / Mathf.PI * 2 + AIConfig.Agressiveness;
						//Don't want to fight too much
						creatureScore = percentHealthChange * AIConfig.AgressivenessBonusMult;
						if (Player.Hero.Bounty.IsActive) {
							creatureScore += AIConfig.BountyFear;
						}
						if (creature is Hero && ((Hero)creature).Bounty.IsActive) {
							creatureScore += AIConfig.BountyAttractiveness;
						}
						if (creature is Bane) {
							creatureScore += AIConfig.BaneBonus;
						}
						if (creature is KingsGuard) {
							creatureScore += Player.Hero.Bounty.IsActive ? AIConfig.KingsGuardBountyBonus : AIConfig.KingsGuardBonus;
						}
						if (AIPlayer != null) {
							var relation = AIPlayer.GetRelation(creature as Hero);
							if (relation != null) {
								// Signed square of hostility minus friendliness: a difference of 2
								// adds 4, and -2 adds -4.
								float dif = relation.Hostility - relation.Friendliness;
								float squared = dif * Mathf.Abs(dif);
								creatureScore += squared;
							}
						}
						
						node.OneOffScore += creatureScore;
						if (creatureScore < 0) creatureScore *= AIConfig.BadFightAura;
					} else if (AIPlayer.EstimateSurviveBattle(battleInformation)) {
						//Hide
						float healthChange = battleInformation.DamageToOpponent - battleInformation.DamageToSelf;
						// Negative unless Agressiveness outweighs 0.8 times the squared net
						// damage. For example, net damage 2 gives -3.2 + Agressiveness.
						float badPercentChange = -(healthChange * healthChange) * .8f + AIConfig.Agressiveness;
						creatureScore = badPercentChange * AIConfig.FearBonusMult;

						if (Player.Hero.Bounty.IsActive) {
							creatureScore += AIConfig.BountyFear;
						}
						if (creature is KingsGuard && !Player.Hero.Bounty.IsActive) {
							creatureScore += AIConfig.KingsGuardBonus;
						}
						node.OneOffScore += creatureScore;

						if (creatureScore < 0) creatureScore *= AIConfig.BadFightAura;
					} 
					else {
						//Avoid
						creatureScore = -100;
					}
					node.OneOffScore += creatureScore;
				}
			}

			// A state is enqueued again whenever a better parent score reaches it, so one tile can
			// be processed many times for the same AP value.
			Queue<NodeAP> queue = new Queue<NodeAP>();
			int startIndex = _posInd[Player.Hero.MapPos];
			// The start state's AP equals APCount, which lies outside the per-AP arrays; the AP <
			// APCount checks below skip array access for it.
			queue.Enqueue(new NodeAP(startIndex, APCount));
			NodeAP currentBest = queue.Peek();
			float bestScore = float.MinValue;
			int maxBody = stats.Body;
			while (queue.Count > 0) {
				NodeAP currentNode = queue.Dequeue();
				int AP = currentNode.AP;
				MovementPlanningNode node = Nodes[currentNode.Node];
				float score = node.StandardScore;
				float priorityModifier = 0;

				//Apply health score
				if (node.HealthMod != 0 && AP < APCount) {
					int prevHealth = node.Health[AP];
					node.Health[AP] = Mathf.Clamp(prevHealth + node.HealthMod, 0, maxBody);
					score += (node.Health[AP] - prevHealth) * AIConfig.HealthMod;
					if (node.Health[AP] == 0) {
						score -= 1000;
					}
				}
				// MetaGoalClaimed is passed on to successors, so the meta-goal bonus counts at
				// most once per route.
				if (MetaGoal == node.Position && AP < APCount && !node.MetaGoalClaimed[AP]) {
					node.MetaGoalClaimed[AP] = true;
					score += node.MetaGoalScore;
				}

				bool areWeVisited = _visitedNodes.Contains(node.Position);
				float previousScore = 0;
				float scoreForNode = node.Heuristic + node.ClaimableHeuristic;
				if (AP < APCount) {
					previousScore = node.BestParentScore[AP];
							
					// Walks back up the ancestors: the parent was left with AP + this tile's cost,
					// and so on up the chain. An ancestor in _visitedNodes marks the route as
					// visited. Other ancestors within MaxDistance subtract their
					// ClaimableHeuristic from this tile's heuristic, using the close weight when
					// at most 1 hex away.
					int parentIndex = node.Parent[AP];
					int lastParentAP = AP + node.APCost;
					while (parentIndex != -1 && lastParentAP < APCount) {
						MovementPlanningNode parent = Nodes[parentIndex];
						if (_visitedNodes.Contains(parent.Position)) {
							areWeVisited = true;
						} else {
							int distanceToParent = Pos.HexDistance(node.Position, parent.Position);
							if(distanceToParent <= AIConfig.MaxDistance) {
								scoreForNode -= parent.ClaimableHeuristic * (distanceToParent <= 1 ? AIConfig.DistanceHeuristicCloseWeight : AIConfig.DistanceHeuristicFarWeight);
							}
						}

						parentIndex = parent.Parent[lastParentAP];
						lastParentAP += parent.APCost;
					}
				}

				if (!areWeVisited) {
					score += node.OneOffScore;
				} else {
					priorityModifier += AIConfig.RepeatVisitBonus;
				}

				// Works out the turn from AP. With refill 3 and 3 planned turns, AP 7 gives 7/3+1
				// = 3, the current turn, and leaves 7%3 = 1 AP in that turn. A remainder of 0 at a
				// nonzero AP counts as a full refill: AP 3 gives 3.
				bool firstTurn = false;
				int currentEmptyAP = 0;
				if (APperTurn > 0) {
					firstTurn = AP / APperTurn + 1 == AIConfig.DefaultTurnsPlannedCount;
					currentEmptyAP = AP % APperTurn;
					if (currentEmptyAP == 0 && AP != 0)
						currentEmptyAP = APperTurn;
				}

				//Punish for not using ap now
				if (!firstTurn && score > 0) {
					score /= 2;
				}
				// States with more AP left weigh more. With APCount 8, AP 8 gives 14/14 = 1 and AP
				// 0 gives 6/14.
				float APMultiplier = (AP + 6f) / (6f + APCount);
				score *= APMultiplier;

				score += priorityModifier;

				// Leaves out previousScore, so BestNodeScore measures the value of this single
				// visit rather than the whole route to it.
				if (score + (scoreForNode + node.MetaGoalScore) * APMultiplier > node.BestNodeScore) {
					node.BestNodeScore = score + (scoreForNode + node.MetaGoalScore) * APMultiplier;
				}

				score += previousScore;

				// Route total plus heuristics. An unclaimed meta goal counts fully in the current
				// turn and half in later turns, and each unspent AP costs UnspentAPPenalty.
				float totalScore = score + scoreForNode + node.MetaGoalScore * (AP < APCount && node.MetaGoalClaimed[AP] ? 0 : firstTurn ? 1 : .5f) - AP * AIConfig.UnspentAPPenalty;//Spend AP when full
				if (totalScore > bestScore) {
					bestScore = totalScore;
					currentBest = currentNode;
				}

				// Entering a neighbour costs its APCost. If that cost exceeds the AP left in the
				// current turn, that leftover is lost as well. For example, at AP 7 with 1 AP left
				// this turn, a cost-2 neighbour gives 7-2-1 = 4.
				foreach (int adjacentInd in node.Adjacent) {
					MovementPlanningNode adjacent = Nodes[adjacentInd];
					int adjacentAPLeft = AP - adjacent.APCost;
					if (adjacent.APCost > currentEmptyAP) adjacentAPLeft -= currentEmptyAP;
					float parentScore = score;
					if (firstTurn && scoreForNode < 0 && (adjacentAPLeft - 1 + APperTurn) / APperTurn != AIConfig.DefaultTurnsPlannedCount) {
						//This node is no longer available after we've claimed it
						parentScore += scoreForNode * .5f;
					}
					// A negative AP means the step is unaffordable. Only a strictly better parent
					// score overwrites a slot, which is what stops the relaxation.
					if (adjacentAPLeft >= 0 && !adjacent.Impassable && adjacent.BestParentScore[adjacentAPLeft] < parentScore) {
						adjacent.Parent[adjacentAPLeft] = currentNode.Node;
						adjacent.BestParentScore[adjacentAPLeft] = parentScore;
						if (AP < APCount) {
							adjacent.Health[adjacentAPLeft] = node.Health[AP];
							adjacent.MetaGoalClaimed[adjacentAPLeft] = node.MetaGoalClaimed[AP];
						}
						queue.Enqueue(new NodeAP(adjacentInd, adjacentAPLeft));
					}
				}
			}
			// Follows parent links back from the best state. The start state is not added, so the
			// list begins with the first step and is empty when staying put scored best.
			List<Pos> positions = new List<Pos>();
			while (currentBest.Node != -1) {
				if (currentBest.AP < APCount) {
					positions.Add(Nodes[currentBest.Node].Position);
				}
				MovementPlanningNode node = Nodes[currentBest.Node];
				currentBest = new NodeAP(currentBest.AP < APCount ? node.Parent[currentBest.AP] : -1, currentBest.AP + node.APCost);
			}
			positions.Reverse();
			return positions;
		}

		/// <summary>
		/// Fills HealthMod, StandardScore and OneOffScore for one tile. It also raises APCost
		/// beyond any budget for another hero's castle (10000) and for AI-blocked prologue tiles
		/// (100000).
		/// </summary>
		private void CalculateScore(MovementPlanningNode node)
		{
			Tile tile = Game.Instance.TileManager.GetTile(node.Position);

			node.StandardScore = 0;
			CreatureStats stats = Player.Hero.CreatureStats;
			int enterDamage = tile.GetEnterDamage(stats);
			int enterHealth = tile.GetEnterHealth(stats);
			// Poison adds damage equal to the tile's movement cost.
			if (Player.Hero.Poisoned.IsActive) {
				enterDamage += tile.GetMovementCost(stats);
			}
			node.HealthMod = enterHealth - enterDamage;
			var phase = Game.Instance.TurnManager.CurrentPhase;

			if(Player.Hero.Stealth.IsAvailable(phase, tile)) {
				node.StandardScore += AIConfig.StealthMoveBonus;
			}

			if (tile.HasPeril()) {
				node.OneOffScore += AIConfig.PerilBonus;
			}
			switch (tile.Type) {
				case TileType.Settlement:
					{
						Creature owner = tile.GetSettlementOwner();
						if (owner == null) {
							node.OneOffScore += AIConfig.SettlementBonus;
						} else if (owner != Player.Hero) {
							if (AIPlayer != null) {
								var relation = AIPlayer.GetRelation(owner as Hero);
								if (relation != null) {
									node.OneOffScore += AIConfig.SettlementBonus * Mathf.Pow(2, relation.Hostility - relation.Friendliness);
								} else {
									node.OneOffScore += AIConfig.SettlementBonus;
								}
							} else {
								node.OneOffScore += AIConfig.SettlementBonus;
							}
						}

						// A hero whose power steals gold on settlement capture, and who stands
						// within one refill of AP of this tile, lowers the tile's value. Only the
						// first matching effect per hero counts.
						foreach (Hero hero in Game.Instance.Heroes) {
							if (hero.HeroPower != null) {
								foreach (LoadoutItemEffect effect in hero.HeroPower.Effects) {
									if (effect.Type == LoadoutItemEffectType.StatusEffect &&
										effect.StatusEffectConfig.MessageRegisterType == StatusEffectMessageRegisterType.StealGoldOnSettlementCapture) {
										int distanceToStealer = Pos.HexDistance(tile.MapPos, hero.MapPos);
										if (distanceToStealer <= hero.CreatureStats.RefillActionPoints) {
											node.OneOffScore -= AIConfig.NearbyGoldStealerPenalty;
										}
										break;
									}
								}
							}
						}
						break;
					}
				case TileType.Dungeon:
					node.OneOffScore += 0.02f + (phase == PhaseType.Night ? AIConfig.ExploreNightBonus : AIConfig.ExploreBonus); // +0.02f to focus on picking up unique cards if available as opposed to unlocking regions/performing tele:r-regions
					node.StandardScore += -0.02f;
					break;
				case TileType.StoneCircle:
					if (tile.StoneCircleHasSpiritStone()) {
						node.OneOffScore += AIConfig.StoneCircleHasSpiritStoneBonus;
					}
					if (Player.Hero.Corrupted.IsActive) {
						node.StandardScore -= 10000;
					}
					if (phase == PhaseType.Night) {
						node.OneOffScore += AIConfig.StoneCircleNightBonus;
					}
					break;
				case TileType.ClanCastle:
					if (Player.Hero.CastlePos != tile.MapPos) {
						node.APCost = 10000;
					}
					break;
				case TileType.KingsPalaceNorth:
					if (tile.HasPeril() || AIConfig.KingsPalaceNorthAttackBonus > 0) {
						node.StandardScore += AIConfig.KingsPalaceNorthAttackBonus;
					}
					break;
				case TileType.KingsPalaceEast:
					if (tile.HasPeril() || AIConfig.KingsPalaceEastAttackBonus > 0) {
						node.StandardScore += AIConfig.KingsPalaceEastAttackBonus;
					}
					break;
				case TileType.KingsPalaceSouth:
					if (tile.HasPeril() || AIConfig.KingsPalaceSouthAttackBonus > 0) {
						node.StandardScore += AIConfig.KingsPalaceSouthAttackBonus;
					}
					break;
				case TileType.KingsPalaceWest:
					if (tile.HasPeril() || AIConfig.KingsPalaceWestAttackBonus > 0) {
						node.StandardScore += AIConfig.KingsPalaceWestAttackBonus;
					}
					break;
			}

			if (Game.Instance.IsPrologue && Game.Instance.TileManager.IsPosAIBlocked(node.Position)) {
				node.APCost = 100000;
			}
		}

		/// <summary>
		/// Builds one node per tile with the hero's movement cost, then each node's adjacency list.
		/// Neighbouring positions that are not tiles are left out.
		/// </summary>
		private void InitTiles()
		{
			Tile[] tiles = Game.Instance.TileManager.Tiles;
			Nodes = new MovementPlanningNode[tiles.Length];
			_posInd = new Dictionary<Pos, int>();
			for (int i = 0; i < tiles.Length; i++) {
				Tile tile = tiles[i];
				Nodes[i] = new MovementPlanningNode {
					Position = tile.MapPos,
					APCost = tile.GetMovementCost(Player.Creature.CreatureStats)
				};
				_posInd[tile.MapPos] = i;
			}
			foreach (MovementPlanningNode node in Nodes) {
				IEnumerable<Pos> _adjacents = HexGrid.Adjacent(node.Position);
				List<int> adjacentNodes = new List<int>();
				foreach (Pos pos in _adjacents) {
					int index;
					if (_posInd.TryGetValue(pos, out index)) {
						adjacentNodes.Add(index);
					}
				}
				node.Adjacent = adjacentNodes.ToArray();

			}
		}
		
		/// <summary>
		/// Positions missing from the last plan score 0.
		/// </summary>
		public float GetBestScore(Pos pos)
		{
			return _posInd.ContainsKey(pos) == false ? 0 : Nodes[_posInd[pos]].BestNodeScore;
		}
	}
}
