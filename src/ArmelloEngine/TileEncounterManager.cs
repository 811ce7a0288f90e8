using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Creates the tile encounters that the StartTileEncounter* network game events ask for, keeps
	/// the ones still running by instance id, and passes the Continue/Abort/End events to them.
	/// Every peer builds the same encounter from the same event; what happens when an encounter is
	/// over (the turn taker's next step, or the parent encounter carrying on) is only done on the
	/// authority, which sends the events that follow.
	/// Encounters are not saved: a game is saved between encounters.
	/// </summary>
	public class TileEncounterManager
	{
		private readonly Dictionary<InstanceId, TileEncounter> _activeTileEncounters = new Dictionary<InstanceId, TileEncounter>();

		public void Init()
		{
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterStartTurn, InstanceId>.RegisterCallback(OnStartTileEncounterStartTurn);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterAction, InstanceId, Pos>.RegisterCallback(OnStartTileEncounterAction);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterAttackDuringSpawn, InstanceId, InstanceId, Pos, InstanceId>.RegisterCallback(OnStartTileEncounterAttackDuringSpawn);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>.RegisterCallback(OnStartTileEncounterPushback);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterRouted, InstanceId, InstanceId, Pos, InstanceId>.RegisterCallback(OnStartTileEncounterRouted);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterTeleport, InstanceId, InstanceId, Pos>.RegisterCallback(OnStartTileEncounterTeleport);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawn, InstanceId, InstanceId>.RegisterCallback(OnStartTileEncounterSpawn);
			NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawnOffTurn, InstanceId, InstanceId, InstanceId>.RegisterCallback(OnStartTileEncounterSpawnOffTurn);
			NetworkGameEvent<NetworkGameEvents.ContinueTileEncounter, InstanceId, TileEncounterState, Pos, CreatureMoveType>.RegisterCallback(OnContinueTileEncounter);
			NetworkGameEvent<NetworkGameEvents.AbortTileEncounter, InstanceId>.RegisterCallback(OnAbortTileEncounter);
			NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.RegisterCallback(OnEndTileEncounter);
		}

		public void Reset()
		{
			_activeTileEncounters.Clear();
		}

		public TileEncounter GetActiveTileEncounter(InstanceId tileEncounterInstanceId)
		{
			TileEncounter tileEncounter;
			_activeTileEncounters.TryGetValue(tileEncounterInstanceId, out tileEncounter);
			return tileEncounter;
		}

		public IEnumerable<TileEncounter> ActiveTileEncounters
		{
			get { return _activeTileEncounters.Values; }
		}

		/// <summary>
		/// Builds the encounter, keeps it until it ends or is aborted, and starts it. onComplete is
		/// called with the result on the authority only.
		/// </summary>
		public TileEncounter StartTileEncounter(InstanceId instanceId, Creature creature, Tile tile, TileEncounterType encounterType, CreatureMoveType moveType, Action<TileEncounterResult> onComplete)
		{
			TileEncounter tileEncounter = new TileEncounter(instanceId, creature, tile, encounterType, moveType);
			_activeTileEncounters[instanceId] = tileEncounter;
			tileEncounter.StartEncounter(result =>
			{
				if (onComplete != null && Game.Instance.IsAuthority)
				{
					onComplete(result);
				}
			});
			return tileEncounter;
		}

		/// <summary>
		/// The encounter that started this one carries on when this one is over.
		/// </summary>
		private Action<TileEncounterResult> ContinueParent(InstanceId parentInstanceId)
		{
			return result =>
			{
				TileEncounter parent = GetActiveTileEncounter(parentInstanceId);
				if (parent != null)
				{
					parent.ProcessChildEncounterCompleted(result);
				}
			};
		}

		#region Network game events
		private void OnStartTileEncounterStartTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId)
		{
			ITurnTaker turnTaker = Game.Instance.TurnManager.Current;
			if (turnTaker != null && turnTaker.Creature != null)
			{
				Creature creature = turnTaker.Creature;
				StartTileEncounter(tileEncounterInstanceId, creature, creature.GetTile(), TileEncounterType.StartTurn, CreatureMoveType.None,
					result => turnTaker.ProcessTurnStarted(result));
			}
			else
			{
				Log.Error("TileEncounterManager.OnStartTileEncounterStartTurn - no current turn taker creature");
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// The turn taker on turn moves its creature onto the tile (an attack when the tile holds an
		/// enemy).
		/// </summary>
		private void OnStartTileEncounterAction(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, Pos targetPos)
		{
			ITurnTaker turnTaker = Game.Instance.TurnManager.Current;
			if (turnTaker != null && turnTaker.Creature != null)
			{
				StartTileEncounter(tileEncounterInstanceId, turnTaker.Creature, Game.Instance.TileManager.GetTile(targetPos), TileEncounterType.ActiveMove, CreatureMoveType.Move,
					result => turnTaker.ProcessActionCompleted(result));
			}
			else
			{
				Log.Error("TileEncounterManager.OnStartTileEncounterAction - no current turn taker creature");
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// A creature that has just spawned attacks the hero it pushed off its spawn tile.
		/// </summary>
		private void OnStartTileEncounterAttackDuringSpawn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId attackerInstanceId, Pos targetPos, InstanceId parentInstanceId)
		{
			Creature attacker = Game.Instance.GetCreatureByInstanceId(attackerInstanceId);
			if (attacker != null)
			{
				StartTileEncounter(tileEncounterInstanceId, attacker, Game.Instance.TileManager.GetTile(targetPos), TileEncounterType.ActiveMove, CreatureMoveType.Move,
					ContinueParent(parentInstanceId));
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnStartTileEncounterPushback(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId creatureInstanceId, Pos targetPos, CreatureMoveType moveType, InstanceId parentInstanceId)
		{
			Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
			if (creature != null)
			{
				StartTileEncounter(tileEncounterInstanceId, creature, Game.Instance.TileManager.GetTile(targetPos), TileEncounterType.PassiveMove, moveType,
					ContinueParent(parentInstanceId));
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnStartTileEncounterRouted(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId creatureInstanceId, Pos targetPos, InstanceId parentInstanceId)
		{
			Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
			if (creature != null)
			{
				StartTileEncounter(tileEncounterInstanceId, creature, Game.Instance.TileManager.GetTile(targetPos), TileEncounterType.Routed, CreatureMoveType.Move,
					ContinueParent(parentInstanceId));
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// A card moves the creature; when it belongs to the turn taker on turn, that turn carries
		/// on from the new tile.
		/// </summary>
		private void OnStartTileEncounterTeleport(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId creatureInstanceId, Pos targetPos)
		{
			Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
			if (creature != null)
			{
				StartTileEncounter(tileEncounterInstanceId, creature, Game.Instance.TileManager.GetTile(targetPos), TileEncounterType.PassiveMove, CreatureMoveType.Teleport,
					result =>
					{
						ITurnTaker turnTaker = creature.GetTurnTaker();
						if (turnTaker != null && turnTaker == Game.Instance.TurnManager.Current && turnTaker.TurnState == TurnState.OnTurn)
						{
							turnTaker.ProcessActionCompleted(result);
						}
					});
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// An NPC that has not spawned yet spends its turn spawning onto the board.
		/// </summary>
		private void OnStartTileEncounterSpawn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId npcInstanceId)
		{
			NPC npc = Game.Instance.GetCreatureByInstanceId(npcInstanceId) as NPC;
			if (npc != null)
			{
				StartTileEncounter(tileEncounterInstanceId, npc, npc.GetTile(), TileEncounterType.Spawn, CreatureMoveType.None,
					result => npc.ProcessOnTurnSpawnEncounterCompleted(result));
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// A creature spawned during someone else's turn (e.g. a Bane let out by an explore); the
		/// encounter that spawned it carries on afterwards.
		/// </summary>
		private void OnStartTileEncounterSpawnOffTurn(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, InstanceId creatureInstanceId, InstanceId parentInstanceId)
		{
			Creature creature = Game.Instance.GetCreatureByInstanceId(creatureInstanceId);
			if (creature != null)
			{
				StartTileEncounter(tileEncounterInstanceId, creature, creature.GetTile(), TileEncounterType.Spawn, CreatureMoveType.None,
					ContinueParent(parentInstanceId));
			}
			networkEventProcessedTransaction.AcceptAndComplete();
		}

		private void OnContinueTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, TileEncounterState encounterState, Pos tilePos, CreatureMoveType moveType)
		{
			TileEncounter tileEncounter = GetActiveTileEncounter(tileEncounterInstanceId);
			if (tileEncounter != null)
			{
				tileEncounter.OnContinueTileEncounter(encounterState, tilePos, moveType, networkEventProcessedTransaction);
			}
			else
			{
				Log.Error("TileEncounterManager.OnContinueTileEncounter - no active tile encounter {0}", tileEncounterInstanceId);
			}

			// Every state takes the transaction while it runs; one that did not has nothing left
			// to wait for.
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnAbortTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId)
		{
			TileEncounter tileEncounter = GetActiveTileEncounter(tileEncounterInstanceId);
			if (tileEncounter != null)
			{
				_activeTileEncounters.Remove(tileEncounterInstanceId);
				tileEncounter.OnAbortEncounter(networkEventProcessedTransaction);
			}
			else
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		private void OnEndTileEncounter(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, InstanceId tileEncounterInstanceId, TileEncounterResult result)
		{
			TileEncounter tileEncounter = GetActiveTileEncounter(tileEncounterInstanceId);
			if (tileEncounter != null)
			{
				_activeTileEncounters.Remove(tileEncounterInstanceId);
				tileEncounter.OnEndTileEncounter(result, networkEventProcessedTransaction);
			}
			else
			{
				Log.Error("TileEncounterManager.OnEndTileEncounter - no active tile encounter {0}", tileEncounterInstanceId);
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}
		#endregion
	}
}
