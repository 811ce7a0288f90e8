/*
 * Runs one peril challenge through a chain of stages: Start, BuildDiceRollConfig,
 * StartCardBurning, RollDice, VisualizeResolution, Resolve and OnResolve. Each stage sets State
 * and sends a PerilChallenge.Message, mostly with a transaction that listeners may hold open. On
 * the authority, that transaction's completion action sends the network event named for the next
 * stage. Resolve counts the unmet die slots to decide a win or a loss, and a loss first sends a
 * PlayerTakePerilEffect event whose outcome returns through OnPlayerTakePerilEffectComplete. Once
 * OnResolve's transaction finishes, the card is discarded, Game.Instance.ActivePerilChallenge is
 * cleared and the game flow transaction completes with the result.
 */
using System;

using Newtonsoft.Json;

using UnityEngine;

using RaldeRa.Common;
using PerilDieSlot = RaldeRa.ArmelloEngine.Peril.PerilDieSlot;

namespace RaldeRa
{
    namespace ArmelloEngine
    {
        public partial class PerilChallenge
        {
            /// <summary>
            /// Stores only the id; the Player getter looks the player up through Game.Instance on
            /// every access.
            /// </summary>
            PlayerId _playerId;
            /// <summary>
            /// Held from Start until OnResolve completes it with the result, then set to null so it
            /// completes once.
            /// </summary>
            GameFlowTransaction< PerilChallengeResult > _gameFlowTransaction = null;
            
            public PerilChallenge()
            {
                // None is the only state for which InProgress is false.
                State = PerilChallengeState.None;
            }

            public PerilChallengeType PerilChallengeType { get; private set;  }
            
            public PerilChallengeState State { get; private set; }
			
			public bool InProgress { get { return State != PerilChallengeState.None; } }

            public Player Player
            {
                get
                {
                    return Game.Instance.GetPlayer( _playerId );
                }

                private set
                {
                    // A null player is stored as PlayerId.Invalid.
                    _playerId = value != null ? value.Info.Id : PlayerId.Invalid;
                }
            }

            public PhaseType Phase { get; private set; }
			
			public Tile     Tile { get; private set; }

			public TileEncounter TileEncounter { get; private set; }
			
			public Peril    Peril { get; private set; }
			
			public PerilChallengeResult Result { get; private set; }
			
			public DiceRollConfig DiceConfig { get; private set; }

            public bool LocalPlayerInPeril { get; private set; }

            public bool RemotePlayerInPeril { get; private set; }

            public bool HumanPlayerInPeril { get { return LocalPlayerInPeril || RemotePlayerInPeril; } }

            public void Start( Player player, PhaseType currentPhase, Tile t, TileEncounter tileEncounter, GameFlowTransaction< PerilChallengeResult > gameFlowTransaction, SimpleTransaction perilStartTransaction )
			{
                // Assigned first, because the Interactive/Quick choice below reads
                // HumanPlayerInPeril back through Game.Instance.ActivePerilChallenge.
                Game.Instance.ActivePerilChallenge = this;

				Log.Assert( player != null );
                Log.Assert( t != null );
                Log.Assert( !InProgress, "Peril already in progress" );

                _gameFlowTransaction = gameFlowTransaction;
                // Registering AbortPeril means aborting the game flow sends Abort, ends the
                // creature's challenge and clears the active challenge.
                _gameFlowTransaction.Accept();
                _gameFlowTransaction.AppendAbortAction( AbortPeril );

                // A player that is neither a LocalPlayer nor a RemotePlayer leaves both flags
                // false, which makes HumanPlayerInPeril false.
                LocalPlayerInPeril = player is LocalPlayer;

				RemotePlayerInPeril = player is RemotePlayer;

                Player = player;
                Phase = currentPhase;
                Tile = t;
                TileEncounter = tileEncounter;
                Peril = Tile.Peril;
                Log.Assert( Peril != null );
				
                // Make dice rolling config
                DiceConfig = DiceRollConfig.CreatePerilsDiceConfig( Peril, player.Creature, Phase, Game.Instance.IsAuthority, player.Creature.GetExplodes( Phase, StatusEffectContext.Perils, StatusEffectCombatRole.All ), player.Creature.GetLimitedExplodes( Phase, StatusEffectContext.Perils, StatusEffectCombatRole.All ), player.Creature.ResolveBonusExplode );
				
				Log.Trace( LogTag.Peril, "{0} is in peril {1}", player.Info.Name, Peril );

                State = PerilChallengeState.Start;
				
                player.Creature.BeginPerilChallenge( DiceConfig );

                // True when a human is in the peril or quick AI turns are off. For example, an AI
                // player alone with quick turns enabled gets PerilChallengeType.Quick.
                bool botsFightPerils = Game.Instance.ActivePerilChallenge.HumanPlayerInPeril || !Game.Instance.QuickAITurnsEnabled;

                PerilChallengeType = botsFightPerils ? PerilChallengeType.Interactive : PerilChallengeType.Quick;

                if( Game.Instance.IsAuthority )
                {
                    // Only the authority advances the chain, by sending the next stage's event
                    // once the Start listeners complete; other peers wait for that event.
                    perilStartTransaction.InsertCompleteAction( () => 
                    {
                        NetworkGameEvent< NetworkGameEvents.PerilChallengeBuildDiceRollConfig >.SendAsAuthority();
                    } );
                }

				IMessage< PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction >.Send( this, perilStartTransaction, LogTag.Peril );

                // If no listener accepted the transaction, it is completed here so the authority's
                // next-stage action still runs.
                if( !perilStartTransaction.Accepted )
                {
                    perilStartTransaction.AcceptAndComplete();
				}
			}

