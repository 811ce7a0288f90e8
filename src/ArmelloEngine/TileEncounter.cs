/*
 * Runs a creature's move onto, or event on, a target tile as a queue of TileEncounterState steps
 * that the authority hands out one at a time over the network. The constructor copies the starting
 * queue from the creature according to the encounter type and the turn state. StartEncounter
 * stores the completion callback and, on the authority, broadcasts the head state in a
 * ContinueTileEncounter event. Each peer that handles that event runs OnContinueTileEncounter,
 * which removes the state and runs its step; when the step's transaction finishes,
 * ContinueEncounterIfAuthority lets the authority broadcast the next state. The encounter ends
 * only through an EndTileEncounter or AbortTileEncounter event, handled by OnEndTileEncounter or
 * OnAbortEncounter, and steps may rewrite the remaining queue to skip or force later stages.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// InstanceId is passed in every network event this class sends, including the child pushback,
	/// routed, spawn and attack encounters it starts, so each event names the encounter it belongs
	/// to.
	/// </summary>
	public class TileEncounter
	{
        /// <summary>
        /// Typed message signatures sent through IMessage.Send so listeners can take part in a
        /// stage; a listener that accepts the passed transaction owns its completion, and otherwise
        /// the sender accepts and completes it itself right after sending.
        /// </summary>
        public class Message
        {
            public class Start : IMessage<Message.Start, TileEncounter, SimpleTransaction> { }
            /// <summary>
            /// Carries the moving creature first and the King's Guard it swaps with second.
            /// </summary>
            public class SwapTile : IMessage<Message.SwapTile, Creature, Creature, SimpleTransaction> { }
            public class ContinueWhenReady : IMessage<Message.ContinueWhenReady, TileEncounter, SimpleTransaction> { }
            /// <summary>
            /// The bool the transaction completes with decides the move: true continues the
            /// encounter, false ends it with Failure in OnConfirmMovementOntoPalace.
            /// </summary>
            public class ConfirmMovementOntoPalace : IMessage<Message.ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>> { }
            public class End : IMessage<Message.End, TileEncounter, SimpleTransaction> { }
        }

        /// <summary>
        /// Pending steps, with the head being the next one the authority broadcasts; insertions go
        /// at the front so the inserted steps run before whatever was already queued.
        /// </summary>
        private LinkedList<TileEncounterState> _encounterStateList = new LinkedList<TileEncounterState>();
        /// <summary>
        /// Sent with every continue event, and Teleport makes _actionPointsSpent report zero.
        /// </summary>
        private CreatureMoveType _creatureMoveType;
        /// <summary>
        /// Set by the DeductActionPoints step from the end tile's movement cost and reset to 0
        /// after HandleTileEffects, so it is nonzero only between those two steps.
        /// </summary>
        private int _actionPointCost;
        /// <summary>
        /// Stored by StartEncounter and called once, then nulled, by whichever of
        /// OnEndTileEncounter or OnAbortEncounter runs.
        /// </summary>
        private Action<TileEncounterResult> _onComplete;
        /// <summary>
        /// Records that this encounter itself paused the turn timer, so OnEndTileEncounter resumes
        /// only a timer it paused.
        /// </summary>
        private bool _thisEncounterPausedTurnTimer;
        /// <summary>
        /// Holds the hero pushed off an NPC's spawn tile so the later PostSpawnAttack step can
        /// target it; it stays Invalid when no pushback happened, and that step then just
        /// continues.
        /// </summary>
        private InstanceId _postSpawnAttackCreatureInstanceId = InstanceId.Invalid;
            
        /// <summary>
        /// Links the creature and the target tile to this encounter, then fills the queue. For
        /// PassiveMove the list depends on whether the creature's turn taker is on turn at
        /// construction time, and Spawn takes states only from an NPC. A type without a case, or a
        /// non-NPC spawning, leaves the queue empty.
        /// </summary>
        public TileEncounter(InstanceId instanceId, Creature c, Tile t, TileEncounterType encounterType, CreatureMoveType creatureMoveType)
		{
            Log.Trace(LogTag.TileEncounter, "Encounter {0} of type {1} with moveType {2} created for creature {3} attempting to move to tile: {4}", instanceId, encounterType, creatureMoveType, c, t);
			InstanceId = instanceId;
			Creature = c;
			EncounterType = encounterType;
            _creatureMoveType = creatureMoveType;

            // Cleared again in OnEndTileEncounter and OnAbortEncounter.
            Creature.CurrentTileEncounter = this;

            // With a null tile EndPos keeps its default value, and SetTileActiveTileEncounter
            // below only flags a tile if the tile manager finds one at that position.
            if (t != null)
            {
                EndPos = t.MapPos;
            }

            // Flags the target tile as hosting an active encounter; the flag is cleared by
            // ChangeTargetTile, OnEndTileEncounter and OnAbortEncounter.
            SetTileActiveTileEncounter(true);

            List<TileEncounterState> states = null;

            switch(encounterType)
            {
                case TileEncounterType.ActiveMove:
                    states = Creature.ActiveEncounterStates;
                    break;
                case TileEncounterType.PassiveMove:
                    if(Creature.GetTurnTaker().TurnState == TurnState.OnTurn)
                    {
                        states = Creature.PassiveOnTurnEncounterStates;
                    }
                    else
                    {
                        states = Creature.PassiveOffTurnEncounterStates;
                    }
                    break;
                case TileEncounterType.Spawn:
                    {
                        // Only NPCs carry spawn states; any other creature gets an empty queue
                        // here.
                        NPC npc = Creature as NPC;

                        if(npc != null)
                        {
                            states = npc.SpawnEncounterStates;
                        }
                    }
                    break;
                case TileEncounterType.StartTurn:
                    states = Creature.StartTurnEncounterStates;
                    break;
                case TileEncounterType.Routed:
                    states = Creature.RoutedEncounterStates;
                    break;
            }

            // States are added to this encounter's own linked list one by one, so later queue
            // edits leave the creature's list untouched.
            if (states != null)
            {
                foreach(var state in states)
                {
                    _encounterStateList.AddLast(state);
                }
            }

            // Taken after the queue is built but before any step runs, so it is the creature's
            // position before the move.
            StartPos = Creature.MapPos;
        }

        public Creature Creature
        {
            get;
            private set;
        }

        public TileEncounterResult Result
        {
            get;
            private set;
        }

        public Pos EndPos
        {
            get;
            private set;
        }

        public TileEncounterType EncounterType
        {
            get;
            private set;
        }

        /// <summary>
        /// Movement cost charged against tile effects and poison. Teleport hides the cost: a cost
        /// of 2 gives 2 for Move but 0 for Teleport.
        /// </summary>
        private int _actionPointsSpent
        {
            get
            {
                if(_creatureMoveType == CreatureMoveType.Teleport)
                {
                    return 0;
                }

                return _actionPointCost;
            }
        }

        public Pos StartPos
        {
            get;
            private set;
        }

        public InstanceId InstanceId
        {
            get;
            private set;
        }

        /// <summary>
        /// Set to true only when a won combat pushes the defender back; nothing here resets it.
        /// </summary>
        public bool PreparingToMove
        {
            get;
            private set;
        }

        /// <summary>
        /// Clears the flag on the old tile before EndPos changes; with a null tile EndPos stays as
        /// it was and no tile is flagged afterwards.
        /// </summary>
        public void ChangeTargetTile(Tile tile)
        {
            SetTileActiveTileEncounter(false);

            if(tile != null)
            {
                EndPos = tile.MapPos;

                SetTileActiveTileEncounter(true);
            }
        }

        /// <summary>
        /// Affects the move type sent with the next continue event and whether _actionPointsSpent
        /// reports zero.
        /// </summary>
        public void ChangeCreatureMoveType(CreatureMoveType moveType)
        {
            _creatureMoveType = moveType;
        }

        /// <summary>
        /// The inserted state becomes the next step broadcast.
        /// </summary>
        public void InsertEncounterState(TileEncounterState encounterState)
        {
            _encounterStateList.AddFirst(encounterState);
        }
        /// <summary>
        /// Walks the array backwards while adding to the front, so the array keeps its order ahead
        /// of the old queue: inserting [HandleTileEffects, Complete] in front of [X] gives
        /// HandleTileEffects, Complete, X. An empty array changes nothing.
        /// </summary>
        public void InsertEncounterStates(TileEncounterState[] encounterStates)
        {
            if(encounterStates.Length > 0)
            {
                for(int i = encounterStates.Length - 1; i >= 0; --i)
                {
                    _encounterStateList.AddFirst(encounterStates[i]);
                }
            }
        }

        /// <summary>
        /// Removes only the first matching state and does nothing if the state is not queued.
        /// </summary>
        public void RemoveEncounterState(TileEncounterState encounterState)
        {
            _encounterStateList.Remove(encounterState);
        }

        /// <summary>
        /// Used before inserting a forced tail of steps, as in BanishKing and the ForceEndTurn
        /// peril result.
        /// </summary>
        public void ClearRemainingEncounterStates()
        {
            _encounterStateList.Clear();
        }

        /// <summary>
        /// The turn timer is paused only on the authority, only for the local player's own creature
        /// on its turn, and only while the timer is running. The flag set here lets
        /// OnEndTileEncounter resume just that pause. A second call replaces the stored callback.
        /// On a non-authority peer nothing is broadcast, and the encounter then advances only
        /// through events received from the authority.
        /// </summary>
        public void StartEncounter(Action<TileEncounterResult> onComplete = null)
		{
            if (Game.Instance.IsAuthority && Creature.GetTurnTaker() == Game.Instance.LocalPlayer && Creature.GetTurnTaker().TurnState == TurnState.OnTurn && TimerManager.Instance.TurnTimerRunning)
            {
                _thisEncounterPausedTurnTimer = true;
                TimerManager.Instance.PauseTurnTimer();
            }

            Log.Trace(LogTag.TileEncounter, "Encounter started: {0}", InstanceId);

            _onComplete = onComplete;
            ContinueEncounterIfAuthority();
        }

        /// <summary>
        /// Only the authority moves the encounter on, and it stops once the encounter is Aborted,
        /// so callbacks still pending from earlier steps cannot restart it.
        /// </summary>
        private void ContinueEncounterIfAuthority ()
        {
            if (!Game.Instance.IsAuthority)
                return;

            if (Result == TileEncounterResult.Aborted)
                return;
            
            //  there shouldn't be a circumstance where an authority calls this and _encounterStateList.Count == 0,
            //    because that would mean the encounter is finished, but the encounter is only finished when an authority calls EndTileEncounter
            if (_encounterStateList.Count > 0)
            {
                // The head is read, not removed; each peer removes it when it handles the event in
                // OnContinueTileEncounter, so all peers drop the same state.
                TileEncounterState nextEncounterState = _encounterStateList.First.Value;

                // EndPos and the move type travel with the state, so receivers act on the
                // authority's values at the time of sending.
                NetworkGameEvent<NetworkGameEvents.ContinueTileEncounter, InstanceId, TileEncounterState, Pos, CreatureMoveType>.SendAsAuthority(InstanceId, nextEncounterState, EndPos, _creatureMoveType);                
            }
            else
            {
                Log.Error("TileEncounter.ContinueEncounter called for {0} but no encounter states left in list!", InstanceId);
            }
        }

        /// <summary>
        /// Only sends the abort event; the teardown itself happens in OnAbortEncounter when that
        /// event is handled.
        /// </summary>
        public void AbortEncounterIfAuthority()
        {
            if (!Game.Instance.IsAuthority)
                return;

            NetworkGameEvent<NetworkGameEvents.AbortTileEncounter, InstanceId>.SendAsAuthority(InstanceId);
        }

        /// <summary>
        /// Runs one step on each peer that handles a ContinueTileEncounter event. Every branch must
        /// leave networkEventProcessedTransaction accepted, which the assert at the end checks. A
        /// step moves on in one of three ways. It may call ContinueEncounterIfAuthority directly,
        /// or attach it to a transaction that finishes later. Otherwise it starts another encounter
        /// or event that carries this InstanceId and resumes this one from outside, or ends the
        /// encounter through EndTileEncounter.
        /// </summary>
        public void OnContinueTileEncounter(TileEncounterState encounterState, Pos tilePos, CreatureMoveType moveType, SimpleTransaction networkEventProcessedTransaction )
        {
            //  since we are only calling OnContinue from OnNetworkEvent, it doesn't matter whether we are an authority or not - we are processing this event, so we have to remove it from the list
            _encounterStateList.Remove(encounterState);

            // tilePos is the EndPos the authority sent, and the lookup can return null for a
            // position with no tile.
            Tile endTile = Game.Instance.TileManager.GetTile(tilePos);

            Player player = Creature.GetTurnTaker() as Player;
            NPC npc = Creature as NPC;

            Log.Trace(LogTag.Gameplay, "{0}.OnContinue {1} {2} {3}", this, encounterState, tilePos, moveType);

            switch (encounterState)
            {
                case TileEncounterState.Start:
                    {
                        // Attaching the continue to the transaction means the next step waits
                        // until every listener that accepted the transaction completes it; with no
                        // listener, AcceptAndComplete below runs it at once.
                        networkEventProcessedTransaction.InsertCompleteAction(ContinueEncounterIfAuthority);

                        IMessage<Message.Start, TileEncounter, SimpleTransaction>.Send(this, networkEventProcessedTransaction, LogTag.TileEncounter);

                        if (!networkEventProcessedTransaction.Accepted)
                        {
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;

                // Clears an NPC's spawn tile of a standing hero. The hero retreats toward where it
                // came from, or is routed to a random adjacent tile when no retreat position
                // exists. This branch does not continue the encounter once a hero is found, so
                // progress relies on the child encounter carrying this InstanceId reporting back.
                // With no hero the step just continues.
                case TileEncounterState.PushbackHeroOnSpawnTile:
                    {
                        Hero heroOnSpawnTile = endTile.GetHero();

                        if (heroOnSpawnTile != null)
                        {
                            Pos pos = heroOnSpawnTile.GetRetreatPos(heroOnSpawnTile.LastPos);

                            if (pos != Pos.InvalidPos)
                            {
                                // Only the pushback path records the hero, so a routed hero is
                                // never the target of PostSpawnAttack.
                                _postSpawnAttackCreatureInstanceId = heroOnSpawnTile.InstanceId;

                                if (Game.Instance.IsAuthority)
                                {
                                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), heroOnSpawnTile.InstanceId, pos, CreatureMoveType.Move, InstanceId);
                                }
                            }
                            else
                            {
                                List<Tile> adjacentTiles = Game.Instance.TileManager.GetAdjacentTiles(heroOnSpawnTile.MapPos);
                                Tile randomAdjacentTile = adjacentTiles.Random();

                                NetworkGameEvent<NetworkGameEvents.StartTileEncounterRouted, InstanceId, InstanceId, Pos, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), heroOnSpawnTile.InstanceId, randomAdjacentTile.MapPos, InstanceId);
                            }

                            if (npc != null)
                            {
                                // Starts the NPC's spawn right away; the later Spawn step sees the
                                // NPC already spawning or spawned and only hooks its transaction
                                // onto that spawn's completion.
                                npc.BeginSpawn(true);
                            }   
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Starts the NPC's spawn if it has not begun, or else waits on the spawn already
                // running. The encounter continues when the spawn completes the transaction.
                // Non-NPCs and finished spawns leave nothing to wait for.
                case TileEncounterState.Spawn:
                    {
                        networkEventProcessedTransaction.InsertCompleteAction(ContinueEncounterIfAuthority);

                        if (npc != null) {
                            if (!npc.Spawned && npc.CreatureState != CreatureState.Spawning)
                            {
                                npc.BeginSpawn(false, networkEventProcessedTransaction);
                            }
                            else
                            {
                                npc.SetSpawnCompleteTransaction(networkEventProcessedTransaction);
                            }
                        }

                        //  If a BeginSpawn wasn't called above, then there is no work to be done so we should accept networkEventProcessedTransaction
                        if (!networkEventProcessedTransaction.Accepted)
                        {
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;
                // Same pattern as Start: a listener that accepts the transaction holds the
                // encounter at this step until it completes it.
                case TileEncounterState.ContinueWhenReady:
                    {
                        networkEventProcessedTransaction.InsertCompleteAction(ContinueEncounterIfAuthority);

                        IMessage<Message.ContinueWhenReady, TileEncounter, SimpleTransaction>.Send(this, networkEventProcessedTransaction, LogTag.TileEncounter);

                        if(!networkEventProcessedTransaction.Accepted)
                        {
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;

                // Makes a player choose a rumour when the quest manager says they should, and
                // continues when the game-flow transaction finishes. On turn index 0 the authority
                // also sends OffTurnPlayersChooseFirstRumour when this player is first in turn
                // order. The network transaction is accepted at once either way, because progress
                // hangs on the game-flow transaction.
                case TileEncounterState.ChooseRumour:
                    {
                        if (player != null)
                        {
                            if (Game.Instance.QuestManager.PlayerShouldSelectRumour(player))
                            {
                                if (Game.Instance.IsAuthority && Game.Instance.TurnIndex == 0)
                                {
                                    // The enumerator reads only the first player in turn order.
                                    using (var iterator = Game.Instance.TurnManager.PlayersInOrder.GetEnumerator())
                                    {
                                        iterator.MoveNext();

                                        if (iterator.Current == player)
                                        {
                                            NetworkGameEvent<NetworkGameEvents.OffTurnPlayersChooseFirstRumour>.SendAsAuthority();
                                        }
                                    }
                                }

                                GameFlowTransaction transaction = GameFlowTransaction.Create(GameFlowTransactionType.ChooseRumour, player, ContinueEncounterIfAuthority);

                                // A player already forced to choose gets this transaction attached
                                // to that pending choice instead of being forced a second time.
                                if (player.ForcedToChooseRumour)
                                {
                                    player.SetForceChooseRumourCompleteTransaction(transaction);
                                }
                                else
                                {
                                    player.ForceChooseRumour(transaction);
                                }                            
                            }
                            else
                            {
                                ContinueEncounterIfAuthority();
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Draws only while draws are enabled and the hand is below capacity, for example 3
                // cards with capacity 4 draws, while 4 of 4 skips straight to the next step.
                case TileEncounterState.DrawCards:
                    {
                        if (player != null)
                        {
                            if (player.CardDrawEnabled && player.Cards.Count < player.CardCapacity)
                            {
                                GameFlowTransaction transaction = GameFlowTransaction.Create(GameFlowTransactionType.CardDraw, player, ContinueEncounterIfAuthority);

                                player.DrawCardsFromDecks(transaction);
                            }
                            else
                            {
                                ContinueEncounterIfAuthority();
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Asks for confirmation before entering a Palace tile other than the King tile.
                // Only the authority asks, and a non-authority peer waits for the authority's next
                // event. If no listener accepts the transaction, movement is confirmed with true.
                case TileEncounterState.ConfirmMovementOntoPalace:
                    {
                        if (endTile != null && endTile.Category == TileCategory.Palace && endTile.Type != TileType.King)
                        {
                            if (Game.Instance.IsAuthority)
                            {
                                SimpleTransaction<bool> transaction = SimpleTransaction<bool>.Create(OnConfirmMovementOntoPalace);

                                IMessage<Message.ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>>.Send(Creature, transaction, LogTag.TileEncounter);

                                if (!transaction.Accepted)
                                {
                                    transaction.AcceptAndComplete(true);
                                }
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Recomputes the cost from the end tile when there is one, otherwise reuses the
                // stored cost. The full _actionPointCost is deducted here; the Teleport-to-zero
                // rule lives only in _actionPointsSpent, which tile effects and poison read.
                case TileEncounterState.DeductActionPoints:
                    {
                        //  the creature may have died between the last encounter state and now!  don't bother moving action points in that case
                        ITurnTaker turnTaker = Creature.GetTurnTaker();

                        if (turnTaker != null)
                        {
                            if (endTile != null)
                            {
                                //  A moving creature will spend action points to move to a new tile.  We deduct those points here.
                                _actionPointCost = endTile.GetMovementCost(Creature.CreatureStats);
                            }

                            Creature.CreatureStats.ChangeStatRelative(CreatureStatsType.ActionPoints, -_actionPointCost, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Movement, null, null, true);
                        }

                        ContinueEncounterIfAuthority();

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // A mover whose status effects allow it swaps with a King's Guard instead of
                // fighting. Removing PreCombat and Combat drops one queued copy of each. After
                // SwapTile listeners finish, the authority pushes the guard onto the mover's
                // current position through a child encounter carrying this InstanceId. Any other
                // occupant, or none, just continues.
                case TileEncounterState.SwapTiles:
                    {
                        Creature target = endTile.GetCreature();

                        //  the target creature may have died or despawned between the last player event and now!  don't swap in that case
                        //  if the creature is a king's guard and this player has the pass through kings guard effect, then perform the swap
                        if (target is KingsGuard && Creature.StatusEffectList.DoesGrantSwapWithKingsGuard() )
                        {
                            //  these events have already been computed by whoever authored the swap movement in the first place
                            RemoveEncounterState(TileEncounterState.PreCombat);
                            RemoveEncounterState(TileEncounterState.Combat);

                            networkEventProcessedTransaction.InsertCompleteAction(delegate ()
                            {
                                if (Game.Instance.IsAuthority)
                                {
                                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), target.InstanceId, Creature.MapPos, CreatureMoveType.Move, InstanceId);
                                }
                            });

                            //  once pushback is successful the swap will complete

                            IMessage<Message.SwapTile, Creature, Creature, SimpleTransaction>.Send(Creature, target, networkEventProcessedTransaction);
                            if (!networkEventProcessedTransaction.Accepted)
                            {
                                networkEventProcessedTransaction.AcceptAndComplete();
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;
                // If the king should be banished by this hero, the queue is replaced with a single
                // Complete step. The next continue, run when the banish transaction completes,
                // then ends the encounter with Success. Otherwise the step just continues.
                case TileEncounterState.BanishKing:
                    {
                        Creature target = endTile.GetCreature();

                        //  the target creature may have died or despawned between the last player event and now!  don't process banish in that case
                        if (target is King)
                        {
                            King king = Game.Instance.King;

                            if (king.ShouldBanish(Creature as Hero))
                            {
                                Log.Trace(LogTag.Gameplay, "Banish king");

                                ClearRemainingEncounterStates();

                                InsertEncounterStates(new TileEncounterState[] { TileEncounterState.Complete });

                                SimpleTransaction transaction = SimpleTransaction.Create(ContinueEncounterIfAuthority);
                                king.Banish(Creature as Hero, transaction);
                                if (!transaction.Accepted)
                                {
                                    transaction.AcceptAndComplete();
                                }
                            }
                            else
                            {
                                ContinueEncounterIfAuthority();
                            }

                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Applies the mover's pre-combat opponent effect when it has one and the tile
                // holds a creature. Afterwards the authority ends with Failure if the mover died
                // and Success if the target died, skipping combat; otherwise it continues.
                case TileEncounterState.PreCombat:
                    {
                        StatusEffect preCombatOpponentEffectDelegate = Creature.StatusEffectList.GetPreCombatOpponentEffectDelegate();
                        Creature target = endTile.GetCreature();

                        if (preCombatOpponentEffectDelegate != null && target != null)
                        {
                            System.Action onCompleteAction = delegate ()
                            {
                                if (Game.Instance.IsAuthority)
                                {
                                    if (Creature.CreatureStats.IsDead)
                                    {
                                        NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                    }
                                    else if (target.CreatureStats.IsDead)
                                    {
                                        NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Success);
                                    }
                                    else
                                    {
                                        ContinueEncounterIfAuthority();
                                    }
                                }
                            };

                            networkEventProcessedTransaction.InsertCompleteAction(onCompleteAction);

                            preCombatOpponentEffectDelegate.PreCombatOpponentEffect(Creature, target, networkEventProcessedTransaction);
                            if (!networkEventProcessedTransaction.Accepted)
                            {
                                networkEventProcessedTransaction.AcceptAndComplete();
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();

                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;

                // Starts combat against the tile's occupant, whose result goes to
                // ProcessCombatCompletedIfAuthority. Attacking the King also removes all of the
                // mover's prestige by changing it by minus its current value (prestige 5 changes
                // by −5 to 0) and requests a bounty. The network transaction is accepted at once,
                // since combat advances the encounter through its own transaction.
                case TileEncounterState.Combat:
                    {
                        Creature combatOpponent = endTile.GetCreature();

                        Log.CheckWarn(combatOpponent != Creature, "TileEncounterState.Combat - the creature ({0}) experiencing this Tile Encounter ({1}) attempted to attack itself (tried to move on to its own tile ({2})).", Creature, this, EndPos);

                        if (combatOpponent != null && combatOpponent != Creature)
                        {
                            Action<CombatResult> onCompleteCombatTransaction = ProcessCombatCompletedIfAuthority;
                            GameFlowTransaction<CombatResult> transaction = GameFlowTransaction<CombatResult>.Create(GameFlowTransactionType.Combat, Creature.GetTurnTaker(), onCompleteCombatTransaction);
 
                            Game.Instance.Combat.Start(Creature, combatOpponent, transaction, Game.Instance.TurnManager.CurrentPhase);

                            if (combatOpponent is King)
                            {
                                Creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, -Creature.CreatureStats.Prestige, CreatureHealthChangeSource.None, CreatureResourceChangeSource.AttackingKing, null, null, true);

                                Game.Instance.King.RequestApplyBounty(Creature as Hero);
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Routes the creature toward tilePos. routedTransaction, when completed, zeroes
                // health by subtracting the current value (health 4 changes by −4). Once
                // Creature.Routed completes the network transaction, the authority ends with
                // Failure if the creature is dead and otherwise continues. No fallback accept
                // exists here, so Routed must accept the transaction itself.
                case TileEncounterState.Routed:
                    {
                        Action onComplete = delegate ()
                        {
                            if (Game.Instance.IsAuthority)
                            {
                                if (Creature.CreatureStats.IsDead)
                                {
                                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                }
                                else
                                {
                                    ContinueEncounterIfAuthority();
                                }
                            }
                        };

                        networkEventProcessedTransaction.InsertCompleteAction(onComplete);

                        SimpleTransaction routedTransaction = SimpleTransaction.Create(delegate ()
                        {
                            Creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -Creature.CreatureStats.Health, CreatureHealthChangeSource.Routed, CreatureResourceChangeSource.None, null, null, true);
                        });

                        Creature.Routed(tilePos, routedTransaction, networkEventProcessedTransaction);
                        Log.Assert(networkEventProcessedTransaction.Accepted, "TileEncounter Error - hit the end of OnContinueTileEncounter for state {0} and networkEventProcessedTransaction wasn't accepted!", encounterState);
                    }
                    break;

                // BeginMove gets the network transaction and must accept it, as this branch has no
                // fallback accept; endTile must exist here.
                case TileEncounterState.MoveOntoTile:
                    {
                        //  since BeginMove could take a while, we should wait until it is finished to continue this encounter
                        networkEventProcessedTransaction.InsertCompleteAction(ContinueEncounterIfAuthority);

                        Creature.BeginMove(endTile.MapPos, moveType, networkEventProcessedTransaction);
                    }
                    break;

                case TileEncounterState.UpdateStatusEffects:
                    {
                        // The next step starts from the callback passed to UpdateStatusEffect, not
                        // from the network transaction.
                        Creature.UpdateStatusEffect(ContinueEncounterIfAuthority);

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Applies the end tile's enter effects with the Teleport-adjusted cost, then ends
                // with Failure if the creature died or otherwise continues. ApplyTileEnterEffects
                // must accept the transaction, as this branch has no fallback.
                case TileEncounterState.HandleTileEffects:
                    {
                        Action onComplete = delegate ()
                        {
                            if (Game.Instance.IsAuthority)
                            {
                                if (Creature.CreatureStats.IsDead)
                                {
                                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                }
                                else
                                {
                                    ContinueEncounterIfAuthority();
                                }
                            }
                        };

                        networkEventProcessedTransaction.InsertCompleteAction(onComplete);

                        //  processing the event on the end tile can include tile effects, traps, or textboxes being displayed about the tile
                        //  tile effects like the eventide hourglass, fires, or trolls that change action point or health should be processed regardless of whether it was the
                        //  the move to the tile that spent action points or not, and a log message might still be displayed about the tile if the tile isn't generic land
                        endTile.ApplyTileEnterEffects(Creature, _actionPointsSpent, networkEventProcessedTransaction);
                        // Zeroing the cost after effects ran means a later Failure charges no
                        // poison for this move: a Move cost of 2 is passed to the tile as 2, and
                        // then 0 remains.
                        _actionPointCost = 0;
                    }
                    break;
                // Resolves a peril on the end tile for a hero. On the hero's own turn a
                // PerilChallenge runs and ProcessPeril receives its result. Off turn, only the
                // authority precalculates the peril card's effect and sends it with this
                // InstanceId; OnPlayerTakePerilEffectOffTurnComplete is the public entry that then
                // ends or continues this encounter. Other creatures or tiles without peril just
                // continue.
                case TileEncounterState.Peril:
                    {
                        Hero hero = Creature as Hero;

                        if(hero != null && endTile.HasPeril())
                        {
                            //  the players initiating these perils were probably different from this player's turn, so only have this player take damage via RPC if it was our turn when the player moved
                            if (hero.GetTurnTaker().TurnState == TurnState.OnTurn)
                            {
                                Action<PerilChallengeResult> onCompleteTransaction = ProcessPeril;
                                GameFlowTransaction<PerilChallengeResult> transaction = GameFlowTransaction<PerilChallengeResult>.Create(GameFlowTransactionType.Peril, hero.GetTurnTaker(), onCompleteTransaction);

                                PerilChallenge perilChallenge = new PerilChallenge();
                                perilChallenge.Start(hero.Player, Game.Instance.TurnManager.CurrentPhase, endTile, this, transaction, networkEventProcessedTransaction);
                            }
                            else if (Game.Instance.IsAuthority)
                            {
                                //  if we're authoring this result, we should authority the peril result even if we're offTurn
                                Peril peril = endTile.Peril;
                                PrecalculatedEffectResult precalculatedPerilResult = hero.PrecalculateCardEffectResult(peril.Card, true);

                                NetworkGameEvent<NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>.SendAsAuthority(hero.Player.Info.Id, peril.Card.InstanceId, peril.Owner.Creature.InstanceId, InstanceId, peril.Card.PerilSymbols.Count, precalculatedPerilResult);
                            }
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        // The peril challenge may accept the transaction itself; otherwise it is
                        // accepted here.
                        if (!networkEventProcessedTransaction.Accepted)
                        {
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;

                // Collects the spirit stone when the tile is a Stone Circle still holding one and
                // the creature wants stones. Whether or not a stone is taken, the authority
                // afterwards ends with Failure if the creature died, or continues.
                case TileEncounterState.CollectSpiritStone:
                    {
                        Action onComplete = delegate ()
                        {
                            if (Game.Instance.IsAuthority)
                            {
                                if (Creature.CreatureStats.IsDead)
                                {
                                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                }
                                else
                                {
                                    ContinueEncounterIfAuthority();
                                }
                            }
                        };

                        networkEventProcessedTransaction.InsertCompleteAction(onComplete);

                        //  if the end tile was a stone circle with a spirit stone on it, and this creature was interested in collecting spirit stones
                        //  collect the spirit stone
                        if (endTile.Type == TileType.StoneCircle && endTile.StoneCircleHasSpiritStone() && Creature.ShouldCollectSpiritStones())
                        {
                            Creature.CollectSpiritStone(endTile, networkEventProcessedTransaction);
                        }

                        if (!networkEventProcessedTransaction.Accepted)
                        {
                            networkEventProcessedTransaction.AcceptAndComplete();
                        }
                    }
                    break;

                // Only Settlement tiles are encountered; the encounter continues when the
                // settlement completes its transaction.
                case TileEncounterState.EncounterSettlement:
                    {
                        if (endTile.Type == TileType.Settlement)
                        {
                            Log.Trace(LogTag.TileEncounter, "Start encounter settlement");

                            SimpleTransaction transaction = SimpleTransaction.Create(ContinueEncounterIfAuthority);

                            endTile.EncounterSettlement(Creature, transaction);
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Explores only when the explore manager accepts this tile for the hero in the
                // current phase, and continues when the exploration's game-flow transaction
                // finishes.
                case TileEncounterState.Explore:
                    {
                        Hero hero = Creature as Hero;

                        if (hero != null && Game.Instance.ExploreManager.TileIsValidForExplore(endTile, Game.Instance.TurnManager.CurrentPhase, hero))
                        {
                            GameFlowTransaction transaction = GameFlowTransaction.Create(GameFlowTransactionType.Explore, hero.GetTurnTaker(), ContinueEncounterIfAuthority);

                            Game.Instance.ExploreManager.Explore(hero, endTile, this, Game.Instance.TurnManager.CurrentPhase, transaction);
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // The authority spawns a bane on this tile, passing this InstanceId; the branch
                // does not continue the encounter itself, so progress relies on that spawn
                // reporting back to this encounter.
                case TileEncounterState.ExploreBaneSpawn:
                    {
                        if (Game.Instance.IsAuthority)
                        {
                            NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), tilePos, true, InstanceId);
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Lets a freshly spawned creature attack the hero it pushed off its tile, if that
                // hero is still found, visible to it and attackable. The attack runs as a child
                // encounter carrying this InstanceId, and any other case continues. Non-authority
                // peers only accept the transaction, as they never advance the encounter.
                case TileEncounterState.PostSpawnAttack:
                    {
                        if (Game.Instance.IsAuthority)
                        {
                            Creature postSpawnAttackCreature = Game.Instance.GetCreatureByInstanceId(_postSpawnAttackCreatureInstanceId);
                            if (postSpawnAttackCreature != null)
                            {
                                Log.Trace(LogTag.TileEncounter, "EncounterState.PostSpawnAttack - postSpawnAttackCreature:{0}, postSpawnAttackCreature.IsVisibleTo(bane) == {1}, bane.CanAttack(postSpawnAttackCreature) == {2}", postSpawnAttackCreature, postSpawnAttackCreature.IsVisibleTo(Creature, false), Creature.CanAttack(postSpawnAttackCreature));
                                if (postSpawnAttackCreature.IsVisibleTo(Creature, false) && Creature.CanAttack(postSpawnAttackCreature))
                                {
                                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterAttackDuringSpawn, InstanceId, InstanceId, Pos, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), Creature.InstanceId, postSpawnAttackCreature.MapPos, InstanceId);
                                }
                                else
                                {
                                    ContinueEncounterIfAuthority();
                                }
                            }
                            else
                            {
                                ContinueEncounterIfAuthority();
                            }
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
                // Quests are only for heroes, which the assert checks. A quest on the tile runs
                // under a game-flow transaction; afterwards the authority ends with Failure if the
                // hero died or continues.
                case TileEncounterState.Quest:
                    {
                        Hero hero = Creature as Hero;
                        Log.Assert(hero != null);

                        Quest quest = Game.Instance.QuestManager.CheckTileForQuest(endTile, hero);

                        if (quest != null)
                        {
                            System.Action onCompleteAction = delegate ()
                            {
                                if (Game.Instance.IsAuthority)
                                {
                                    if (hero.CreatureStats.IsDead)
                                    {
                                        NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                    }
                                    else
                                    {
                                        ContinueEncounterIfAuthority();
                                    }
                                }
                            };

                            GameFlowTransaction transaction = GameFlowTransaction.Create(GameFlowTransactionType.Quest, hero.GetTurnTaker(), onCompleteAction);
                            Game.Instance.QuestManager.EncounterQuest(hero, quest, transaction);
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Same as Quest but for secret quests, and a non-hero mover just continues instead
                // of tripping an assert.
                case TileEncounterState.SecretEncounter:
                    {
                        Hero hero = Creature as Hero;

                        Quest quest = Game.Instance.QuestManager.CheckTileForSecretQuest(endTile);

                        if (hero != null && quest != null)
                        {
                            System.Action onCompleteAction = delegate ()
                            {
                                if (Game.Instance.IsAuthority)
                                {
                                    if (hero.CreatureStats.IsDead)
                                    {
                                        NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                                    }
                                    else
                                    {
                                        ContinueEncounterIfAuthority();
                                    }
                                }
                            };

                            GameFlowTransaction transaction = GameFlowTransaction.Create(GameFlowTransactionType.Quest, hero.GetTurnTaker(), onCompleteAction);
                            Game.Instance.QuestManager.EncounterQuest(hero, quest, transaction);
                        }
                        else
                        {
                            ContinueEncounterIfAuthority();
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;

                // Reached when the queue runs out of real steps; the authority ends the encounter
                // with Success.
                case TileEncounterState.Complete:
                    {
                        if (Game.Instance.IsAuthority)
                        {
                            NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Success);
                        }

                        networkEventProcessedTransaction.AcceptAndComplete();
                    }
                    break;
            }
            Log.Assert(networkEventProcessedTransaction.Accepted, "TileEncounter Error - hit the end of OnContinueTileEncounter for state {0} and networkEventProcessedTransaction wasn't accepted!", encounterState);
        }

        /// <summary>
        /// Runs wherever the combat transaction completes; only the network sends are guarded by
        /// IsAuthority. A dead attacker gives Failure, and a loss gives Failure too. After a win, a
        /// defender that survives with a PushedBack result is moved by a child pushback encounter,
        /// unless it is off the map or at the King's position. Any other win continues.
        /// </summary>
        private void ProcessCombatCompletedIfAuthority(CombatResult combatResult)
        {
            if (Creature.CreatureStats.IsDead)
            {
                if (Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                }
            }
            else
            {
                //  if we won the encounter, simply continue the encounter
                if (combatResult.AttackingPlayerResult == CombatResult.Result.Win || combatResult.AttackingPlayerResult == CombatResult.Result.Victory)
                {
                    Creature defender = combatResult.Defender;   //  if the defending player has lost the battle, but still has HP left, they are pushed back

                    if (!defender.CreatureStats.IsDead)
                    {
                        //  NOTE: the defender can only have been pushed back if the attacking player won the battle
                        if (combatResult.DefendingPlayerResult == CombatResult.Result.PushedBack && defender.MapPos != Pos.InvalidPos && defender.MapPos != King.KingPos)
                        {
                            {
                                Log.Trace(LogTag.Combat, "Pushback");

                                Hero heroPushedBack = combatResult.Defender as Hero;

                                // An active Evade on the pushed hero turns the pushback into a
                                // teleport.
                                bool useEvade = heroPushedBack != null && heroPushedBack.Evade.IsActive;

                                CreatureMoveType moveType = useEvade ? CreatureMoveType.Teleport : CreatureMoveType.Move;

                                PreparingToMove = true;
                              
                                if (Game.Instance.IsAuthority)
                                {
                                    //  assume if we authored the combat then we should be able to resolve the rest of the encounter
                                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), defender.InstanceId, combatResult.DefenderPushbackPos, moveType, InstanceId);
                                }
                                // Returning here leaves resumption to the pushback encounter,
                                // which carries this InstanceId, instead of continuing at once.
                                return;
                            }
                        }
                    }

                    ContinueEncounterIfAuthority();
                }
                else
                {
                    //  the attacking player lost!
                    if (Game.Instance.IsAuthority)
                    {
                        NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                    }
                }
            }
        }

        /// <summary>
        /// Resumes after an off-turn peril effect: the authority ends with Failure if the target
        /// died and otherwise continues.
        /// </summary>
        public void OnPlayerTakePerilEffectOffTurnComplete( CardEffectResult result )
        {
            if (Game.Instance.IsAuthority)
            {
                if (result == CardEffectResult.TargetDied)
                {
                    NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                }
                else
                {
                    ContinueEncounterIfAuthority();
                }
            }
        }

        /// <summary>
        /// The child's result is ignored, so this encounter continues whether the child succeeded
        /// or failed.
        /// </summary>
        public void ProcessChildEncounterCompleted(TileEncounterResult encounterResult)
        {
            ContinueEncounterIfAuthority();
        }

        /// <summary>
        /// Death ends with Failure. ForceEndTurn replaces the queue with HandleTileEffects then
        /// Complete, so tile effects still apply and the encounter ends with Success. Any other
        /// result continues.
        /// </summary>
        private void ProcessPeril(PerilChallengeResult result)
        {
            switch(result)
            {
                case PerilChallengeResult.Death:
                    {
                        if (Game.Instance.IsAuthority)
                        {
                            NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
                        }
                    }
                    break;
                case PerilChallengeResult.ForceEndTurn:
                    {
                        //  endturn will call EndPlayerTurn which calls CurrentPhase.EndTurn which will let the phase know we no longer need the tile
                        ClearRemainingEncounterStates();

                        InsertEncounterStates(new TileEncounterState[] { TileEncounterState.HandleTileEffects, TileEncounterState.Complete });

                        ContinueEncounterIfAuthority();
                    }
                    break;
                default:
                    {
                        ContinueEncounterIfAuthority();
                    }
                    break;
            }
        }

        /// <summary>
        /// Completion handler for the palace confirmation; declining ends the encounter with
        /// Failure.
        /// </summary>
        private void OnConfirmMovementOntoPalace(bool confirmed)
        {
            if (confirmed)
            {
                ContinueEncounterIfAuthority();
            }
            else
            {
                NetworkGameEvent<NetworkGameEvents.EndTileEncounter, InstanceId, TileEncounterResult>.SendAsAuthority(InstanceId, TileEncounterResult.Failure);
            }
        }

        /// <summary>
        /// Handles the EndTileEncounter event on each peer. The timer is resumed only when the
        /// authority finds this encounter paused it for the local player's creature. Result is set
        /// first so the poison check and the callback see it. Links from the creature and the tile
        /// are cleared before the End message, and the stored callback runs once after End
        /// listeners complete the transaction.
        /// </summary>
        public void OnEndTileEncounter(TileEncounterResult result, SimpleTransaction onCompleteTransaction)
        {
            if (Game.Instance.IsAuthority && Creature.GetTurnTaker() == Game.Instance.LocalPlayer && _thisEncounterPausedTurnTimer)
            {
                TimerManager.Instance.ResumeTurnTimer();
            }

            Log.Trace(LogTag.TileEncounter, "Tile Encounter {0} completed with result: {1}", InstanceId, result);

            // Once set, Result is also what a later ContinueEncounterIfAuthority checks for
            // Aborted.
            Result = result;

            //  if the encounter was a failure and this creature was poisoned, add back poison damage for the entire move
            if (Result == TileEncounterResult.Failure && _actionPointsSpent > 0 && Creature.Poisoned.IsActive)
            {
                Creature.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -_actionPointsSpent, CreatureHealthChangeSource.Poison);
            }

            if (Creature != null)
            {
                Creature.CurrentTileEncounter = null;
            }

            SetTileActiveTileEncounter(false);

            onCompleteTransaction.InsertCompleteAction(delegate ()
            {
                if (_onComplete != null)
                {
                    _onComplete(Result);
                    _onComplete = null;
                }
            });

            IMessage<Message.End, TileEncounter, SimpleTransaction>.Send(this, onCompleteTransaction, LogTag.TileEncounter);

            if (!onCompleteTransaction.Accepted)
            {
                onCompleteTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Handles the AbortTileEncounter event on each peer. For a hero on its turn, the authority
        /// ends the turn timer rather than resuming it. Setting Aborted makes any later
        /// ContinueEncounterIfAuthority a no-op. No poison is charged, and the same End message is
        /// sent as for a normal end, so listeners tell the two apart by Result.
        /// </summary>
        public void OnAbortEncounter(SimpleTransaction onCompleteTransaction)
        {
            if (Creature is Hero && Creature.GetTurnTaker().TurnState == TurnState.OnTurn && Game.Instance.IsAuthority)
            {
                TimerManager.Instance.EndTurnTimer();
            }

            Log.Trace(LogTag.TileEncounter, "Tile Encounter {0} was aborted", InstanceId);

            Result = TileEncounterResult.Aborted;

            if (Creature != null)
            {
                Creature.CurrentTileEncounter = null;
            }

            SetTileActiveTileEncounter(false);

            onCompleteTransaction.InsertCompleteAction(delegate()
            {
                if (_onComplete != null)
                {
                    _onComplete(Result);
                    _onComplete = null;
                }
            });

            IMessage<Message.End, TileEncounter, SimpleTransaction>.Send(this, onCompleteTransaction, LogTag.TileEncounter);

            if (!onCompleteTransaction.Accepted)
            {
                onCompleteTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Looks up the tile at the current EndPos; with no tile there nothing is flagged.
        /// </summary>
        private void SetTileActiveTileEncounter(bool activeTileEncounter)
        {
            Tile endTile = Game.Instance.TileManager.GetTile(EndPos);

            if (endTile != null)
            {
                endTile.ActiveTileEncounter = activeTileEncounter;
            }
        }

        /// <summary>
        /// Used by the log traces in this class, for example through the OnContinue trace.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[TileEncounter: Id={0}, Creature={1}]", InstanceId, Creature.InstanceId);
        }
	}
}
