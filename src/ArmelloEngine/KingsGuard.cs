/*
 * Drives the King's Guard NPC, which decides which creatures it treats as hostile and picks a
 * target each turn. The target is the nearest visible hostile creature, or else the tile at
 * NextPatrolTileIndex on the patrol path that NPCManager supplies for the current PatrolType. A
 * move is requested as a StartTileEncounterAction network event toward the first tile of the
 * computed path. UpdateTargets advances the patrol index when the guard stands on the indexed
 * tile, and BeginMartialLaw and RecallToPalace redirect that index. When a tile encounter ends on
 * the indexed tile, the handler registered in Init clears MartialLaw and RecalledToPalace. A
 * non-null FocusTile overrides both the tile choice and the enemy choice.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Only JsonProperty members are saved, so _activeMoveValidator and TargetPlaceable are not;
	/// StartTurn and TakeAction recompute TargetPlaceable through FindTarget.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class KingsGuard : NPC
	{
		[JsonProperty]
		private bool _nightManeuvers;
		[JsonProperty]
		private int _sightRange;

		private ActiveMoveValidator _activeMoveValidator = new ActiveMoveValidator();

		private KingsGuard() { }

		public KingsGuard(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos pos,
			int number, int sr, PatrolType patrolType, int nextPatrolTileIndex, PhaseType[] activePhases)
			: base(creatureConfig, instanceId, statsConfig, pos, false, activePhases)
		{
			Number = number;
			// Starts at -1; NPC.ModifyTurnPriority can later replace it.
			TurnPriority = -1;

			_sightRange = sr;
			PatrolType = patrolType;
			NextPatrolTileIndex = nextPatrolTileIndex;
		}

		public override CreatureType Type { get { return CreatureType.KingsGuard; } }
		[JsonProperty]
		public sealed override int TurnPriority { get; protected set; }
		public override bool IgnoreFirstTurn { get { return true; } }
		public override bool RemoveOnDeath { get { return true; } }
		[JsonProperty]
		public int NextPatrolTileIndex { get; private set; }
		[JsonProperty]
		public PatrolType PatrolType { get; private set; }
		public Placeable TargetPlaceable { get; private set; }
		[JsonProperty]
		public int Number { get; private set; }
		[JsonProperty]
		public bool MartialLaw { get; private set; }
		[JsonProperty]
		public bool RecalledToPalace { get; private set; }
		/// <summary>
		/// The flag alone is not enough: night maneuvers only count while the current phase is
		/// Night.
		/// </summary>
		public bool NightManeuversActive { get { return _nightManeuvers && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night; } }

		protected override List<TileType> LastResortRetreatTileTypes { get { return new List<TileType>(); } }
		/// <summary>
		/// Retreat may never land on a clan castle or the King's tile, and the empty list leaves no
		/// last-resort tile types.
		/// </summary>
		protected override List<TileType> ForbiddenRetreatTileTypes { get { return new List<TileType> { TileType.ClanCastle, TileType.King }; } }

		public override void Init()
		{
			base.Init();
			MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnEndTileEncounter);
		}

		public void SetPatrolType(PatrolType patrolType)
		{
			PatrolType = patrolType;
			NextPatrolTileIndex = 0;
		}

		public override bool IsHostileTo(Creature creature)
		{
			// Checks run in order: a creature beyond sight range is rejected even with an active
			// Bounty, unless the prologue kill patrol already returned true.
			if (!base.IsHostileTo(creature))
				return false;

			if (creature is King)
				return false;

			// Prologue Act1 - King's Guard will aggressively hunt down heroes, regardless of the hero's Bounty
			if (PatrolType == PatrolType.PrologueAct1KillPlayer && creature is Hero)
				return true;

			Tile tile = creature.GetTile();

			// A King's Guard with off-duty patrol will only chase enemies onto palace tiles
			if ((PatrolType == PatrolType.Palace &&
				 tile.Category != TileCategory.Palace) ||
				Pos.HexDistance(MapPos, creature.MapPos) > _sightRange)
			{
				return false;
			}

			if (creature is Bane)
				return true;

			Hero hero = creature as Hero;
			if (hero != null)
			{
				// A Palace-patrol guard that is itself outside the palace attacks any in-range
				// hero on a palace tile, whatever its Bounty.
				if (PatrolType == PatrolType.Palace && GetTile().Category != TileCategory.Palace)
					return true;

				if (NightManeuversActive)
					return true;

				return hero.Bounty.IsActive;
			}

			return false;
		}

		/// <summary>
		/// Runs for every tile encounter end, so it filters to this guard. The flags clear only
		/// when the guard ends on the tile NextPatrolTileIndex points to; after RecallToPalace that
		/// is palace path entry 0.
		/// </summary>
		public void OnEndTileEncounter(TileEncounter tileEncounter, SimpleTransaction transaction) {
			if (tileEncounter.Creature != this)
				return;
			List<Tile> kingsGuardPath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
			// Guards the index read below against an empty path.
			if (kingsGuardPath.Count == 0)
				return;

			Pos currentlySelectedPathPos = kingsGuardPath[NextPatrolTileIndex].MapPos;

			if (currentlySelectedPathPos == MapPos)
			{
				if (MartialLaw)
				{
					MartialLaw = false;
				}
				if (RecalledToPalace)
				{
					RecalledToPalace = false;
				}
			}
		}

		public override bool ShouldUnterroriseSettlements()
		{
			return !MartialLaw;
		}

		public override bool ShouldTerroriseSettlements()
		{
			return MartialLaw;
		}

		public override SettlementOwnerChangeSource GetTerroriseSource()
		{
			return SettlementOwnerChangeSource.KingsGuardTerrorise;
		}

		public override bool ShouldCollectSpiritStones()
		{
			return true;
		}

		public void RecallToPalace()
		{
			Log.Trace(LogTag.AI, "Recalling King's Guards to the Palace");
			// Already on Palace patrol: nothing changes and no message is sent.
			if (PatrolType != PatrolType.Palace)
			{
				RecalledToPalace = true;
				SetPatrolType(PatrolType.Palace);
				IMessage<Message.RecallToPalace, KingsGuard, Tile>.Send(this, Game.Instance.King.GetTile(), LogTag.Gameplay);
			}
		}
        
		/// <summary>
		/// If the guard already stands on the closest settlement, it terrorises it at once and
		/// MartialLaw stays false. Otherwise martial law starts only when that settlement lies on
		/// the current patrol path.
		/// </summary>
		public void BeginMartialLaw()
		{
			List<Tile> kingsGuardPath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
			if (kingsGuardPath.Count == 0)
				return;

			//Now that false bans prompt a King's Guard to look for the closest bane settlement, 
			//the King's Guard should also find the closest settlement to them to occupy, following the martial law process
			Tile closestSettlement = Game.Instance.TileManager.GetClosestTileOfType(TileType.Settlement, MapPos);
			if (GetTile() == closestSettlement)
			{
				GetTile().TerroriseSettlement(this, GetTerroriseSource(), SimpleTransaction.Create());
			}		
			else
			{
				// IndexOf returns -1 when the settlement is not on this patrol path; martial law
				// is then not started.
				int tileIndex = kingsGuardPath.IndexOf(closestSettlement);

				if (tileIndex >= 0)
				{
					NextPatrolTileIndex = tileIndex;
					MartialLaw = true;

					IMessage<Message.BeginMartialLaw, KingsGuard, Tile>.Send(this, closestSettlement, LogTag.Gameplay);
				}
			}
            
			// Refreshes FocusTile so a World patrol under martial law aims at the newly chosen
			// index.
			UpdateTargets();
		}

		/// <summary>
		/// Adds or removes Night in ActivePhases without creating duplicates.
		/// </summary>
		public void SetNightManeuversActive(bool active)
		{
			_nightManeuvers = active;
			if (active)
			{
				if(!ActivePhases.Contains(PhaseType.Night))
					ActivePhases.Add(PhaseType.Night);
			}
			else if (ActivePhases.Contains(PhaseType.Night))
			{
				ActivePhases.Remove(PhaseType.Night);
			}
		}

		/// <summary>
		/// UpdateTargets must run first so FocusTile and the index are current. A found enemy wins
		/// over the tile.
		/// </summary>
		public Placeable FindTarget()
		{
			UpdateTargets();

			Tile targetTile = FindTargetTile();
			Creature enemy = FindTargetEnemy();

			if (enemy != null)
				return enemy;
			return targetTile;
		}

		/// <summary>
		/// Patrol types other than Palace and World leave FocusTile unchanged. FocusTile is
		/// assigned before the index advances, so it uses the pre-advance index.
		/// </summary>
		public void UpdateTargets()
		{
			List<Tile> targetPath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);

			if (PatrolType == PatrolType.Palace)
			{
				if (GetTile().Category != TileCategory.Palace)
				{
					FocusTile = FindClosestPalaceTile();
				}
				else
				{
					FocusTile = null;
				}
			}
			else if (PatrolType == PatrolType.World)
			{
				if (MartialLaw)
				{
					FocusTile = targetPath[NextPatrolTileIndex];
				}
				else
				{
					FocusTile = null;
				}
			}

			if (targetPath.Count > 0)
			{
				Pos currentlySelectedPathPos = targetPath[NextPatrolTileIndex].MapPos;
				if (currentlySelectedPathPos == MapPos)
					NextPatrolTileIndex = (NextPatrolTileIndex + 1) % targetPath.Count;
			}
		}

		public Tile FindTargetTile()
		{
			// Returns null when there is no FocusTile and the path is empty.
			if (FocusTile != null)
				return FocusTile;

			List<Tile> targetPath = Game.Instance.NPCManager.GetPatrolTilePath(PatrolType);
			if (targetPath.Count == 0)
				return null;

			return targetPath[NextPatrolTileIndex];
		}

		public Creature FindTargetEnemy()
		{
			// With a focus tile, only its occupant is considered, and hostility is not checked;
			// another King's Guard there yields null.
			if (FocusTile != null)
			{
				Creature creature = FocusTile.GetCreature();
				if (creature != null && !(creature is KingsGuard))
					return creature;
				return null;
			}

			Creature target = null;
			int closestDistance = Int32.MaxValue;
			foreach (Creature enemy in Game.Instance.Creatures)
			{
				if (!IsHostileTo(enemy))
					continue;
				if (Game.Instance.NPCManager.IsBlockedTile(this, enemy.GetTile()))
					continue;
				if (!enemy.IsVisibleTo(this))
					continue;

				int distance = Pos.HexDistance(MapPos, enemy.MapPos);
				// The strict comparison keeps the first-found enemy on ties, and the
				// Int32.MaxValue start lets any distance win.
				if (distance < closestDistance)
				{
					target = enemy;
					closestDistance = distance;
				}
			}
			return target;
		}

		/// <summary>
		/// Used only for World patrol. It steps the index forward at least once, wrapping, until it
		/// lands on a Settlement tile, and retargets there.
		/// </summary>
		private void PathDirectlyToNextSettlementInPatrol()
		{
			if (PatrolType == PatrolType.World)
			{
				List<Tile> kingsGuardPath = Game.Instance.NPCManager.KingsGuardWorldPatrolPath;
				Tile nextPatrolTile = null;

				do
				{
					NextPatrolTileIndex = (NextPatrolTileIndex+1) % kingsGuardPath.Count;
					nextPatrolTile = kingsGuardPath[NextPatrolTileIndex];
				} while (nextPatrolTile.Type != TileType.Settlement);

				TargetPlaceable = nextPatrolTile;
			}
		}
		

		public Tile FindClosestPalaceTile()
		{
			List<Tile> palaceTiles = Game.Instance.TileManager.TilesByCategory[TileCategory.Palace];
			Tile closestTile = null;
			int closestDist = Int32.MaxValue;

			foreach(Tile t in palaceTiles)
			{
				// Palace tiles held by a King's Guard are skipped; the result is null if every
				// palace tile is occupied.
				if (!t.IsOccupiedByKingsguard()) 
				{
					int dist = Pos.HexDistance(MapPos, t.MapPos);
					if (dist < closestDist)
					{
						closestDist = dist;
						closestTile = t;
					}
				}
			}

			return closestTile;
		}

		public override string ToString()
		{
			return string.Format("[King's Guard #{0} ({1}): Pos={2}]", Number, InstanceId, MapPos);
		}

		public override void TakeAction()
		{
			TargetPlaceable = FindTarget();
			if (TargetPlaceable != null && TargetPlaceable.MapPos != MapPos)
			{
				// Prologue kill patrol accepts every tile. Otherwise a tile must pass the
				// validator with NotAdjacent and DisabledForPrologue passed as blockers, and a
				// Palace-patrol guard already inside the palace is kept on palace tiles.
				Func<Tile, bool> condition = tile =>
				{
					if (PatrolType == PatrolType.PrologueAct1KillPlayer)
						return true;

					List<ValidationCode> blockers = new List<ValidationCode> { ValidationCode.NotAdjacent, ValidationCode.DisabledForPrologue };
					bool valid = _activeMoveValidator.IsValid(
						new ActionCostPos
						{
							actionCost = tile.GetMovementCost(CreatureStats),
							pos = tile.MapPos
						}, ValidationContext, blockers);
					if (PatrolType == PatrolType.Palace && GetTile().Category == TileCategory.Palace)
						return valid && tile.Category == TileCategory.Palace;

					return valid;
				};

				Pos nextMove = Pos.InvalidPos;
				// A preset path takes priority: one step is consumed per action, and the path
				// clears after its last entry.
				if (PresetPath != null)
				{
					nextMove = PresetPath[PresetPathPos++];
					if (PresetPathPos == PresetPath.Count)
						ClearPresetPath();
				}
				else
				{
					List<Tile> pathToOccupy = Game.Instance.NPCManager.CalculateNPCPath(this, GetTile(), TargetPlaceable.GetTile(), condition);
					// With no path, the guard retargets to the next patrol settlement and retries
					// once; for non-World patrols the retarget does nothing, so the retry repeats
					// the same query.
					if (pathToOccupy.Count == 0)
					{
						PathDirectlyToNextSettlementInPatrol();
						pathToOccupy = Game.Instance.NPCManager.CalculateNPCPath(this, GetTile(), TargetPlaceable.GetTile(), condition);
					}
					if (pathToOccupy.Count > 0)
						nextMove = pathToOccupy[0].MapPos;
				}

				if (nextMove != Pos.InvalidPos)
				{
					// Final check of the single step at cost 1. On success the turn stays open and
					// ProcessActionCompleted decides what follows.
					if (_activeMoveValidator.IsValid(
						new ActionCostPos
						{
							actionCost = 1,
							pos = nextMove
						}, ValidationContext))
					{
						NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), nextMove);
						return;
					}
					else
					{
						Log.Warn("King's Guard had a desired target, but was unable to find any path there: TargetPlaceable was {0}", TargetPlaceable);
					}
				}
			}

			// Reached when there is no target, the guard is already on it, no path was found, or
			// the step failed validation.
			PrepareToEndTurn();
		}

		public override void ProcessActionCompleted(TileEncounterResult result)
		{
			// A plain patrol step toward a tile ends the turn after one move. Martial law, a
			// recall, an enemy target or a preset path go to the base, which asks for another
			// action on success.
			if(!MartialLaw && 
			   !RecalledToPalace &&
			   TargetPlaceable is Tile &&
			   PresetPath == null)
			{
				PrepareToEndTurn();
			}
			else 
			{
				base.ProcessActionCompleted(result);
			}
		}

		public override void TakeCardEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
		{
			base.TakeCardEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction);
			Hero hero = cardPlayer.Creature as Hero;
			// Bounty goes only to a hero who played a card flagged GrantsBountyOnKingsGuard, after
			// the base effect has been applied.
			if (hero != null && card.GrantsBountyOnKingsGuard)
				Game.Instance.King.RequestApplyBounty(hero, false);
		}

		public override void ProcessKillerDeathEffects()
		{
			Creature killer = CreatureStats.Killer;
			Hero killerHero = killer as Hero;

			// When killed, deal -1 prestige damage to killer if they are a hero.
			if (killerHero != null)
				killerHero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, -1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.KillingKingsGuard);
		}

		public override void BeginCombat(CombatConfig combatConfig)
		{
			base.BeginCombat(combatConfig);
			Hero attackingHero = Game.Instance.Combat.GetOpponent(this) as Hero;
			// Only a hero who is the attacker gets a Bounty; a hero defending against the guard
			// does not.
			if (attackingHero != null 
				&& Game.Instance.Combat.IsAttacker(attackingHero)) // Apply the Bounty when combat begins so multiplayer stays in sync
				Game.Instance.King.RequestApplyBounty(attackingHero, false);	
		}

		public override void StartTurn()
		{
			// The target is chosen before base.StartTurn sends the start-turn message that the AI
			// handles.
			TargetPlaceable = FindTarget();
			base.StartTurn();
		}

		/// <summary>
		/// Sent by BeginMartialLaw with the chosen settlement and by RecallToPalace with the King's
		/// tile.
		/// </summary>
		public class Message
		{
			public class BeginMartialLaw : IMessage<BeginMartialLaw, KingsGuard, Tile> { }
			public class RecallToPalace : IMessage<RecallToPalace, KingsGuard, Tile> { }
		}
	}
}