            void AbortPeril()
            {
                IMessage< PerilChallenge.Message.Abort, PerilChallenge >.Send( this );

                Player.Creature.EndPerilChallenge();

                Game.Instance.ActivePerilChallenge = null;
            }

			/// <summary>
			/// The transaction comes from the caller. On the authority, its completion sends the
			/// card-burning stage event.
			/// </summary>
			public void BuildDiceRollConfig( SimpleTransaction buildDiceRollConfigTransaction )
			{
                if( Game.Instance.IsAuthority )
                {
                    buildDiceRollConfigTransaction.InsertCompleteAction( () => 
                    {
                        NetworkGameEvent< NetworkGameEvents.PerilChallengeBurnCards >.SendAsAuthority();
                    } );
                }

                State = PerilChallengeState.BuildDiceRollConfig;

				IMessage< PerilChallenge.Message.BuildDiceRollConfig, SimpleTransaction >.Send( buildDiceRollConfigTransaction, LogTag.Peril );
			}
			
			public void StartCardBurning()
			{
                // Created with no callback of its own, so on the authority the only completion
                // work is sending the dice-roll event.
                SimpleTransaction burnCardsTransaction = SimpleTransaction.Create( null );

                if( Game.Instance.IsAuthority )
                {
                    burnCardsTransaction.InsertCompleteAction( () => 
                    {
                        NetworkGameEvent< NetworkGameEvents.PerilChallengeRollDice >.SendAsAuthority();
                    } );
                }

                State = PerilChallengeState.CardBurning;

                Player.Creature.StartCardBurning( CardBurnContext.Perils );

				IMessage< PerilChallenge.Message.BurnCards, SimpleTransaction >.Send( burnCardsTransaction, LogTag.Peril );
			}
			
			public void RollDice()
			{
                // Finishes the burning that StartCardBurning began with the same Perils context
                // before any dice are rolled.
                Player.Creature.CompleteCardBurning( CardBurnContext.Perils );

                SimpleTransaction rollDiceTransaction = SimpleTransaction.Create( null );
				
                if( Game.Instance.IsAuthority )
                {
                    rollDiceTransaction.InsertCompleteAction( () => 
                    {
                        NetworkGameEvent< NetworkGameEvents.PerilChallengeVisualizeResolution >.SendAsAuthority();
                    } );
                }

                State = PerilChallengeState.DiceRolling;

				IMessage< PerilChallenge.Message.RollDice, SimpleTransaction >.Send( rollDiceTransaction, LogTag.Peril );
			}

            public void VisualizeResolution( SimpleTransaction visualizeResolutionTransaction )
            {
                if( Game.Instance.IsAuthority )
                {
					visualizeResolutionTransaction.InsertCompleteAction( () => 
					{
						// Resolve is only reached on the authority, once every listener of the
						// visualization has completed.
						Resolve();
					} );
				}

                State = PerilChallengeState.Resolution;
				IMessage< PerilChallenge.Message.VisualizeResolution, SimpleTransaction >.Send( visualizeResolutionTransaction, LogTag.Peril );
            }
			
