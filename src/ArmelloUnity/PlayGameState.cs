/*
 * PlayGameState is the main in-game state: Awake subscribes handlers to engine messages, and most
 * handlers respond by pushing a specialised child state (card draw, combat, peril, explore,
 * quests, king's declaration, spirit stone, victory), usually after tearing down whatever child is
 * already pushed. Many handlers receive a SimpleTransaction that they either Accept and later
 * Complete themselves or hand to the child state, so the sender is held until the visual step is
 * done. Focus and OutFocus switch player input and the peril-vision and peeking subscriptions on
 * and off, and Focus replays a quest spawn that arrived while the state was unfocused. The local
 * player's night spirit stone is shown as a chained sequence (wait for spawn, tween to camera,
 * hold, tween off, clean up) that combat can cut short. When a remote player leaves, a coroutine
 * waits for the network layers to be ready and then sends ConvertPlayerToAI as authority.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

using Game = RaldeRa.ArmelloEngine.Game;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Overrides HeroShelfMode, AllowWorldToolTips and StatusFeedMode so the hero shelf, world
	/// tooltips and status feed are all allowed while this state runs.
	/// </summary>
	public class PlayGameState : GameState
	{
		public class Message
		{
			/// <summary>
			/// Sent from Focus and OutFocus with this state as the payload, so other code can
			/// follow when the gameplay view gains or loses focus.
			/// </summary>
			public class Focus : IMessage<Focus, PlayGameState> { }
			public class OutFocus : IMessage<OutFocus, PlayGameState> { }
		}

		#region Opening sequence related constants and variables

		/// <summary>
		/// Played by HandleStartGame, and only when the game is not multiplayer.
		/// </summary>
		public const string OpeningSequenceKey = "OpeningSequence";
		/// <summary>
		/// Played by HandleContinueGame whether or not the game is multiplayer.
		/// </summary>
		public const string ContinueOpeningSequenceKey = "ContinueOpeningSequence";
        /// <summary>
        /// Tip sequences played at most once per profile; Start chooses which of the two, if
        /// either, to show.
        /// </summary>
        public const string QuickGameplayModeInfoSequenceKey = "Singleplayer/QuickGameplayModeInfoSequence";
        public const string SpeedupInputInfoSequenceKey = "Singleplayer/SpeedupInputInfoSequence";

		#endregion

        #region Night Spirit Stone related variables

        /// <summary>
        /// Seconds for the stone to tween from its tile up in front of the map camera.
        /// </summary>
        public float SpiritStoneTweenUpDuration = 1.5f;
        /// <summary>
        /// Seconds the stone is held in front of the camera before it tweens off.
        /// </summary>
        public float SpiritStoneHeroDuration = 6f;
        public float SpiritStoneTweenOffDuration = 2.5f;
        /// <summary>
        /// Passed to localPosition with the relative flag set, so it is an offset from the stone's
        /// current camera-space position, not an absolute point.
        /// </summary>
        public Vector3 SpiritStoneTweenOffRelativeLocation;
        /// <summary>
        /// Scale the stone reaches at the end of the tween off, just before it is destroyed.
        /// </summary>
        public float SpiritStoneTweenOffScale;

        public FMODAudioEvent SpiritStoneHeroAudio;

        #endregion

        /// <summary>
        /// Owns every subscription this state makes: the fixed set from Awake, the tip hooks added
        /// in Start, and the peril-vision and peeking hooks that exist only while focused.
        /// OnDestroy clears them all.
        /// </summary>
        MessageRegister _messageRegister;

		/// <summary>
		/// Seconds after which WaitForAllCreaturesReady stops waiting for busy creatures and
		/// completes anyway.
		/// </summary>
		public float MaxWaitForCreaturesReadyTime = 10f;

		public override GameStateHeroShelfMode HeroShelfMode
		{
			get
			{
				return GameStateHeroShelfMode.Allow;
			}
		}

		public override bool AllowWorldToolTips
		{
			get { return true; }
		}

		/// <summary>
		/// base.Awake runs before any subscription. The handlers added here stay registered until
		/// OnDestroy, whether or not this state has focus.
		/// </summary>
		public override void Awake()
		{
			base.Awake();

			#region Register For Message
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Game.Message.Start, SimpleTransaction>(HandleStartGame);
			_messageRegister.Add<Game.Message.Continue, SimpleTransaction>(HandleContinueGame);
			_messageRegister.Add<TurnManager.Message.PhaseChangeComplete, SimpleTransaction>(HandlePhaseChangeComplete);
			_messageRegister.Add<CombatManager.Message.InteractiveCombatStart>(HandleInteractiveCombat);
			_messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnPerilChallengeStart);
			_messageRegister.Add<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);
			_messageRegister.Add<LocalPlayer.Message.DrawCardsFromDecks, SimpleTransaction>(StartCardDraw);
			_messageRegister.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>(HandleQuestSpawned);
			_messageRegister.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>(HandleKingsDeclaration);
			_messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(HandleQuestEncounterStarted);
            _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(CheckDisableTurnManager);
            _messageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(CheckGameOver);
			_messageRegister.Add<PlayerManager.Message.HumanPlayerLeft, string, PlayerId>(HandlePlayerLeft);
			_messageRegister.Add<LocalPlayer.Message.ForceChooseRumour, SimpleTransaction>(StartChooseRumourState);
            _messageRegister.Add<Game.Message.SpawnNightSpiritStone, Tile, SimpleTransaction>(ResolveNightSpiritStoneSpawned);
            _messageRegister.Add<Tile.Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>(HandleCreatureGainSpiritStone);
            _messageRegister.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>(HandleCardPlayedOnLocalPlayer);
			_messageRegister.Add<Player.Message.TakePerilEffect, ITurnTaker, Card, Player>(HandleLocalPlayerTakePerilEffectOffTurn);
			_messageRegister.Add<TileEncounter.Message.ConfirmMovementOntoPalace, Creature, SimpleTransaction<bool>>(ConfirmPalaceMovement);
            #endregion

			_questWaitingToSpawn = null;
		}

        /// <summary>
        /// Runs only for a fresh singleplayer game and hooks at most one tip. The quick-mode tip
        /// needs at least one completed game; because of the else-if, the speedup tip is considered
        /// only once the quick-mode tip has been seen, and needs at least two completed games.
        /// Example: GAMES_COMPLETED = 3, quick tip seen, speedup unseen gives the speedup tip;
        /// GAMES_COMPLETED = 1 with both unseen gives the quick tip.
        /// </summary>
        void Start()
        {
            if (Game.Instance.IsSingleplayer && Game.Instance.LoadState == GameLoadState.Fresh)
            {
                // condition to show a tutorial popup for quick-gameplay mode
                if (!SaveGame.Instance.GetBool(SaveGameCategory.Tutorial, "QUICK_GAMEPLAY_MODE_MESSAGE_VIEWED") && SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "GAMES_COMPLETED", 0) > 0)
                {
                    // Tied to TakeAction so the tip appears once the local player can act rather
                    // than while the level is loading.
                    _messageRegister.Add<LocalPlayer.Message.TakeAction>(ShowQuickGameplayModeInfoSequence);
                }
                // condition to show a tutorial popup for speedup cards
                else if (!SaveGame.Instance.GetBool(SaveGameCategory.Tutorial, "SPEEDUP_INPUT_MESSAGE_VIEWED") && SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "GAMES_COMPLETED", 0) > 1)
                {
                    _messageRegister.Add<LocalPlayer.Message.TakeAction>(ShowSpeedupInputInfoSequence);
                }
            }
        }

        void ShowSpeedupInputInfoSequence()
        {
            // Unsubscribing first makes this one-shot, so later TakeAction messages do not replay
            // the tip.
            _messageRegister.Remove<LocalPlayer.Message.TakeAction>(ShowSpeedupInputInfoSequence);

            // The saved flag stops Start hooking this tip in any later game.
            SaveGame.Instance.SetBool(SaveGameCategory.Tutorial, "SPEEDUP_INPUT_MESSAGE_VIEWED", true);

            var sequenceManager = MonoBehaviourSingleton<SequenceManager>.Instance;
            // A null transaction means no engine step waits for this sequence to finish.
            sequenceManager.PlaySequence(SpeedupInputInfoSequenceKey, null);
        }

        void ShowQuickGameplayModeInfoSequence()
        {
            _messageRegister.Remove<LocalPlayer.Message.TakeAction>(ShowQuickGameplayModeInfoSequence);

            SaveGame.Instance.SetBool(SaveGameCategory.Tutorial, "QUICK_GAMEPLAY_MODE_MESSAGE_VIEWED", true);

            var sequenceManager = MonoBehaviourSingleton<SequenceManager>.Instance;
            sequenceManager.PlaySequence(QuickGameplayModeInfoSequenceKey, null);
        }

		/// <summary>
		/// Clear also removes the subscriptions added dynamically in Start and Focus.
		/// </summary>
		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		#region New card draw game state

		void StartCardDraw(SimpleTransaction startCardDrawTransaction)
		{
			// Only one child state is kept, so an existing one is torn down first. A
			// non-interruptible child is still destroyed, with a warning logged; this same pattern
			// recurs in the handlers below.
			if(PushedState != null)
			{
				if(!PushedState.IsInterruptible)
				{
					Log.Warn("PlayGameState:StartCardDraw: DestroyPushedState:{0}", PushedState);
				}
				DestroyPushedState(finish : true);
			}

			var cardDrawGameState = CreateGameState<CardDrawGameState>();
			// When creation yields null, the transaction is left neither accepted nor completed by
			// this handler.
			if(cardDrawGameState != null)
			{
				// The transaction is accepted before the push, and its Complete is given to
				// PushGameState as the callback for the card draw state.
				startCardDrawTransaction.Accept();
				PushGameState(cardDrawGameState, startCardDrawTransaction.Complete);
			}
		}

		#endregion

		#region Rumours

		void StartChooseRumourState(SimpleTransaction chooseRumourTransaction)
		{
			// GameController creates the rumour state; the transaction is passed on, so completing
			// it rests with that state.
			ChooseRumourGameState chooseRumourGameState = MonoBehaviourSingleton<GameController>.Instance.StartChooseRumour();
			chooseRumourGameState.ForceStartRumourSelection(chooseRumourTransaction);
		}
		#endregion

		#region Palace Movement Confirmation

		void ConfirmPalaceMovement(Creature creature, SimpleTransaction<bool> confirmMovementTransaction  )
		{
			// Only the local hero outside the prologue gets the confirmation dialog. For other
			// creatures, or during the prologue, this handler leaves the transaction untouched.
			if(creature == Game.Instance.LocalPlayer.Hero && !Game.Instance.IsPrologue)
			{
				var confirmGameState = PushGameState<ConfirmGameState>();
				confirmGameState.StartConfirmPalaceMovement(confirmMovementTransaction);
			}

		}
		#endregion

		#region Opening sequence related methods

		void HandleStartGame(SimpleTransaction startGameTransaction)
		{
			// InsertCompleteAction queues the camera intro to run when the transaction completes,
			// which is after the opening sequence when one is played.
			startGameTransaction.InsertCompleteAction( () =>
			{
				MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.PlayIntro();
			});

			// In multiplayer no sequence is played here, so the intro waits on whatever else
			// completes the transaction.
			if(!Game.Instance.IsMultiplayer)
			{
				var sequenceManager = MonoBehaviourSingleton<SequenceManager>.Instance;
				sequenceManager.PlaySequence(OpeningSequenceKey, startGameTransaction);
			}
		}

		void HandleContinueGame( SimpleTransaction continueGameTransaction )
		{
			continueGameTransaction.InsertCompleteAction( () =>
			{
				MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.PlayIntro();
			});

			var sequenceManager = MonoBehaviourSingleton<SequenceManager>.Instance;
			sequenceManager.PlaySequence(ContinueOpeningSequenceKey, continueGameTransaction);
		}

		#endregion

		void HandlePhaseChangeComplete( SimpleTransaction phaseChangeCompleteTransaction )
		{
			// Phase-change completion is deferred until no creature reports Busy, or until the
			// time limit passes.
			StartCoroutine( WaitForAllCreaturesReady( phaseChangeCompleteTransaction ) );
		}

		/// <summary>
		/// Shared by every running WaitForAllCreaturesReady coroutine, which
		/// HandlePhaseChangeComplete and CheckGameOver both start. A later start resets the
		/// deadline that an earlier run is still reading.
		/// </summary>
		float _waitForCreaturesReadyTimeLimit;
		float _lastPrintTime;
		/// <summary>
		/// Does nothing for a null transaction. Otherwise it accepts the transaction, rescans all
		/// creatures once per frame, and completes the transaction when a scan finds none busy or
		/// the deadline has passed.
		/// </summary>
		IEnumerator WaitForAllCreaturesReady( SimpleTransaction completeTransaction )
		{
			if( completeTransaction != null )
			{
				completeTransaction.Accept();
				
				// Example: timeSinceLevelLoad 100 with MaxWaitForCreaturesReadyTime 10 gives a
				// deadline of 110.
				_waitForCreaturesReadyTimeLimit = Time.timeSinceLevelLoad + MaxWaitForCreaturesReadyTime;

				while( true )
				{
					bool allCreaturesReady = true;

					// Before the deadline, the first busy creature ends the scan and forces
					// another frame. After the deadline, each busy creature is only logged as an
					// error, so the scan finishes with allCreaturesReady still true.
					foreach( Creature creature in Game.Instance.Creatures )
					{
						if( creature.Busy )
						{
							if( Time.timeSinceLevelLoad < _waitForCreaturesReadyTimeLimit )
							{
								// Throttles the trace to at most once per second across all
								// creatures.
								if( Time.timeSinceLevelLoad > _lastPrintTime + 1f )
								{
									Log.Trace( LogTag.Gameplay, "WaitForAllCreaturesReady: {0} is Busy, State == {1} CurrentTileEncounter == {2}", 
										      creature, creature.CreatureState, creature.CurrentTileEncounter );
									_lastPrintTime = Time.timeSinceLevelLoad;
								}
								allCreaturesReady = false;
								break;
							}
							else
							{
								Log.Error( "WaitForAllCreaturesReady didn't resolve within time limit, continuing anyway: {0} is Busy, State == {1} CurrentTileEncounter == {2}",
									creature, creature.CreatureState, creature.CurrentTileEncounter);
							}
						}
					}

					if( allCreaturesReady )
					{
						break;
					}
					else
					{
						// Yields a single frame, then the whole creature list is scanned again
						// from the start.
						yield return null;
					}
				}

				completeTransaction.Complete();
			}
		}

		#region Combat
		void HandleInteractiveCombat()
		{
			// Interactive combat is shown only if the local player or the king is fighting. This
			// message carries no transaction to hold.
			if( Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat )
			{
				if(PushedState != null)
				{
					if(!PushedState.IsInterruptible)
					{
						Log.Warn("PlayGameState:HandleCombat: DestroyPushedState:{0}", PushedState);
					}
					DestroyPushedState(finish : true);
				}

				var interactiveCombatGameState = CreateGameState<InteractiveCombatGameState>();
				if(interactiveCombatGameState != null)
				{
                    // if spirit stone object is present, stop waiting to tween back off-screen and destroy it
                    if (_spiritStoneObject != null)
                    {
                        // Stops the hold coroutine if it has started and begins the tween off at
                        // once, so the stone leaves while combat is shown.
                        InterruptSpiritStoneHeroMoment();
                    }

					PushGameState(interactiveCombatGameState);
				}
			}
		}
		#endregion

		#region Peril

		void OnPerilChallengeStart(PerilChallenge perilChallenge, SimpleTransaction perilTransaction)
		{
			// Only a peril that involves the local player is shown; the transaction parameter is
			// not used here.
			if(perilChallenge.LocalPlayerInPeril)
			{
				if(PushedState != null)
				{
					if(!PushedState.IsInterruptible)
					{
						Log.Warn("PlayGameState:ResolvePeril: DestroyPushedState:{0}", PushedState);
					}
					DestroyPushedState(finish : true);
				}
				PushGameState<InteractivePerilChallengeGameState>();
			}
		}

		#endregion

		#region Explore
		void OnExploreBegin(Hero hero, ExploreOutcome[] outcomeArray, SimpleTransaction transaction)
		{
			// Only the local hero's explore is shown; the outcome array and transaction are not
			// used by this method.
			if(hero == Game.Instance.LocalPlayer.Hero)
			{
				if(PushedState != null)
				{
					if(!PushedState.IsInterruptible)
					{
						Log.Warn("PlayGameState:ResolveExplore: DestroyPushedState:{0}", PushedState);
					}
					DestroyPushedState(finish : true);
				}
				PushGameState<ExploreGameState>();
			}
		}
		#endregion

		#region Quests

		void HandleQuestEncounterStarted(Quest quest)
		{
			// Only encounters on a quest that belongs to the local player push the encounter
			// state.
			if(quest.Player == Game.Instance.LocalPlayer)
			{
				if(PushedState != null)
				{
					if(!PushedState.IsInterruptible)
					{
						Log.Warn("PlayGameState:HandleQuestEncounterStarted: DestroyPushedState:{0}", PushedState);
					}
					DestroyPushedState(finish : true);
				}
					
				var encounterQuestGameState = PushGameState<EncounterQuestGameState>();
			}
		}

		void HandleKingsDeclaration(KingsDeclaration kingsDec, SimpleTransaction beginCompleteTransaction)
		{
			// Shown for every king's declaration; the begin transaction is handed to the child
			// state through Begin.
			if(PushedState != null)
			{
				if(!PushedState.IsInterruptible)
				{
					Log.Warn("PlayGameState:HandleKingsDeclaration: DestroyPushedState:{0}", PushedState);
				}
				DestroyPushedState(finish : true);
			}

			var kingsDecGameState = PushGameState<KingsDeclarationGameState>();
			kingsDecGameState.Begin(kingsDec, beginCompleteTransaction);
		}

		/// <summary>
		/// Holds a quest spawn that arrived while unfocused, together with its already accepted
		/// transaction, until Focus replays it.
		/// </summary>
		Quest _questWaitingToSpawn;
		SimpleTransaction _questSpawnTransaction;

		/// <summary>
		/// When focused, the spawn is shown at once, with the transaction accepted here and
		/// completed by the spawn state. When unfocused, only the latest quest is kept: a
		/// previously stashed transaction is completed immediately. Example: two spawns while
		/// unfocused complete the first transaction as the second arrives, and Focus shows only the
		/// second quest.
		/// </summary>
		void HandleQuestSpawned(Quest quest, SimpleTransaction onCompleteTransaction)
		{
			if(quest.Player == Game.Instance.LocalPlayer)
			{
				if(InFocus)
				{
					var spawnQuestGameState = PushGameState<SpawnQuestGameState>();

					System.Action onComplete = null;
					if(onCompleteTransaction != null)
					{
						onCompleteTransaction.Accept();
						onComplete = onCompleteTransaction.Complete;
					}

					spawnQuestGameState.Begin(quest, onComplete);
				}
				else
				{
					if(onCompleteTransaction != null)
					{
						if(_questSpawnTransaction != null)
						{
							_questSpawnTransaction.Complete();
						}
						_questSpawnTransaction = onCompleteTransaction;
						_questSpawnTransaction.Accept();
					}
						
					_questWaitingToSpawn = quest;
				}
			}
		}
		#endregion

		#region Night Spirit Stone

        void ResolveNightSpiritStoneSpawned(Tile stoneCircleTile, SimpleTransaction completeTransaction)
        {
            if (PushedState != null)
            {
                if (!PushedState.IsInterruptible)
                {
                    Log.Warn("PlayGameState:HandleNightSpiritStoneSpawned: DestroyPushedState:{0}", PushedState);
                }
                DestroyPushedState(finish: true);
            }

            var spawnNightSpiritStoneGameState = PushGameState<SpawnNightSpiritStoneGameState>();
            // The child state receives the transaction, so it decides when the spawn step is
            // complete.
            spawnNightSpiritStoneGameState.Begin(stoneCircleTile, completeTransaction);
        }

		#endregion

		#region Game over

        void CheckDisableTurnManager(CreatureStatsChange statsChange)
        {
		// Turns the TurnManager off as soon as a health change leaves the king dead, before
		// CheckGameOver receives the DeathEnd message.
		King king = Game.Instance.King;
            if (king != null && statsChange.AffectedStats == king.CreatureStats &&
                statsChange.AffectedStats.IsDead)
            {
                Game.Instance.TurnManager.Enabled = false;
            }
        }

        /// <summary>
        /// Reacts only to the king's death; other deaths, and the incoming transaction, are
        /// ignored. A fresh transaction is run through WaitForAllCreaturesReady, so End and the
        /// victory screen come only after creatures settle or the time limit passes.
        /// </summary>
        void CheckGameOver(Creature creature, SimpleTransaction transaction)
        {

            if (Game.Instance.King != null)
            {
                if (creature == Game.Instance.King)
                {
                    // create a SimpleTransaction to wait for all creatures to be ready before ending the game
                    var gameOverTransaction = SimpleTransaction.Create(() =>
                    {
                        Game.Instance.End();

                        if (PushedState != null)
                        {
                            if (!PushedState.IsInterruptible)
                            {
                                Log.Warn("PlayGameState:CheckGameOver: DestroyPushedState:{0}", PushedState);
                            }
                            DestroyPushedState(finish: true);
                        }

                        // VictoryGameState takes the place of any child state; HandlePlayerLeft
                        // checks for it to avoid interrupting it.
                        PushGameState<VictoryGameState>();
                    });

                    // spawn a coroutine to wait for all creatures to be ready
                    StartCoroutine(WaitForAllCreaturesReady(gameOverTransaction));
                }
            }
        }

		#endregion

		#region Unfocused game state

		void HandleCardPlayedOnLocalPlayer(ITurnTaker fromPlayer, Card card, Creature targetCreature, SimpleTransaction transaction)
		{
			// Reacts only to a card from another player that targets the local hero.
			if( targetCreature == Game.Instance.LocalPlayer.Hero && fromPlayer != Game.Instance.LocalPlayer )
			{
				// Unlike the handlers above, only an interruptible child is replaced. If a
				// non-interruptible one is showing, nothing is pushed for this card.
				if(PushedState != null && PushedState.IsInterruptible)
				{
					DestroyPushedState(finish : true);
				}

				if(PushedState == null)
				{
					PushGameState<CardAffectingPlayerState>();
				}
			}
		}

		void HandleLocalPlayerTakePerilEffectOffTurn(ITurnTaker sourcePlayer, Card card, Player targetPlayer)
		{
			// Same rule as HandleCardPlayedOnLocalPlayer, for a peril effect that another player
			// puts on the local player.
			if(targetPlayer == Game.Instance.LocalPlayer && sourcePlayer != Game.Instance.LocalPlayer )
			{
				if(PushedState != null && PushedState.IsInterruptible)
				{
					DestroyPushedState(finish : true);
				}
				
				if(PushedState == null)
				{
					PushGameState<CardAffectingPlayerState>();
				}
			}
		}

		/// <summary>
		/// Subscribed only between Focus and OutFocus. The peril and its icon are set on the state
		/// before it is pushed.
		/// </summary>
		void OnActivatePerilVision(Peril peril, GameObject perilVisionIconGameObject)
		{
			if(PushedState != null && PushedState.IsInterruptible)
			{
				DestroyPushedState(finish : true);
			}
			
			if(PushedState == null)
			{
				var perilVisionGameState = CreateGameState<PerilVisionGameState>();
				perilVisionGameState.DisplayPeril = peril;
				perilVisionGameState.PerilVisionIcon = perilVisionIconGameObject;
				PushGameState(perilVisionGameState);
			}
		}

		/// <summary>
		/// Shared by both the peril-peeking and the combat-peeking messages.
		/// </summary>
		void OnActivatePeeking()
		{
			if(PushedState != null && PushedState.IsInterruptible)
			{
				DestroyPushedState(finish : true);
			}
			
			if(PushedState == null)
			{
				PushGameState<PeekEncounterGameState>();
			}
		}
		#endregion

		#region Night Spirit Stone

        // called when a creature gains a night spirit stone
        void HandleCreatureGainSpiritStone(Tile tile, Creature creature, SimpleTransaction transaction)
        {
            // if the creature is a local player, treat it as a Hero Moment (holding up the spirit stone)
            if (creature == Game.Instance.LocalPlayer.Hero)
            {
                // A coroutine is used because the stone may still be spawning on its tile.
                StartCoroutine(LocalPlayerCreatureGainSpiritStone(tile));
            }
            // otherwise, just destroy the spirit stone itself
            else
            {
                var tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);
                // The stone is taken from its tile and destroyed at once; the transaction is
                // unused.
                GameObject.Destroy(tileController.TakeSpiritStoneObject());
            }
        }

        /// <summary>
        /// The stone shown in front of the camera. It is non-null from when it is taken off the
        /// tile until SpiritStoneHeroMomentComplete destroys it, and HandleInteractiveCombat checks
        /// it to interrupt.
        /// </summary>
        GameObject _spiritStoneObject;

        // plays a Hero Moment when the local player gains a spirit stone
        IEnumerator LocalPlayerCreatureGainSpiritStone(Tile tile)
        {
            var tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(tile.MapPos);

            // Waits one frame at a time until the tile has finished spawning, so the object taken
            // below is the finished stone.
            while (tileController.SpawningSpiritStone)
            {
                yield return null;
            }

            _spiritStoneObject = tileController.TakeSpiritStoneObject();

            // disable input
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
            // Input stays off until SpiritStoneHeroMomentComplete, or the else branch below, turns
            // it back on.
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;

            var mapCamera = MonoBehaviourSingleton<CameraManager>.Instance.MapCamera;
            if (_spiritStoneObject != null)
            {
                var tweenRotate = _spiritStoneObject.GetComponent<TweenRotation>();
                // Spin is turned off during the tween up; LocalPlayerSpiritStoneHeroMoment turns
                // it back on.
                tweenRotate.enabled = false;

                // Reparenting to the camera makes the local position and rotation tweens
                // camera-relative, so the stone follows the view.
                _spiritStoneObject.transform.parent = mapCamera.transform;

                // The distance in front of the camera scales with the stone's world depth.
                // Example: mesh depth 0.2 at world z scale 0.5 gives depth 0.1, and a near plane
                // of 0.3 gives distance 0.3 + 0.8 = 1.1.
                float depth = _spiritStoneObject.GetComponent<MeshFilter>().sharedMesh.bounds.size.z * _spiritStoneObject.transform.lossyScale.z;
                float distance = mapCamera.nearClipPlane + (depth * 8f);
                Vector3 newLocalPos = Vector3.forward * distance;

                var goConfig = new GoTweenConfig().localPosition(newLocalPos).localRotation(Vector3.zero).setEaseType(GoEaseType.QuadOut).onComplete(
                    (t) =>
                    { 
                        // start the actual Hero Moment waiting routine
                        _spiritStoneHeroMoment = StartCoroutine(LocalPlayerSpiritStoneHeroMoment());
                    }
                );

                Go.to(_spiritStoneObject, SpiritStoneTweenUpDuration, goConfig);
            }
            else
            {
                // (re)enable input
                MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
                // With no stone to show, input is restored straight away.
                MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
            }
        }

        /// <summary>
        /// Null until the tween up completes, and again after cleanup;
        /// InterruptSpiritStoneHeroMoment stops it only when set.
        /// </summary>
        Coroutine _spiritStoneHeroMoment;

        IEnumerator LocalPlayerSpiritStoneHeroMoment()
        {
            var tweenRotate = _spiritStoneObject.GetComponent<TweenRotation>();
            tweenRotate.enabled = true;

            // Requires child objects named GlowyParticles and HeroParticles on the stone; the idle
            // glow is swapped for the hero effect.
            var glowyParticles = _spiritStoneObject.transform.Find("GlowyParticles").GetComponent<UIParticleSystemController>();
            glowyParticles.Stop();

            var heroParticles = _spiritStoneObject.transform.Find("HeroParticles").GetComponent<UIParticleSystemController>();
            heroParticles.Play();

            // play hero moment sound
            SpiritStoneHeroAudio.PlayOneShot();

            // Holds for SpiritStoneHeroDuration seconds, then hands over to the tween off.
            yield return new WaitForSeconds(SpiritStoneHeroDuration);

            FinishSpiritStoneHeroMoment();
        }

        void FinishSpiritStoneHeroMoment()
        {
            // Moves by the relative offset and scales down over SpiritStoneTweenOffDuration;
            // cleanup runs only when the tween completes.
            var goConfig = new GoTweenConfig().localPosition(SpiritStoneTweenOffRelativeLocation, true).scale(SpiritStoneTweenOffScale).onComplete(
                (t) =>
                {
                    SpiritStoneHeroMomentComplete();
                }
            );

            Go.to(_spiritStoneObject, SpiritStoneTweenOffDuration, goConfig);
        }

        void SpiritStoneHeroMomentComplete()
        {
            // (re)enable input
            MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;

            // The handle and object are cleared so a later combat does not try to interrupt a
            // stone that is gone.
            _spiritStoneHeroMoment = null;
            GameObject.Destroy(_spiritStoneObject);
            _spiritStoneObject = null;
        }

        void InterruptSpiritStoneHeroMoment()
        {
            // The handle is null when the hold has not started, for example while the stone is
            // still tweening up; the tween off is started either way.
            if (_spiritStoneHeroMoment != null)
            {
                StopCoroutine(_spiritStoneHeroMoment);
            }
            FinishSpiritStoneHeroMoment();
        }

		#endregion

		void HandlePlayerLeft( string playerName, PlayerId playerId )
		{
			Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeft: player: {0}, id: {1}", playerName, playerId);
            
            // Handled only in multiplayer, only when neither the disconnection nor the victory
            // state is already pushed, and only for a player other than the local one.
            if(!MonoBehaviourSingleton<MetaGame>.Instance.IsSinglePlayer && !(PushedState is PlayerDisconnectedGameState) && !(PushedState is VictoryGameState ) && 
                playerId != Game.Instance.LocalPlayer.Info.Id)
			{
				Player disconnectedPlayer = Game.Instance.GetPlayer(playerId);
				
				// The authority handles any leaver; every client also proceeds when the leaver was
				// the authority, and the coroutine then decides which client acts.
				if(Game.Instance.IsAuthority || Game.Instance.AuthorityPlayerId == disconnectedPlayer.Info.Id )
				{
					StartCoroutine(HandlePlayerLeftCoroutine( disconnectedPlayer, Game.Instance.AuthorityPlayerId == disconnectedPlayer.Info.Id ));
				}
			}
		}

		IEnumerator HandlePlayerLeftCoroutine(Player disconnectedPlayer, bool authorityDisconnected )
		{
			Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: player: {0}, authorityDisconnected: {1}", disconnectedPlayer, authorityDisconnected);
			if( authorityDisconnected)
			{
				Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: waiting for Game.Instance.MasterClientPlayerId: {0} != disconnectedPlayer.Info.Id: {1}", Game.Instance.MasterClientPlayerId, disconnectedPlayer.Info.Id);
				// Waits for the master client to move off the leaver; only the new master client
				// goes on, and the others stop.
				while(Game.Instance.MasterClientPlayerId == disconnectedPlayer.Info.Id)
				{
					yield return null;
				}
				Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: Game.Instance.MasterClientPlayerId = {0}", Game.Instance.MasterClientPlayerId);
				if(!Game.Instance.IsMasterClient)
				{
				Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: not the authority, so ending coroutine");
					yield break;
				}
			}
			
			Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: waiting for Game.Instance.NetworkGameSequenceManager.ReadyToProcess");
			// Both the game sequence and network messaging must be ready before the conversion is
			// sent.
			while(!Game.Instance.NetworkGameSequenceManager.ReadyToProcess)
			{
				yield return null;
			}
			
			Log.Trace(LogTag.NetworkGame, "PlayGameState.HandlePlayerLeftCoroutine: waiting for NetworkManager.Instance.Messaging.ReadyToProcess");
			while(!NetworkManager.Instance.Messaging.ReadyToProcess)
			{
				yield return null;
			}

			Log.Trace(LogTag.NetworkGame, "PlayGameState.HandleAuthorityPlayerLeftCoroutine: ConvertPlayerToAI, playerId:{0}", disconnectedPlayer.Info.Id);
			// Sent as authority with the leaver's id, asking every client to turn that player into
			// an AI.
			NetworkGameEvent<NetworkGameEvents.ConvertPlayerToAI, PlayerId>.SendAsAuthority( disconnectedPlayer.Info.Id );
		}

		public override GameStateStatusFeedMode StatusFeedMode
		{
			get
			{
				return GameStateStatusFeedMode.Allow;
			}
		}

		/// <summary>
		/// base.Focus runs first. The three input groups are turned on, and the peril-vision and
		/// peeking hooks are added here and removed in OutFocus, so they fire only while this state
		/// has focus.
		/// </summary>
		public override void Focus()
		{
			base.Focus();

			MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
			
			_messageRegister.Add<PerilsManager.Message.ActivatePerilVision, Peril, GameObject>(OnActivatePerilVision);
			_messageRegister.Add<PerilsManager.Message.ActivatePerilPeeking>(OnActivatePeeking);
			_messageRegister.Add<CombatManager.Message.ActivateCombatPeeking>(OnActivatePeeking);
			
			IMessage<Message.Focus, PlayGameState>.Send(this, LogTag.GameplayVisualization);

			if(Game.Instance.IsPrologue)
			{
				MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(true);
			}

			// Replays a quest spawn stashed by HandleQuestSpawned. Its transaction was already
			// accepted there, so only Complete is passed, and both fields are cleared so it is not
			// shown twice.
			if(_questWaitingToSpawn != null)
			{
				var spawnQuestGameState = PushGameState<SpawnQuestGameState>();

				System.Action onComplete = null;
				if(_questSpawnTransaction != null)
				{
					onComplete = _questSpawnTransaction.Complete;
				}
				spawnQuestGameState.Begin(_questWaitingToSpawn, onComplete);

				_questSpawnTransaction = null;
				_questWaitingToSpawn = null;
			}
		}

		/// <summary>
		/// Reverses Focus: input off and hooks removed, with base.OutFocus called last.
		/// </summary>
		public override void OutFocus()
		{
			IMessage<Message.OutFocus, PlayGameState>.Send(this, LogTag.GameplayVisualization);

			if(Game.Instance.IsPrologue)
			{
				MonoBehaviourSingleton<PrologueMenuController>.Instance.SetMetaAdvisorShown(false);
			}

			MonoBehaviourSingleton<PlayerInput>.Instance.SetMoveActionInputStateEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(false);
			
			_messageRegister.Remove<PerilsManager.Message.ActivatePerilVision, Peril, GameObject>(OnActivatePerilVision);
			_messageRegister.Remove<PerilsManager.Message.ActivatePerilPeeking>(OnActivatePeeking);
			_messageRegister.Remove<CombatManager.Message.ActivateCombatPeeking>(OnActivatePeeking);

			base.OutFocus();
		}
	}
}
