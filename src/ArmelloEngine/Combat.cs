/*
 * Runs one fight between two creatures at a time as a networked state machine. Start records both
 * fighters in CombatConfig entries and decides whether this client is the combat authority; if it
 * is, Start sends the first network event. Each phase (battle prep, visualization, card burning,
 * dice rolling, resolution) is a pair of Start and Complete network events. Their handlers set
 * CombatState, pass a SimpleTransaction to listeners through a Combat.Message, and hook that
 * transaction's completion. AdvanceToNextStateIfBothCombatantsReady sends the next Start event
 * once both sides are ready, and Finish ends the fight and completes the caller's
 * GameFlowTransaction.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Represents a combat between two Creatures
    /// </summary>
    public class Combat
    {
        // Nested/Inner sub-classes
        public static class Message
        {
            /// <summary>
            /// Each nested class is a message key for Common.IMessage. The generic arguments after
            /// the class itself are the payload passed to Send; for example, Start carries the
            /// CombatType chosen in Start().
            /// </summary>
            public class Start      : Common.IMessage<Combat.Message.Start, CombatType> {}

            public class Abort      : Common.IMessage<Combat.Message.Abort>  {}

            /// <summary>
            /// The Start and Complete phase messages carry the SimpleTransaction of the network
            /// event, or one made for the phase. The handlers below assert that some listener
            /// accepted it during Send, because the phase only moves on when that transaction
            /// completes.
            /// </summary>
            public class StartBattlePrep
                                    : Common.IMessage<Combat.Message.StartBattlePrep, SimpleTransaction> {}

            public class CopyItem
                                    : Common.IMessage<Combat.Message.CopyItem, TurnTakerId, Card,
                                                      SimpleTransaction> {}

            public class CompleteBattlePrep
                                    : Common.IMessage<Combat.Message.CompleteBattlePrep, SimpleTransaction> {}

            public class StartCombatVisualization
                                    : Common.IMessage<Combat.Message.StartCombatVisualization, SimpleTransaction> {}

            public class CompleteCombatVisualization
                                    : Common.IMessage<Combat.Message.CompleteCombatVisualization,
                                                      SimpleTransaction> {}

            public class StartBattleCardBurning
                                    : Common.IMessage<Combat.Message.StartBattleCardBurning, SimpleTransaction> {}

            public class CompleteBattleCardBurning
                                    : Common.IMessage<Combat.Message.CompleteBattleCardBurning, SimpleTransaction> {}

            public class StartBattleDiceRolling
                                    : Common.IMessage<Combat.Message.StartBattleDiceRolling, SimpleTransaction> {}

            public class CompleteBattleDiceRolling
                                    : Common.IMessage<Combat.Message.CompleteBattleDiceRolling, SimpleTransaction> {}

            public class StartBattleResolution
                                    : Common.IMessage<Combat.Message.StartBattleResolution, SimpleTransaction> {}

            public class CompleteBattleResolution
                                    : Common.IMessage<Combat.Message.CompleteBattleResolution, SimpleTransaction> {}

            /// <summary>
            /// Sent from OnResolve with Finish queued on its transaction. If no listener accepts
            /// it, OnResolve completes it itself so that Finish still runs.
            /// </summary>
            public class Result     : Common.IMessage<Combat.Message.Result, CombatResult, SimpleTransaction> {}

            public class Attack     : Common.IMessage<Combat.Message.Attack, Creature, Creature, int,
                                                      SimpleTransaction, SimpleTransaction> {}

            /// <summary>
            /// Sent by Finish before the creatures are told the combat has ended, carrying the same
            /// CombatResult.
            /// </summary>
            public class End        : Common.IMessage<Combat.Message.End, CombatResult> {}

            public class HighlightStat
                                    : Common.IMessage<Combat.Message.HighlightStat, Creature,
                                                      CreatureStatsType> {}

            public class KilledKingsGuard
                                    : Common.IMessage<Combat.Message.KilledKingsGuard, Creature> {}

            public class ActivatedSquire
                                    : Common.IMessage<Combat.Message.ActivatedSquire, Card, Creature, Creature> {}
        }

        // member propterties
        public CombatType CombatType { get; private set; }
        /// <summary>
        /// Moves Start → BattlePrep → CombatVisualization → CardBurning → DiceRolling → Resolution
        /// → Result, and returns to None on Finish, abort or ResetCombat.
        /// </summary>
        public CombatState CombatState { get; private set; }
        /// <summary>
        /// Most queries below check this flag, so they return null, false or None once CombatState
        /// is back to None.
        /// </summary>
        public bool InCombat { get { return CombatState != CombatState.None; } }
        public CombatResult Result { get; private set; }

        public PhaseType Phase { get; private set; }

        /// <summary>
        /// True only on the client that sends authoritative phase events for this fight; Start sets
        /// it and ResetCombat clears it.
        /// </summary>
        public bool IsCombatAuthority { get; private set; }
        public bool LocalPlayerInCombat { get; private set; }
        public bool RemotePlayerInCombat { get; private set; }
        public bool AIPlayerInCombat { get; private set; }
        public bool KingInCombat { get; private set; }

        /// <summary>
        /// Counts only human turn takers, local or remote, and not AI players or the King.
        /// </summary>
        public bool HumanPlayerInCombat { get { return LocalPlayerInCombat || RemotePlayerInCombat; } }

        /// <summary>
        /// After Start it holds exactly two entries, the attacker's config followed by the
        /// defender's; ResetCombat empties it.
        /// </summary>
        protected List<CombatConfig> FighterConfigList { get; private set; }

        /// <summary>
        /// Uses the attacker's recorded OpponentPos when it is valid, otherwise the attacker's own
        /// map position. Outside combat, or without an attacker config, it gives InvalidPos.
        /// </summary>
        public Pos CombatPos
        {
            get
            {
                if (InCombat)
                {
                    Creature attacker = GetAttacker();
                    if (attacker != null)
                    {
                        Pos combatPos = attacker.CurrentCombatConfig.OpponentPos;
                        if (combatPos != Pos.InvalidPos)
                        {
                            return combatPos;
                        }

                        return attacker.MapPos;
                    }
                }

                return Pos.InvalidPos;
            }
        }

        // member fields
        InstanceId _currCombatId = InstanceId.Invalid;
        /// <summary>
        /// The caller's transaction for the whole fight. Finish completes it with Result, and
        /// AbortCombat runs if it is aborted.
        /// </summary>
        GameFlowTransaction<CombatResult> _gameFlowTransaction;
        Common.MessageRegister _messageRegister;

        // The combat (authority) state machine waits for both combatants to ready to complete the current state.
        bool _localCombatantReadyToAdvance;
        /// <summary>
        /// Set by OnRemoteCombatantReadyToAdvance when a remote human takes part. With no remote
        /// player, AdvanceToNextStateIfBothCombatantsReady keeps it true, so only the local flag
        /// decides when the fight moves on.
        /// </summary>
        bool _otherCombatantReadyToAdvance;


        /// <summary>
        /// constructor
        /// </summary>
        public Combat()
        {
            // Sets up the list and message register; Init must still be called to hook the network
            // events.
            _messageRegister = new Common.MessageRegister();
            FighterConfigList = new List<CombatConfig>();
            CombatState = CombatState.None;
        }


        /// <summary>
        /// initializes the combat
        /// </summary>
        public void Init()
        {
            // Registers a handler for each phase event plus the ready and resolve events; until
            // this runs, none of the network-driven steps below can fire.
            NetworkGameEvent<NetworkGameEvents.StartBattlePrep>.RegisterCallback(OnStartBattlePrep);
            NetworkGameEvent<NetworkGameEvents.CopyItemDuringBattlePrep, TurnTakerId, InstanceId>.RegisterCallback(OnCopyItem);
            NetworkGameEvent<NetworkGameEvents.CompleteBattlePrep>.RegisterCallback(OnCompleteBattlePrep);

            NetworkGameEvent<NetworkGameEvents.StartCombatVisualization>.RegisterCallback(OnStartCombatVisualization);
            NetworkGameEvent<NetworkGameEvents.CompleteCombatVisualization>.RegisterCallback(OnCompleteCombatVisualization);
            NetworkGameEvent<NetworkGameEvents.StartBattleCardBurning>.RegisterCallback(OnStartBattleCardBurning);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleCardBurning>.RegisterCallback(OnCompleteBattleCardBurning);
            NetworkGameEvent<NetworkGameEvents.StartBattleDiceRolling>.RegisterCallback(OnStartBattleDiceRolling);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleDiceRolling>.RegisterCallback(OnCompleteBattleDiceRolling);
            NetworkGameEvent<NetworkGameEvents.StartBattleResolution>.RegisterCallback(OnStartBattleResolution);
            NetworkGameEvent<NetworkGameEvents.CompleteBattleResolution>.RegisterCallback(OnCompleteBattleResolution);

            NetworkGameEvent<NetworkGameEvents.RemoteCombatantReadyToAdvance, CombatState>.RegisterCallback(OnRemoteCombatantReadyToAdvance);
            NetworkGameEvent<NetworkGameEvents.CombatResolve, CombatResultData, CombatResultData>.RegisterCallback(OnResolve);

            // Listens for NPC removal so that a removed NPC's dice roll config no longer points at
            // it.
            _messageRegister.Add<CreatureManager.Message.RemoveNPC, NPC>(OnNPCRemoved);
        }


        /// <summary>
        /// resets the state of this Combat to what it was after its creation
        /// </summary>
        public void Reset()
        {
            // Clears only the message register subscription added in Init; the network event
            // callbacks and any fight in progress are left as they are.
            _messageRegister.Clear();
        }


        /// <summary>
        /// Attacker has initiated an attack against defender. Start the attack.
        /// </summary>
        public void Start(Creature attacker, Creature defender,
                          GameFlowTransaction<CombatResult> gameFlowTransaction, PhaseType phase)
        {
            // Clears any leftover fight data first, so the assert below holds even if an earlier
            // fight never reached Finish.
            ResetCombat();
            Log.Assert(!InCombat, "Combat already in progress");

            // Figure out what types of pyers we are dealing with
            ITurnTaker attackerTurnTaker = attacker.GetTurnTaker();
            ITurnTaker defenderTurnTaker = defender.GetTurnTaker();
            // Each flag is true if either fighter has that kind of turn taker; two creatures can
            // set several flags at once.
            LocalPlayerInCombat = (attackerTurnTaker is LocalPlayer) ||
                                  (defenderTurnTaker is LocalPlayer);
            RemotePlayerInCombat = (attackerTurnTaker is RemotePlayer) ||
                                   (defenderTurnTaker is RemotePlayer);
            AIPlayerInCombat = (attackerTurnTaker is AIPlayer) ||
                               (defenderTurnTaker is AIPlayer);
            KingInCombat = (attacker is King) || (defender is King);

            CombatantType attackerType;
            CombatantType defenderType;
            // The primary combatant is the local player's creature if there is one, else the
            // remote player's, else the AI player's, else the attacker. For example, if an AI
            // attacks the local player, the defender is primary and the attacker secondary.
            if (LocalPlayerInCombat)
            {
                if (attackerTurnTaker is LocalPlayer)
                {
                    attackerType = CombatantType.PrimaryCombatant;
                    defenderType = CombatantType.SecondaryCombatant;
                }
                else
                {
                    attackerType = CombatantType.SecondaryCombatant;
                    defenderType = CombatantType.PrimaryCombatant;
                }
            }
            else if (RemotePlayerInCombat)
            {
                if (attackerTurnTaker is RemotePlayer)
                {
                    attackerType = CombatantType.PrimaryCombatant;
                    defenderType = CombatantType.SecondaryCombatant;
                }
                else
                {
                    attackerType = CombatantType.SecondaryCombatant;
                    defenderType = CombatantType.PrimaryCombatant;
                }
            }
            else if (AIPlayerInCombat)
            {
                if (attackerTurnTaker is AIPlayer)
                {
                    attackerType = CombatantType.PrimaryCombatant;
                    defenderType = CombatantType.SecondaryCombatant;
                }
                else
                {
                    attackerType = CombatantType.SecondaryCombatant;
                    defenderType = CombatantType.PrimaryCombatant;
                }
            }
            else
            {
                attackerType = CombatantType.PrimaryCombatant;
                defenderType = CombatantType.SecondaryCombatant;
            }

            // Drive the combat if a LocalPlayer fights without a RemotePlayer, or if we are authoritative and either a LocalPlayer or no RemotePlayer is fighting.
            if (LocalPlayerInCombat)
            {
                // Cases: local player without a remote player gives authority; local player
                // against a remote player gives authority only if this game is the authority; with
                // no local and no remote player, authority follows the game; any fight with a
                // remote player but no local one gives no authority.
                if (!RemotePlayerInCombat)
                {
                    IsCombatAuthority = true;
                }
                else if (Game.Instance.IsAuthority)
                {
                    IsCombatAuthority = true;
                }

            }
            else if (!RemotePlayerInCombat &&
                     Game.Instance.IsAuthority)
            {
                IsCombatAuthority = true;
            }

            // The attacker drives the local UI if it's a human player or this client is authoritative and not network-connected to another human player - this is only for syncing purposes
            bool driveAttackerLocalUI = attackerTurnTaker is LocalPlayer || IsCombatAuthority && !RemotePlayerInCombat;

            // The defender drives the local UI if it's a human player or this client is authoritative and not network-connected to another - this is only for syncing purposes
            bool driveDefenderLocalUI = defenderTurnTaker is LocalPlayer || IsCombatAuthority && !RemotePlayerInCombat;

            // Each config stores the creature, its opponent and the phase. Its last argument is
            // true when the opponent is not visible to this creature and this creature
            // CanBeAmbushed.
            CombatConfig attackerConfig = new CombatConfig(CombatRole.Attacker, attackerType,
                                                           driveAttackerLocalUI, attacker, defender, phase,
                                                           !defender.IsVisibleTo(attacker) && attacker.CanBeAmbushed);
            CombatConfig defenderConfig = new CombatConfig(CombatRole.Defender, defenderType,
                                                           driveDefenderLocalUI, defender, attacker, phase,
                                                           !attacker.IsVisibleTo(defender) && defender.CanBeAmbushed);

            // Set up combat instance data
            _currCombatId = Game.Instance.GenerateInstanceId();
            // Accepting the transaction claims the fight for this object. The abort action resets
            // combat state if the caller cancels the flow before Finish.
            _gameFlowTransaction = gameFlowTransaction;
            _gameFlowTransaction.Accept();
            _gameFlowTransaction.AppendAbortAction(AbortCombat);
            Log.Trace(LogTag.Combat, "Starting combat between {0} and {1}",
                      attacker.AssetIdString, defender.AssetIdString);

            // The attacker is added first, so GetOpponent and the role lookups see the attacker
            // before the defender.
            FighterConfigList.Add(attackerConfig);
            FighterConfigList.Add(defenderConfig);
            CombatState = CombatState.Start;
            // Quick combat is used only when no human and no King is fighting and quick AI turns
            // are enabled; all other fights are Interactive.
            if (HumanPlayerInCombat || KingInCombat || !Game.Instance.QuickAITurnsEnabled)
            {
                CombatType = CombatType.Interactive;
            }
            else
            {
                CombatType = CombatType.Quick;
            }

            // Every fighter is told its own config before the Start message goes out, so listeners
            // of that message see creatures already in combat.
            foreach (Creature fighter in Combatants())
            {
                fighter.BeginCombat(GetFighterConfig(fighter));
            }

            Phase = phase;

            // Tell the UI we are starting a combat
            Common.IMessage<Message.Start, CombatType>.Send(CombatType, LogTag.Combat);

            // Setting both flags lets AdvanceToNextStateIfBothCombatantsReady see
            // CombatState.Start and send StartBattlePrep straight away. Non-authority clients wait
            // for that event instead.
            if (IsCombatAuthority)
            {
                // The combat authoritatively starts the sequence off
                _localCombatantReadyToAdvance = true;
                _otherCombatantReadyToAdvance = true;
                AdvanceToNextStateIfBothCombatantsReady();
            }
        }


        /// <summary>
        /// Callback when the combat has been aborted to cancel out of dependendent states
        /// </summary>
        private void AbortCombat()
        {
            // Listeners hear of the abort before the creatures drop their combat state and before
            // the fight data is cleared.
            Common.IMessage<Message.Abort>.Send();

            foreach (CombatConfig config in FighterConfigList)
            {
                config.Creature.AbortCombat();
            }

            ResetCombat();
        }


        /// <summary>
        /// Only the dice roll config's creature reference is nulled; the config itself stays in
        /// FighterConfigList.
        /// </summary>
        private void OnNPCRemoved(NPC npc)
        {
            foreach (CombatConfig config in FighterConfigList)
            {
                if (npc == config.Creature)
                {
                    config.DiceRollConfig.Creature = null;
                }
            }
        }

        /// <summary>
        /// Handles a combat prepping event
        /// </summary>
        private void OnStartBattlePrep(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Every client records the phase; only the authority also queues the
            // CompleteBattlePrep event once listeners finish the transaction.
            CombatState = CombatState.BattlePrep;

            if (IsCombatAuthority)
            {
                // Runs when listeners complete the transaction they accepted, not when this
                // handler returns.
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        NetworkGameEvent<NetworkGameEvents.CompleteBattlePrep>.SendAsAuthority();
                    });
            }

            Common.IMessage<Message.StartBattlePrep, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCombatStartBattlePrep - combatBattlePrepTransaction not accepted after sent out through Combat.Message.StartBattlePrep");
        }

        private void OnCopyItem(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, TurnTakerId copierId, InstanceId itemInstanceId)
        {
            // The item's owner is found as the combatant whose TurnTakerId differs from the
            // copier's, so the item always comes from the opponent's equipped cards.
            Creature originalOwner = Combatants().Find(c => c.TurnTakerId != copierId);

            // Get item given it's instance id
            Card item = originalOwner.EquippedCards.Find(card => card.InstanceId == itemInstanceId);

            // Send it to ability processor
            Common.IMessage<Message.CopyItem, TurnTakerId, Card, SimpleTransaction>.Send(copierId, item, networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCopyItem - combatCopyItemTransaction not accepted after sent out through Combat.Message.CopyItem");
        }

        /// <summary>
        /// Handles a combat prep completion event
        /// </summary>
        private void OnCompleteBattlePrep(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Completion handlers share one pattern. The authority marks itself ready and tries to
            // advance, and a non-authority client with a local player reports its CombatState to
            // the authority. Any other client does nothing.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    if (IsCombatAuthority)
                    {
                        _localCombatantReadyToAdvance = true;
                        AdvanceToNextStateIfBothCombatantsReady();
                    }
                    else if (LocalPlayerInCombat)
                    {
                        // Sends the current state with the ready notice so the authority can log a
                        // mismatch in OnRemoteCombatantReadyToAdvance.
                        NetworkGameEvent<NetworkGameEvents.RemoteCombatantReadyToAdvance, CombatState>.SendToAuthority(CombatState);
                    }
                });

            Common.IMessage<Message.CompleteBattlePrep, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCompleteBattlePrep - networkEventProcessedTransaction not accepted after sent out through Combat.Message.CompleteBattlePrep");
        }

        /// <summary>
        /// Handles a combat visualization event
        /// </summary>
        private void OnStartCombatVisualization(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Same shape as battle prep: the authority queues CompleteCombatVisualization for when
            // the listeners complete this transaction.
            CombatState = CombatState.CombatVisualization;

            if (IsCombatAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        NetworkGameEvent<NetworkGameEvents.CompleteCombatVisualization>.SendAsAuthority();
                    });
            }

            Common.IMessage<Message.StartCombatVisualization, SimpleTransaction>.Send(networkEventProcessedTransaction);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnStartCombatVisualization - combatVisualizationTransaction not accepted after sent out through Combat.Message.StartCombatVisualization");
        }


        /// <summary>
        /// Handles a combat visualization completion event
        /// </summary>
        private void OnCompleteCombatVisualization(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Same ready logic as OnCompleteBattlePrep, run only after the visualization listeners
            // complete this transaction.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        if (IsCombatAuthority)
                        {
                            _localCombatantReadyToAdvance = true;
                            AdvanceToNextStateIfBothCombatantsReady();
                        }
                        else if (LocalPlayerInCombat)
                        {
                            NetworkGameEvent<NetworkGameEvents.RemoteCombatantReadyToAdvance, CombatState>.SendToAuthority(CombatState);
                        }
                    });

            Common.IMessage<Message.CompleteCombatVisualization, SimpleTransaction>.Send(networkEventProcessedTransaction);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCompleteCombatVisualization - networkEventProcessedTransaction not accepted after sent out through Combat.Message.CompleteCombatVisualization");
        }


        /// <summary>
        /// Handles a card burning event
        /// </summary>
        private void OnStartBattleCardBurning(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            CombatState = CombatState.CardBurning;

            // Card burning uses its own transaction, so the network event can be completed at once
            // while listeners keep the burn phase open. The authority's CompleteBattleCardBurning
            // waits on this new transaction.
            SimpleTransaction cardBurnTransaction = SimpleTransaction.Create();

            if (IsCombatAuthority)
            {
                cardBurnTransaction.InsertCompleteAction(() =>
                    {
                        NetworkGameEvent<NetworkGameEvents.CompleteBattleCardBurning>.SendAsAuthority();
                    });
            }

            foreach (CombatConfig config in FighterConfigList)
            {
                // Each fighter starts card burning in the Battle context; OnStartBattleDiceRolling
                // later ends it.
                config.Creature.StartCardBurning(CardBurnContext.Battle);
            }

            Common.IMessage<Message.StartBattleCardBurning, SimpleTransaction>.Send(cardBurnTransaction, LogTag.Combat);
            // Completes the network event at once, with no listener needed; the phase itself stays
            // open until cardBurnTransaction completes.
            networkEventProcessedTransaction.AcceptAndComplete();
        }


        /// <summary>
        /// Handles a card burn completion event
        /// </summary>
        private void OnCompleteBattleCardBurning(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Same ready logic as the other completion handlers, here ending the card burning
            // phase.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        if (IsCombatAuthority)
                        {
                            _localCombatantReadyToAdvance = true;
                            AdvanceToNextStateIfBothCombatantsReady();
                        }
                        else if (LocalPlayerInCombat)
                        {
                            NetworkGameEvent<NetworkGameEvents.RemoteCombatantReadyToAdvance, CombatState>.SendToAuthority(CombatState);
                        }
                    });

            Common.IMessage<Message.CompleteBattleCardBurning, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCompleteBattleCardBurning - networkEventProcessedTransaction not accepted after sent out through Combat.Message.CompleteBattleCardBurning");
        }


        /// <summary>
        /// Handles a dice rolling event
        /// </summary>
        private void OnStartBattleDiceRolling(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            CombatState = CombatState.DiceRolling;

            // Card burning is closed on every fighter before dice rolling begins, in the same
            // Battle context it was opened with.
            foreach (CombatConfig config in FighterConfigList)
            {
                config.Creature.CompleteCardBurning(CardBurnContext.Battle);
            }

            // As with card burning, the authority's CompleteBattleDiceRolling waits on this
            // transaction rather than on the network event, which is completed at once below.
            SimpleTransaction startDiceRollingTransaction = SimpleTransaction.Create();

            if (IsCombatAuthority)
            {
                startDiceRollingTransaction.InsertCompleteAction(() =>
                    {
                        NetworkGameEvent<NetworkGameEvents.CompleteBattleDiceRolling>.SendAsAuthority();
                    });
            }

            Common.IMessage<Message.StartBattleDiceRolling, SimpleTransaction>.Send(startDiceRollingTransaction, LogTag.Combat);
            Log.Assert(startDiceRollingTransaction.Accepted, "Combat.OnStartBattleDiceRolling - startDiceRollingTransaction not accepted after sent out through Combat.Message.StartBattleDiceRolling");

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Called when the DiceRollTurnController has completed its job rolling all of the dice.
        /// Triggers a network event on both clients that triggers the cleanup transaction generation both clients.
        /// </summary>
        /// <param name="networkEventProcessedTransaction"></param>
        private void OnCompleteBattleDiceRolling(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Same ready logic as the other completion handlers; on the authority this leads to
            // StartBattleResolution.
            networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        if (IsCombatAuthority)
                        {
                            _localCombatantReadyToAdvance = true;
                            AdvanceToNextStateIfBothCombatantsReady();
                        }
                        else if (LocalPlayerInCombat)
                        {
                            NetworkGameEvent<NetworkGameEvents.RemoteCombatantReadyToAdvance, CombatState>.SendToAuthority(CombatState);
                        }
                    });

            Common.IMessage<Message.CompleteBattleDiceRolling, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCompleteBattleDiceRolling - networkEventProcessedTransaction not accepted after sent out through Combat.Message.CompleteBattleDiceRolling");
        }


        /// <summary>
        /// Called when clients start the battle resolution step 
        /// </summary>
        private void OnStartBattleResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Resolution is the last phase driven by network events; it is not in the advance
            // switch, and its completion calls Resolve directly.
            CombatState = CombatState.Resolution;

            if (IsCombatAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        NetworkGameEvent<NetworkGameEvents.CompleteBattleResolution>.SendAsAuthority();
                    });
            }

            Common.IMessage<Message.StartBattleResolution, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnStartBattleResolution - startBattleResolutionTransaction not accepted after sent out through Combat.Message.StartBattleResolution");
        }


        /// <summary>
        /// Resolve the log after combat is over
        /// </summary>
        private void OnCompleteBattleResolution(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Only the authority computes the result, and only once the resolution listeners
            // complete the transaction.
            if (IsCombatAuthority)
            {
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                    {
                        // Checked again when the action runs, so an abort or reset in the
                        // meantime, which sets CombatState to None, keeps Resolve from running.
                        if (CombatState == CombatState.Resolution)
                        {
                            Resolve();
                        }
                    });
            }

            Common.IMessage<Message.CompleteBattleResolution, SimpleTransaction>.Send(networkEventProcessedTransaction, LogTag.Combat);
            Log.Assert(networkEventProcessedTransaction.Accepted, "Combat.OnCompleteBattleResolution - networkEventProcessedTransaction not accepted after sent out through Combat.Message.CompleteBattleResolution");
        }


        /// <summary>
        /// Remote combatant has sent notice they are ready to advance to their next combat state. Combat state is specified as a sanity check.
        /// </summary>
        private void OnRemoteCombatantReadyToAdvance(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CombatState remoteCombatState)
        {
            // Non-authority clients ignore this event apart from completing its transaction.
            if (IsCombatAuthority)
            {
                // A mismatch is only logged; the remote side is still marked ready and the fight
                // advances on the authority's own state.
                if (CombatState != remoteCombatState)
                {
                    Log.Error("Combat.OnRemoteCombatantReady - state mismatch! Local is in CombatState {0}, Remote is in CombatState {1}", CombatState, remoteCombatState);
                }

                _otherCombatantReadyToAdvance = true;
                AdvanceToNextStateIfBothCombatantsReady();
            }

            networkEventProcessedTransaction.AcceptAndComplete(); // NOTE - while it might be nice to use the transaction log on the authority client, it's not necessary
                                                                  // and automatic sequence over over the network could get intersection with local combat sequencing
        }


        /// <summary>
        /// Called each time one side becomes ready; it acts only when both flags are set. It then
        /// clears them for the next phase and sends the Start event that follows the current state.
        /// </summary>
        private void AdvanceToNextStateIfBothCombatantsReady()
        {
            if (_localCombatantReadyToAdvance &&
                _otherCombatantReadyToAdvance)
            {
                // With no remote human there is no second party to wait for, so the other flag
                // stays true and only the local flag needs setting next time.
                _otherCombatantReadyToAdvance = !RemotePlayerInCombat;
                _localCombatantReadyToAdvance = false;
                // Result and Resolution have no case: Resolution ends through
                // OnCompleteBattleResolution, and Result ends through Finish.
                switch (CombatState)
                {
                    case CombatState.Start:
                        NetworkGameEvent<NetworkGameEvents.StartBattlePrep>.SendAsAuthority();
                        break;
                    case CombatState.BattlePrep:
                        NetworkGameEvent<NetworkGameEvents.StartCombatVisualization>.SendAsAuthority();
                        break;
                    case CombatState.CombatVisualization:
                        NetworkGameEvent<NetworkGameEvents.StartBattleCardBurning>.SendAsAuthority();
                        break;
                    case CombatState.CardBurning:
                        NetworkGameEvent<NetworkGameEvents.StartBattleDiceRolling>.SendAsAuthority();
                        break;
                    case CombatState.DiceRolling:
                        NetworkGameEvent<NetworkGameEvents.StartBattleResolution>.SendAsAuthority();
                        break;
                }
            }
        }


        /// <summary>
        /// Resolve is called by both the Attacker and Defender dice controllers at the end each combat. 
        /// Contains game logic to determine who won and how.
        /// </summary>
        public void Resolve()
        {
            // Combat totals for the Attacker 
            CombatConfig attackingPlayerConfig = GetFighterConfig(CombatRole.Attacker);
            CombatConfig defendingPlayerConfig = GetFighterConfig(CombatRole.Defender);

            // A non-zero unresolved count is only warned about; the totals are built from whatever
            // results exist so far.
            if (attackingPlayerConfig.DiceRollConfig.RollResolver.UnresolvedCount != 0)
            {
                Log.Warn(LogTag.Combat, "Calculating Roll Result for attacker while {0} Dice are still unresolved", attackingPlayerConfig.DiceRollConfig.RollResolver.UnresolvedCount);
            }
            CombatRollResult attackingPlayerRolls = new CombatRollResult(attackingPlayerConfig.DiceRollConfig.RollResolver.Results);
            // Hits, pierces and shields come from this side's dice. Health is this creature's
            // health plus the opponent's temporary enemy penalty for Health; for example, 5 health
            // with a penalty of -1 is sent as 4.
            CombatResultData attackingPlayerData = new CombatResultData
            {
                Hits = attackingPlayerRolls.Hits,
                Pierces = attackingPlayerRolls.Pierces,
                Shields = attackingPlayerRolls.Shields,
                Health = attackingPlayerConfig.Creature.CreatureStats.Health + defendingPlayerConfig.Creature.StatusEffectList.GetTemporaryEnemyPenalty(CreatureStatsType.Health)
            };

            // Combat totals for the Defender
            if (defendingPlayerConfig.DiceRollConfig.RollResolver.UnresolvedCount != 0)
            {
                Log.Warn(LogTag.Combat, "Calculating Roll Result for defender while {0} Dice are still unresolved", defendingPlayerConfig.DiceRollConfig.RollResolver.UnresolvedCount);
            }
            // The defender's totals mirror the attacker's, with the attacker's temporary enemy
            // penalty added to the defender's health.
            CombatRollResult defendingPlayerRolls = new CombatRollResult(defendingPlayerConfig.DiceRollConfig.RollResolver.Results);
            CombatResultData defendingPlayerData = new CombatResultData
            {
                Hits = defendingPlayerRolls.Hits,
                Pierces = defendingPlayerRolls.Pierces,
                Shields = defendingPlayerRolls.Shields,
                Health = defendingPlayerConfig.Creature.CreatureStats.Health + attackingPlayerConfig.Creature.StatusEffectList.GetTemporaryEnemyPenalty(CreatureStatsType.Health)
            };

            // The totals go out as an authority event, so every client builds the same
            // CombatResult in OnResolve from the same numbers.
            NetworkGameEvent<NetworkGameEvents.CombatResolve, CombatResultData, CombatResultData>.SendAsAuthority(attackingPlayerData, defendingPlayerData);
        }

        /// <summary>
        /// Resolve is called by both the Attacker and Defender dice controllers at the end each combat. 
        /// Contains game logic to determine who won and how.
        /// </summary>
        private void OnResolve(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CombatResultData attackingPlayerData, CombatResultData defendingPlayerData)
        {
            // Runs on every client, with the two totals the authority computed in Resolve.
            CombatState = CombatState.Result;

            CombatConfig attackingPlayerConfig = GetFighterConfig(CombatRole.Attacker);
            CombatConfig defendingPlayerConfig = GetFighterConfig(CombatRole.Defender);
            Result = new CombatResult(attackingPlayerConfig.Creature, attackingPlayerData, defendingPlayerConfig.Creature,
                                      defendingPlayerData);


            Log.Trace(LogTag.Combat, "Result: " + Result);

            // VFX Usually play during this period but we are transitioning to a window based Result state where the
            // player can dismiss it; transitioning us to a completed state and clean up combat.

            networkEventProcessedTransaction.InsertCompleteAction(Finish);
            // Finish was queued before Send, so it runs when the listener that accepted the Result
            // message completes the transaction, such as a result window being dismissed.
            Common.IMessage<Message.Result, CombatResult, SimpleTransaction>.Send(Result, networkEventProcessedTransaction, LogTag.Combat);

            // With no listener to accept it, the transaction is completed here so that the queued
            // Finish still runs.
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }


        /// Concludes the Combat state machine and cleans up
        public void Finish()
        {
            Log.Trace(LogTag.Combat, "Finish Combat");

            // Listeners get the End message while the fight data is still in place; CombatState
            // becomes None just after.
            Common.IMessage<Message.End, CombatResult>.Send(Result, LogTag.Combat);

            // From here on, every InCombat-guarded query in this class returns null, false or
            // None, including during the creature callbacks below.
            CombatState = CombatState.None;

            // Every fighter ends combat before any post-combat effects run in the second loop.
            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.Creature != null)
                {
                    config.Creature.EndCombat(Result);
                }
            }

            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.Creature != null)
                {
                    config.Creature.ProcessPostCombatEffects();
                }
            }

            // Completing the game flow transaction can lead to an abort, which sets the id to
            // Invalid, or to a new Start, which makes a new id. Keeping the id from before the
            // call lets the check below skip ResetCombat in either case, so a new fight's data is
            // not wiped.
            InstanceId currCombatId = _currCombatId;
            if (_gameFlowTransaction != null)
            {
                // Cleared after completing so that a second Finish does not complete the
                // transaction again.
                _gameFlowTransaction.Complete(Result);
                _gameFlowTransaction = null;
            }

            // Now that everything is resolved, we can safely delete the combat data (if this wasn't already done by an abort callback)
            if (currCombatId == _currCombatId)
            {
                ResetCombat();
            }
        }


        /// <summary>
        /// Matches by reference against the stored configs; returns false whenever no combat is
        /// running.
        /// </summary>
        public bool IsInCombat(Creature creature)
        {
            if (InCombat)
            {
                foreach (CombatConfig config in FighterConfigList)
                {
                    if (config.Creature == creature)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the creature of the first config that is not the given one; with the two configs
        /// Start adds, that is the other fighter.
        /// </summary>
        public Creature GetOpponent(Creature creature)
        {
            if (!IsInCombat(creature))
            {
                return null;
            }

            CombatConfig opponentConfig = null;

            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.Creature != creature)
                {
                    opponentConfig = config;
                    break;
                }
            }

            if (opponentConfig != null)
            {
                return opponentConfig.Creature;
            }

            return null;
        }


        /// <summary>
        /// False outside combat or for a creature that is not fighting, as well as for the
        /// defender.
        /// </summary>
        public bool IsAttacker(Creature creature)
        {
            if (InCombat)
            {
                CombatConfig fighterConfig = GetFighterConfig(creature);
                if (fighterConfig != null)
                {
                    return fighterConfig.CombatRole == CombatRole.Attacker;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the flag worked out in Start from visibility and CanBeAmbushed, or false if the
        /// creature is not fighting.
        /// </summary>
        public bool WasAmbushed(Creature creature)
        {
            if (InCombat)
            {
                CombatConfig fighterConfig = GetFighterConfig(creature);
                if (fighterConfig != null)
                {
                    return fighterConfig.Ambushed;
                }
            }

            return false;
        }


        /// <summary>
        /// Gets the attacker Creature for this combat.
        /// </summary>
        public Creature GetAttacker()
        {
            // Null outside combat, even if FighterConfigList still had entries.
            if (InCombat)
            {
                CombatConfig attackerConfig = GetFighterConfig(CombatRole.Attacker);

                if (attackerConfig != null)
                {
                    return attackerConfig.Creature;
                }
            }

            return null;
        }


        /// <summary>
        /// Gets the defender Creature for this combat.
        /// </summary>
        public Creature GetDefender()
        {
            if (InCombat)
            {
                CombatConfig defenderConfig = GetFighterConfig(CombatRole.Defender);

                if (defenderConfig != null)
                {
                    return defenderConfig.Creature;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the creature holding the given combatant type from Start; GetPrimaryCombatant
        /// and GetSecondaryCombatant do the same for one fixed type.
        /// </summary>
        public Creature GetCombatant(CombatantType combatantType)
        {
            if (InCombat)
            {
                CombatConfig combatantConfig = GetFighterConfig(combatantType);

                if (combatantConfig != null)
                {
                    return combatantConfig.Creature;
                }
            }

            return null;
        }

        public Creature GetPrimaryCombatant()
        {
            if (InCombat)
            {
                CombatConfig combatantConfig = GetFighterConfig(CombatantType.PrimaryCombatant);

                if (combatantConfig != null)
                {
                    return combatantConfig.Creature;
                }
            }

            return null;
        }

        public Creature GetSecondaryCombatant()
        {
            if (InCombat)
            {
                CombatConfig combatantConfig = GetFighterConfig(CombatantType.SecondaryCombatant);

                if (combatantConfig != null)
                {
                    return combatantConfig.Creature;
                }
            }

            return null;
        }


        /// <summary>
        /// Convenience method which gets a reference to the fighter config for a creature. This config stores important
        /// information about whether or not the fighter is an attacker or a defender.
        /// </summary>
        private CombatConfig GetFighterConfig(Creature creature)
        {
            // Asserts on a null creature but goes on, returning null outside combat or when no
            // config holds that creature.
            Log.Assert(creature != null);

            if (!InCombat)
            {
                return null;
            }

            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.Creature == creature)
                {
                    return config;
                }
            }

            return null;
        }


        /// <summary>
        /// Returns the first config with the given role; after Start there is exactly one attacker
        /// and one defender.
        /// </summary>
        private CombatConfig GetFighterConfig(CombatRole combatRole)
        {
            if (!InCombat)
            {
                return null;
            }

            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.CombatRole == combatRole)
                {
                    return config;
                }
            }

            return null;
        }


        /// <summary>
        /// Returns the first config with the given combatant type; after Start one config is
        /// primary and the other secondary.
        /// </summary>
        private CombatConfig GetFighterConfig(CombatantType combatantType)
        {
            if (!InCombat)
            {
                return null;
            }

            foreach (CombatConfig config in FighterConfigList)
            {
                if (config.CombatantType == combatantType)
                {
                    return config;
                }
            }

            return null;
        }


        /// <summary>
        /// Maps the fighter's role to the attacker's or defender's side of Result, which OnResolve
        /// sets; a creature that is not fighting gets None.
        /// </summary>
        public CombatResult.Result GetFighterResult(Creature creature)
        {
            Log.Assert(creature != null);

            if (!InCombat)
            {
                return CombatResult.Result.None;
            }

            CombatConfig fighterConfig = GetFighterConfig(creature);

            if (fighterConfig != null)
            {
                if (fighterConfig.CombatRole == CombatRole.Attacker)
                {
                    return Result.AttackingPlayerResult;
                }

                if (fighterConfig.CombatRole == CombatRole.Defender)
                {
                    return Result.DefendingPlayerResult;
                }
            }

            return CombatResult.Result.None;
        }


        /// <summary>
        /// Returns a list of the Creatures currently involved in the battle
        /// </summary>
        public List<Creature> Combatants()
        {
            // Builds a new list on each call, without checking InCombat; it returns attacker then
            // defender, or an empty list after a reset.
            List<Creature> ret = new List<Creature>();
            foreach (CombatConfig config in FighterConfigList)
            {
                ret.Add(config.Creature);
            }

            return ret;
        }


        /// <summary>
        /// Resets the combat data to the state post-instance creation
        /// </summary>
        private void ResetCombat()
        {
            // Invalid here is what tells Finish that an abort already cleared this fight.
            _currCombatId = InstanceId.Invalid;
            CombatState = CombatState.None;
            CombatType = CombatType.None;
            FighterConfigList.Clear();
            Result = null;
            _gameFlowTransaction = null;
            IsCombatAuthority = false;
            LocalPlayerInCombat = false;
            RemotePlayerInCombat = false;
            AIPlayerInCombat = false;
            KingInCombat = false;
        }

        /// <summary>
        /// True when the defender cannot see the attacker. It does not check CanBeAmbushed, unlike
        /// the ambush flag set in Start, and it is false outside combat.
        /// </summary>
        public bool IsSurpriseAttack()
        {
            CombatConfig defenderConfig = GetFighterConfig(CombatRole.Defender);
            CombatConfig attackerConfig = GetFighterConfig(CombatRole.Attacker);

            if (defenderConfig != null && attackerConfig != null)
            {
                Creature defender = defenderConfig.Creature;
                Creature attacker = attackerConfig.Creature;

                if (defender != null && attacker != null)
                {
                    return !attacker.IsVisibleTo(defender);
                }
            }

            return false;
        }

    }
}