			public void ClearPerilFromTile()
			{
				Log.Trace( LogTag.Peril, "Clearing peril" );

                Tile.RemovePeril();
			}
			
			public bool RequirementsMet()
			{
				// A win requires that no die slot is Unfulfilled or Pending.
				return CalculateFailAmount() == 0;
			}
			
			/// <summary>
			/// Any other slot value counts as met. For example, slots Unfulfilled, Pending and a
			/// third of another value give 2.
			/// </summary>
			public int CalculateFailAmount()
			{
				int count = 0;

				for( int i = 0; i < Peril.DieSlots.Length; ++i )
				{
					PerilDieSlot slot = Peril.DieSlots[ i ];
					
					if( slot == PerilDieSlot.Unfulfilled || slot == PerilDieSlot.Pending )
					{
						++count;
					}
				}

				return count;
			}

            public void Resolve()
            {
				Log.Trace( LogTag.Peril, "PerilChallenge::Resolve" );

                // The only call shown is from VisualizeResolution's completion action on the
                // authority.
                PerilChallengeResult result = RequirementsMet() ? PerilChallengeResult.Win : PerilChallengeResult.Lose;

                if( result == PerilChallengeResult.Lose )
                {
                    // Precalculated here and sent in the event along with the fail amount.
                    PrecalculatedEffectResult precalculatedEffectResult = Player.Hero.PrecalculateCardEffectResult( Peril.Card, true );
					NetworkGameEvent< NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult >.SendAsAuthority( Player.Info.Id, Peril.Card.InstanceId, Peril.Owner.Creature.InstanceId, TileEncounter.InstanceId, CalculateFailAmount(), precalculatedEffectResult );
				}
				else
				{
					// A win skips the effect step and sends the resolve event directly.
					NetworkGameEvent< NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult >.SendAsAuthority( result );
				}
            }
			
			public void OnResolve( SimpleTransaction networkEventProcessedTransaction, PerilChallengeResult result )
			{
                Result = result;

                IMessage< PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult >.Send( this, Result, LogTag.Peril );
				
				if( Result == PerilChallengeResult.Win )
				{
					Log.Trace( LogTag.Peril, "Passed peril" );
					
					ClearPerilFromTile();
				}
				else
				{
					Log.Trace( LogTag.Peril, "Failed peril" );
					
					// A failed palace peril stays on the tile; every other peril card is removed
					// whether the player wins or loses.
					if( Peril.Card.Type != CardType.PalacePeril )
					{
						ClearPerilFromTile();
					}
                }

                State = PerilChallengeState.Result;
				
				Player.Creature.EndPerilChallenge();

				// Deferred until all End listeners complete: the card is discarded, the active
				// challenge is cleared and the game flow finishes.
				networkEventProcessedTransaction.InsertCompleteAction(()=>
				{
					Game.Instance.DeckManager.GiveDiscardedCard( Peril.Card );

                    Game.Instance.ActivePerilChallenge = null; 

                    // The null check and reset make sure the game flow transaction completes only
                    // once.
                    if( _gameFlowTransaction != null )
				    {
					    _gameFlowTransaction.Complete( Result );
					    _gameFlowTransaction = null;
				    }
				});

                IMessage< PerilChallenge.Message.End, PerilChallenge, SimpleTransaction >.Send( this, networkEventProcessedTransaction, LogTag.Peril );

                // Same fallback as in Start, so the deferred cleanup runs even when no End
                // listener takes the transaction.
                if( !networkEventProcessedTransaction.Accepted )
                {
				    networkEventProcessedTransaction.AcceptAndComplete();
                }
			}

			public void OnPlayerTakePerilEffectComplete( CardEffectResult cardEffectResult )
			{
				// Any effect result not listed below stays a plain Lose.
				PerilChallengeResult result = PerilChallengeResult.Lose;

				switch( cardEffectResult )
				{
				case CardEffectResult.TargetDied:
					result = PerilChallengeResult.Death;
					break;
				case CardEffectResult.TargetMovedOffTile:
					result = PerilChallengeResult.MovedOffTile;
					break;
				case CardEffectResult.TargetForceEndTurn:
					result = PerilChallengeResult.ForceEndTurn;
					break;
				}
				
				// Feeds the mapped result into the same resolve event a win uses, which carries
				// the result on to OnResolve.
				NetworkGameEvent< NetworkGameEvents.PerilChallengeResolve, PerilChallengeResult >.SendAsAuthority( result );
			}
		}
    }
}
