using System;
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public abstract class NPC : Creature, ITurnTaker
	{
		private TurnState _turnState;
		private int _turnActionIndex;
		private SimpleTransaction _onSpawnCompleteTransaction;
		protected Dictionary<string, object> ValidationContext;

		abstract public int TurnPriority { get; protected set; }
		abstract public bool IgnoreFirstTurn { get; }
		abstract public bool RemoveOnDeath { get; }

		abstract public void TakeAction();

		protected NPC()
		{
		}

		protected NPC(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos startPos, bool shouldLoseAllAPOnPalaceTiles, params PhaseType[] activePhases)
			: base(creatureConfig, instanceId, statsConfig, startPos)
		{
			// Copied so later Add/Remove calls don't touch the caller's array.
			ActivePhases = new List<PhaseType>(activePhases);
			// Must be rebuilt after loading, since it is not serialized.
			ValidationContext = MakeActiveMoveContext(CreatureStats);
		}

		public bool IncreaseCircadianPeriod { get { return false; } }
		
		public override ITurnTaker GetTurnTaker() { return this; }
		public LoadoutItem DayNightBonus { get { return GetFirstLoadoutItem(LoadoutItemType.DayNightBonus); } }
		public TurnTakerId Id { get { return (TurnTakerId)(int)InstanceId; } }
		public override TurnTakerId TurnTakerId { get { return Id; } }

		[JsonProperty]
		public List<PhaseType> ActivePhases { get; private set; }
		public TurnState TurnState
		{
			get { return _turnState; }
			// Every assignment sends a TurnTakerChangeTurnState message, even when the state is
			// unchanged.
			set { _turnState = value; IMessage<TurnManager.Message.TurnTakerChangeTurnState, ITurnTaker>.Send(this, LogTag.Gameplay); }
		}
		public Creature Creature { get { return this; } }
		public bool ForcedToEndTurn { get; set; }

		[JsonProperty]
		public List<TileEncounterState> SpawnEncounterStates = new List<TileEncounterState>()
		{
			TileEncounterState.Start,
			TileEncounterState.PushbackHeroOnSpawnTile,
			TileEncounterState.Spawn,
			TileEncounterState.HandleTileEffects,
			TileEncounterState.EncounterSettlement,
			TileEncounterState.PostSpawnAttack,
			TileEncounterState.Complete
		};
		[JsonProperty]
		public bool Spawned { get; set; }
		public override bool Interactable { get { return Spawned && base.Interactable; }}

		protected List<Pos> PresetPath { get; private set; }
		protected int PresetPathPos { get; set; }

		public virtual void StartTurn()
		{
			_turnActionIndex = 0;

			if (CreatureStats.IsDead) // if the NPC is dead, but the phase has come around to his turn again, end the turn. This can happen if the npc has been spawned but then died off screen, or killed in a combat event that was resolved off screen: Monster Behaviors
			{
				if (Game.Instance.IsAuthority)
				{
					// Without this, when a monster deep in the forest who hasn't been spawned yet
					// gets killed before spawning, this player waits for the turn order to cycle
					// back to the monster who's at the top of the queue even though it's already dead.
					// Without this, the player can also get stuck waiting for a dead monster's turn action
					// to be confirmed by another player.
					NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Id);
				}

				return;
			}

			// The end-of-turn network events below are only sent by the authority; other clients
			// just follow them.
			SimpleTransaction preTurnStartTransaction = SimpleTransaction.Create(() =>
			{
				if(Game.Instance.IsAuthority)
					NetworkGameEvent<NetworkGameEvents.StartTileEncounterStartTurn, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId());
			});
			IMessage<NPC.Message.StartTurn, NPC, SimpleTransaction>.Send(this, preTurnStartTransaction, LogTag.AI);
			// AI picks up this npc's StartTurn, and before StartTurn event, it starts the ArmelloGrammar evaluation.
			// After the grammar evaluation is complete, it submits the StartTileEncounter event to NetworkGameEventManager, which sends out StartTileEncounterStartTurn network game event.
			if (!preTurnStartTransaction.Accepted)
				preTurnStartTransaction.AcceptAndComplete();
		}

		public virtual void ProcessTurnStarted(TileEncounterResult encounterResult)
		{
			Log.Trace(LogTag.Gameplay, "NPC.ProcessTurnStarted(encounterResult == {0})", encounterResult);
			// An NPC that hasn't spawned uses its first turn to spawn instead of acting.
			if (!Spawned)
			{
				NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawn, InstanceId, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), InstanceId);
			}
			else
			{
				NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.SendAsAuthority();
			}
		}

		public virtual void ProcessOnTurnSpawnEncounterCompleted(TileEncounterResult result)
		{
			Log.Trace(LogTag.Gameplay, "NPC.ProcessOnTurnSpawnEncounterCompleted(result == {0})", result);
			if (result == TileEncounterResult.Success)
			{
				NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.SendAsAuthority();
			}
			else
			{
				PrepareToEndTurn();
			}
		}

		public virtual void ProcessActionCompleted(TileEncounterResult result)
		{
			Log.Trace(LogTag.Gameplay, "NPC.ProcessActionCompleted(result == {0})", result);
			if (result == TileEncounterResult.Success)
			{
				NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.SendAsAuthority();
			}
			else
			{
				PrepareToEndTurn();
			}
		}

		public virtual void EndTurn(SimpleTransaction completeEndTurnTransaction)
		{
			// Action points reset at the end of every turn, whether or not the NPC is alive.
			CreatureStats.ResetActionPoints();

			// A dead NPC that should be removed is taken out before the end-turn transaction
			// completes.
			if (RemoveOnDeath && CreatureStats.IsDead)
				Game.Instance.CreatureManager.ResetAndRemoveNPC(this);

			completeEndTurnTransaction.AcceptAndComplete();
		}

		public virtual void PrepareToTakeAction(Action onComplete)
		{
			if (CreatureStats.IsDead) // if the NPC is dead, but the phase has come around to his turn again, end the turn. This can happen if the npc has been spawned but then died off screen, or killed in a combat event that was resolved off screen: Monster Behaviors
			{
				NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Id);
				return;
			}
			// The index counts actions within this turn; StartTurn sets it back to 0.
			IMessage<NPC.Message.PrepareToTakeAction, NPC, int, Action>.Send(this, _turnActionIndex++, onComplete, LogTag.AI);
		}

		public virtual void PrepareToEndTurn()
		{
			if (Game.Instance.IsAuthority)
			{
				SimpleTransaction onAfterPrepareToEndTurn = SimpleTransaction.Create(() =>
				{
					NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority(Id);
				});
				IMessage<NPC.Message.PrepareToEndTurn, NPC, SimpleTransaction>.Send(this, onAfterPrepareToEndTurn);
				// With no listener the turn still ends; a listener that accepts must complete it
				// later.
				if(!onAfterPrepareToEndTurn.Accepted)
					onAfterPrepareToEndTurn.AcceptAndComplete();
			}
		}

		public override void EndCombat(CombatResult result)
		{
			base.EndCombat(result);

			// Reset NPC and then remove them from the game if they were killed off turn.
			if (CreatureStats.IsDead && TurnState == TurnState.OffTurn)
			{
				if(RemoveOnDeath)
					Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
			}
			else if (TurnState == TurnState.OnTurn)
			{
				// Fighting during its own turn uses up the rest of the NPC's actions.
				CreatureStats.ClearActionPoints();
			}
		}

		public override void AbortCombat()
		{
			base.AbortCombat();

			if(RemoveOnDeath && CreatureStats.IsDead)
				Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
		}
		
		public override void EndDeath(Action onComplete = null)
		{
			base.EndDeath(onComplete);

			// Removal waits until combat ends, and EndCombat then handles it.
			if (RemoveOnDeath && TurnState == TurnState.OffTurn && !Game.Instance.Combat.IsInCombat(this))
				Game.Instance.CreatureManager.ResetAndRemoveNPC(this);
		}

		public void BeginSpawn(bool spawnUnderCreature = false, SimpleTransaction spawnCompleteTransaction = null)
		{
			CreatureState = CreatureState.Spawning;
			if (spawnCompleteTransaction == null)
				spawnCompleteTransaction = SimpleTransaction.Create();

			// EndSpawn runs when the transaction completes, marking the NPC spawned and idle.
			spawnCompleteTransaction.InsertCompleteAction(EndSpawn);
			IMessage<NPC.Message.Spawn, NPC, bool, SimpleTransaction>.Send(this, spawnUnderCreature, spawnCompleteTransaction, LogTag.Gameplay);
			// A Spawn listener must accept the transaction, or spawning never finishes.
			Log.Assert(spawnCompleteTransaction.Accepted, "NPC.BeginSpawn - spawnCompleteTransaction not accepted after sent out through NPC.Message.BeginSpawn for creature: {0}", AssetId);
		}

		public virtual void EndSpawn()
		{
			Spawned = true;
			CreatureState = CreatureState.Idle;
			if (_onSpawnCompleteTransaction != null)
			{
				_onSpawnCompleteTransaction.Complete();
				_onSpawnCompleteTransaction = null;
			}
		}
		
		public void SetSpawnCompleteTransaction(SimpleTransaction spawnCompleteTransaction)
		{
			// if the creature has already been spawned, no need to wait for a phase handler to accept the transaction and continue the spawn phase.
			if(!Spawned)
			{
				// Held until EndSpawn completes it, which keeps the spawn phase waiting.
				spawnCompleteTransaction.Accept();
				_onSpawnCompleteTransaction = spawnCompleteTransaction;
			}
			else
			{
				spawnCompleteTransaction.AcceptAndComplete();
			}
		}

		public override void OnSaveGameDeserialized()
		{
			base.OnSaveGameDeserialized();
			ValidationContext = MakeActiveMoveContext(CreatureStats);
		}

		public override Pos GetRetreatPos(Pos preferredPos)
		{
			if (PresetPath != null)
			{
				// Retreats use up preset path steps too, sharing the cursor with TakeAction.
				Pos retreatPos = PresetPath[PresetPathPos++];
				if (PresetPathPos == PresetPath.Count)
					ClearPresetPath();

				return retreatPos;
			}

			return base.GetRetreatPos(preferredPos);
		}

		public void ModifyTurnPriority(int newTurnPriority)
		{
			TurnPriority = newTurnPriority;
		}

		public void SetPresetPath(Pos[] path)
		{
			PresetPath = new List<Pos>(path);
			PresetPathPos = 0;
		}

		public void ClearPresetPath()
		{
			PresetPath = null;
			PresetPathPos = 0;
		}

		public void SetActivePhases(PhaseType[] activePhases)
		{
			ActivePhases = new List<PhaseType>(activePhases);
		}

		public class Message
		{
			public class StartTurn : IMessage<StartTurn, NPC, SimpleTransaction> { }
			public class PrepareToTakeAction : IMessage<PrepareToTakeAction, NPC, int, Action> { }
			public class PrepareToEndTurn : IMessage<PrepareToEndTurn, NPC, SimpleTransaction> { }
			public class Spawn : IMessage<Spawn, NPC, bool, SimpleTransaction> { }
		}
	}
}
