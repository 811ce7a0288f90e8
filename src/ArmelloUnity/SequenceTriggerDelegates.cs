/*
 * Maps each SequenceTrigger value to a static handler with one shared signature (sequence,
 * completion transaction, card id, hero id, position), so a scripted sequence can cause game, UI
 * and network side effects by looking up its trigger here. Most handlers act at once and leave the
 * transaction alone, so the sequence does not wait for them. Some handlers accept the transaction
 * and let something else finish it: either another component gets its Complete method as a
 * callback, or a message arrives later. The two message-waiting handlers share the static
 * _onCompleteTransaction field and the static _messageRegister, and Reset clears the register's
 * subscriptions.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using RaldeRa.UnityCommon;

using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

using RaldeRa.Serialization;
using Random = UnityEngine.Random;

namespace RaldeRa.ArmelloUnity
{
	public static class SequenceTriggerDelegates
	{
		/// <summary>
		/// Keys under which the focused card's sprite and labels are registered as prologue
		/// elements; SetupFocusedCardForPrompts deregisters each key before registering it again,
		/// so a key always points at the card focused most recently.
		/// </summary>
		private const string FocusedCardAction = "FOCUSED_CARD_ACTION";
		private const string FocusedCardCost = "FOCUSED_CARD_COST";
		private const string FocusedCardEffect = "FOCUSED_CARD_EFFECT";
		private const string FocusedCardSymbol = "FOCUSED_CARD_SYMBOL";
		private const string FocusedCardRange = "FOCUSED_CARD_RANGE";

		/// <summary>
		/// The transaction held by WaitForStartTurnScrollHidden or WaitForEndTurn until their
		/// message arrives. It is set when a wait begins and nulled after Complete. Because there
		/// is only one field, a second wait started before the first message arrives replaces the
		/// stored transaction.
		/// </summary>
		private static SimpleTransaction _onCompleteTransaction;
		
		/// <summary>
		/// Trigger-to-handler lookup built once when the type initializes. A collection initializer
		/// throws on a duplicate key, so each trigger may appear only once. The
		/// SpawnSpiritStoneAtPos key is bound to the SpawnSpiritStoneAtTile method.
		/// </summary>
		public static Dictionary<SequenceTrigger, SequenceTriggerDelegate> SequenceTriggerDelegateDictionary = new Dictionary<SequenceTrigger, SequenceTriggerDelegate>
		{
			{ SequenceTrigger.SetLocalCreatureToClanCastleRunOnPos, SequenceTriggerDelegates.SetLocalCreatureToClanCastleRunOnPos },
			{ SequenceTrigger.LocalCreatureRunOnToClanCastle, SequenceTriggerDelegates.LocalCreatureRunOnToClanCastle },


			{ SequenceTrigger.ChangePhase, SequenceTriggerDelegates.ChangePhase },
			{ SequenceTrigger.StartTurn, SequenceTriggerDelegates.StartTurn },
			{ SequenceTrigger.CloseHeroShelf, SequenceTriggerDelegates.CloseHeroShelf },

			{ SequenceTrigger.EnableCardDraw, SequenceTriggerDelegates.EnableCardDraw },
			{ SequenceTrigger.DisableCardDraw, SequenceTriggerDelegates.DisableCardDraw },
			{ SequenceTrigger.EnableMovement, SequenceTriggerDelegates.EnableMovement },
			{ SequenceTrigger.DisableMovement, SequenceTriggerDelegates.DisableMovement },
			{ SequenceTrigger.SpawnAdjacentKingsGuard, SequenceTriggerDelegates.SpawnAdjacentKingsGuard },
			{ SequenceTrigger.GrantBountyToHero, SequenceTriggerDelegates.GrantBountyToHero },
			{ SequenceTrigger.TriggerRemoteDiceRoll, SequenceTriggerDelegates.TriggerRemoteDiceRoll },
			{ SequenceTrigger.StripActionPoints, SequenceTriggerDelegates.StripActionPoints },
			{ SequenceTrigger.CompleteAct, SequenceTriggerDelegates.CompleteAct },
			{ SequenceTrigger.EnableCardInput, SequenceTriggerDelegates.EnableCardInput },
			{ SequenceTrigger.DisableCardInput, SequenceTriggerDelegates.DisableCardInput },
			{ SequenceTrigger.TriggerAct1KingsGuard, SequenceTriggerDelegates.TriggerAct1KingsGuard },
			{ SequenceTrigger.EnableTileHighlightPulse, SequenceTriggerDelegates.EnableTileHighlightPulse },
			{ SequenceTrigger.DisableTileHighlightPulse, SequenceTriggerDelegates.DisableTileHighlightPulse },
			{ SequenceTrigger.WaitForStartTurnScrollHidden, SequenceTriggerDelegates.WaitForStartTurnScrollHidden },
			{ SequenceTrigger.GivePlayerCard, SequenceTriggerDelegates.GivePlayerCard },
			{ SequenceTrigger.ResetFocusElements, SequenceTriggerDelegates.ResetFocusElements },
			{ SequenceTrigger.FocusQuestTokens, SequenceTriggerDelegates.FocusQuestTokens },
			{ SequenceTrigger.CreatePrologueDie, SequenceTriggerDelegates.CreatePrologueDie },
			{ SequenceTrigger.DestroyPrologueDie, SequenceTriggerDelegates.DestroyPrologueDie },
			{ SequenceTrigger.ClaimSettlementForHero, SequenceTriggerDelegates.ClaimSettlementForHero },
			{ SequenceTrigger.WaitForEndTurn, SequenceTriggerDelegates.WaitForEndTurn },
			{ SequenceTrigger.PrehideLetterboxing, SequenceTriggerDelegates.PrehideLetterboxing },
			{ SequenceTrigger.SetupFocusedCardForPrompts, SequenceTriggerDelegates.SetupFocusedCardForPrompts },
			{ SequenceTrigger.PlayIntroCamera, SequenceTriggerDelegates.PlayIntroCamera },
			{ SequenceTrigger.ChooseRumour, SequenceTriggerDelegates.ChooseRumour },
			{ SequenceTrigger.FocusCardInHand, SequenceTriggerDelegates.FocusCardInHand },
			{ SequenceTrigger.EnablePrestigeRace, SequenceTriggerDelegates.EnablePrestigeRace },
			{ SequenceTrigger.DisappearPrestigeLeaderNotification, SequenceTriggerDelegates.DisappearPrestigeLeaderNotification },
			{ SequenceTrigger.SpawnSpiritStoneAtPos, SequenceTriggerDelegates.SpawnSpiritStoneAtTile },
			{ SequenceTrigger.UnfocusCard, SequenceTriggerDelegates.UnfocusCard },
			{ SequenceTrigger.EnableCombatCardBurning, SequenceTriggerDelegates.EnableCombatCardBurning },
			{ SequenceTrigger.EnablePerilCardBurning, SequenceTriggerDelegates.EnablePerilCardBurning },
			{ SequenceTrigger.SpawnKingsGuardIfEmpty, SequenceTriggerDelegates.SpawnKingsGuardIfEmpty },
			{ SequenceTrigger.KingPlayPalacePerils, SequenceTriggerDelegates.KingPlayPalacePerils },
			{ SequenceTrigger.KingEquipHeroPower, SequenceTriggerDelegates.KingEquipHeroPower },
			{ SequenceTrigger.KingAddInterruptTurn, SequenceTriggerDelegates.KingAddInterruptTurn },
			{ SequenceTrigger.InterruptSpawnQuestGameState, SequenceTriggerDelegates.InterruptSpawnQuestGameState }
		};
		
		/// <summary>
		/// Holds the message subscriptions added by the wait handlers; each handler removes its own
		/// subscription the first time its message arrives.
		/// </summary>
		static readonly MessageRegister _messageRegister = new MessageRegister();
		
		/// <summary>
		/// Dropping all subscriptions means a pending OnStartTurnScrollHidden or OnEndTurn will not
		/// run, so any transaction waiting in _onCompleteTransaction is not completed by this
		/// class.
		/// </summary>
		public static void Reset()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Does not start the phase itself. TurnManager receives a new transaction whose callback
		/// calls StartNewPhase, so the phase begins only when PrepareToChangePhase completes that
		/// transaction. The sequence's own transaction is not accepted, so the sequence does not
		/// wait.
		/// </summary>
		private static void ChangePhase(CustomSequence sequence, SimpleTransaction onCompleteTransaction
									  , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var callback = new Action(() =>
				{
					Game.Instance.TurnManager.StartNewPhase();
				});

			var transaction = SimpleTransaction.Create(callback);
			Game.Instance.TurnManager.PrepareToChangePhase(transaction);
		}

		/// <summary>
		/// Sends the StartRound network event as authority; no local turn state is touched here.
		/// </summary>
		private static void StartTurn(CustomSequence sequence, SimpleTransaction oncompletetransaction
									, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			NetworkGameEvent<NetworkGameEvents.StartRound>.SendAsAuthority();
		}
		
		/// <summary>
		/// With a transaction, it is accepted before closing and its Complete is the close
		/// callback, so the sequence resumes only once the shelf has finished closing. Without one,
		/// the shelf closes with no callback.
		/// </summary>
		private static void CloseHeroShelf(CustomSequence sequence, SimpleTransaction onCompleteTransaction
 										 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Accept();

				MonoBehaviourSingleton<HeroShelfController>.Instance.Close(onCompleteTransaction.Complete);
			}
			else
			{
				MonoBehaviourSingleton<HeroShelfController>.Instance.Close();
			}
		}
		
		/// <summary>
		/// Sets the flag on every player in Game.Instance.Players; DisableCardDraw below is the
		/// exact inverse.
		/// </summary>
		private static void EnableCardDraw(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			foreach (var player in Game.Instance.Players)
				player.CardDrawEnabled = true;
		}
		
		private static void DisableCardDraw(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			foreach (var player in Game.Instance.Players)
				player.CardDrawEnabled = false;
		}

		/// <summary>
		/// Only the move-action input state is changed; card input is switched separately by
		/// EnableCardInput and DisableCardInput.
		/// </summary>
		private static void EnableMovement(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			PlayerInput.Instance.SetMoveActionInputStateEnabled(true);
		}
		
		private static void DisableMovement(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			PlayerInput.Instance.SetMoveActionInputStateEnabled(false);
		}
		
		private static void EnableCardInput(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			PlayerInput.Instance.CardInputState = CardInputState.Active;
		}
		
		private static void DisableCardInput(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			PlayerInput.Instance.CardInputState = CardInputState.Inactive;
		}

		/// <summary>
		/// Index 0 of the KingsPalaceSouth tile list is used, so at least one tile of that type
		/// must exist. After sending the spawn event, the loop retargets every King's Guard
		/// currently in Game.Instance.KingsGuards to the same patrol type.
		/// </summary>
		private static void TriggerAct1KingsGuard(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							  , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			// Spawn a single Kings Guard and set all kings guards to kill act1 hero routine.
			NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(Game.Instance.GenerateInstanceId(), Game.Instance.TileManager.TilesByType[TileType.KingsPalaceSouth][0].MapPos, PatrolType.PrologueAct1KillPlayer, 0, false);
			foreach (var kingsguard in Game.Instance.KingsGuards)
				kingsguard.SetPatrolType(PatrolType.PrologueAct1KillPlayer);
		}

		/// <summary>
		/// Sends the spawn only when the trigger's pos is unoccupied, using the Palace patrol type;
		/// an occupied pos does nothing.
		/// </summary>
		private static void SpawnKingsGuardIfEmpty(CustomSequence sequence, SimpleTransaction onCompleteTransaction
											, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			if (!Game.Instance.TileManager.IsOccupied(pos))
			{
				NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(Game.Instance.GenerateInstanceId(), pos, PatrolType.Palace, 0, false);
			}
		}

		private static void KingPlayPalacePerils(CustomSequence sequence, SimpleTransaction onCompleteTransaction
											   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.King.PlacePalacePerils();
		}

		/// <summary>
		/// Looks up the loadout item by the asset id stored in Game.Instance.Config and equips it
		/// on the King.
		/// </summary>
		private static void KingEquipHeroPower(CustomSequence sequence, SimpleTransaction onCompleteTransaction
											 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.King.EquipLoadoutItem(EngineDataManager.Instance.GetLoadoutItem(Game.Instance.Config.KingHeroPowerAssetId));
		}

		private static void KingAddInterruptTurn(CustomSequence sequence, SimpleTransaction onCompleteTransaction
												, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.TurnManager.OverrideTurnIndex(-1);
		}
		
		/// <summary>
		/// Does nothing when no SpawnQuestGameState exists in the scene.
		/// </summary>
		private static void InterruptSpawnQuestGameState(CustomSequence sequence, SimpleTransaction onCompleteTransaction
											   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var spawnQuestGameState = Find.SceneObject<SpawnQuestGameState>();
			if (spawnQuestGameState != null)
				spawnQuestGameState.Interrupt();
		}

		/// <summary>
		/// Toggles pulsing of valid selected tiles on the TileHighlighter singleton;
		/// DisableTileHighlightPulse below turns it off.
		/// </summary>
		private static void EnableTileHighlightPulse(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<TileHighlighter>.Instance.PulseValidSelectedTiles = true;
		}
		
		private static void DisableTileHighlightPulse(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<TileHighlighter>.Instance.PulseValidSelectedTiles = false;
		}

		/// <summary>
		/// The transaction must not be null, since it is dereferenced right away. It is accepted
		/// and stored, so the sequence pauses until a ScrollHidden message reaches
		/// OnStartTurnScrollHidden, which completes it.
		/// </summary>
		private static void WaitForStartTurnScrollHidden(CustomSequence sequence, SimpleTransaction onCompleteTransaction
									   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();

			_messageRegister.Add<StartTurnScrollController.Message.ScrollHidden>(OnStartTurnScrollHidden);
		}

		/// <summary>
		/// Unsubscribes before completing so the handler runs once per wait, then clears the shared
		/// field for the next wait.
		/// </summary>
		private static void OnStartTurnScrollHidden()
		{
			_messageRegister.Remove<StartTurnScrollController.Message.ScrollHidden>(OnStartTurnScrollHidden);

			_onCompleteTransaction.Complete();
			_onCompleteTransaction = null;
		}

		/// <summary>
		/// Same pattern as WaitForStartTurnScrollHidden, but released by TurnTakerEndTurn.
		/// OnEndTurn ignores which turn taker ended, so any turn taker's end of turn completes the
		/// wait.
		/// </summary>
		private static void WaitForEndTurn(CustomSequence sequence, SimpleTransaction onCompleteTransaction
										 , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();

			_messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnEndTurn);
		}

		/// <summary>
		/// Hides letterboxing, then finds the UIRoot above the main UI camera and calls Show(false)
		/// on its UIShowHideTween. The UIRoot and the tween component must both be present, because
		/// neither result is checked.
		/// </summary>
		private static void PrehideLetterboxing(CustomSequence sequence, SimpleTransaction onCompleteTransaction
, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<OverlayUI>.Instance.HideLetterboxing();
			var uiRoot = MonoBehaviourSingleton<CameraManager>.Instance.MainUICamera.GetComponentInParent<UIRoot>();
			var uiShowHideTween = uiRoot.GetComponent<UIShowHideTween>();
			uiShowHideTween.Show(false);
		}

		/// <summary>
		/// Only runs when a local hand controller exists. The focused card is the first controller
		/// in CardDrawFocusState or CardFocusState. Its result is used without a null check, so
		/// such a card must exist at this point. Each sprite and label gets a new UIPrologueElement
		/// registered under its key, so prompts can point at those parts of the card.
		/// </summary>
		private static void SetupFocusedCardForPrompts(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
			if (uiLocalPlayerHandController != null)
			{
				// clear the currently registered prologue elements
				MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(FocusedCardAction);
				MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(FocusedCardCost);
				MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(FocusedCardEffect);
				MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(FocusedCardSymbol);
				MonoBehaviourSingleton<PrologueMenuController>.Instance.DeregisterUIPrologueElement(FocusedCardRange);

				var focusedCard = uiLocalPlayerHandController.CardControllers.Find((cc) =>
				{
					return cc.StateMachine.IsCurrentState<CardDrawFocusState>() || cc.StateMachine.IsCurrentState<CardFocusState>();
				});

				var cardActionUIPrologueElement = focusedCard.CardActionSprite.gameObject.AddComponent<UIPrologueElement>();
				cardActionUIPrologueElement.Register(FocusedCardAction);
				
				var costLabelPrologueElement = focusedCard.CostLabel.gameObject.AddComponent<UIPrologueElement>();
				costLabelPrologueElement.Register(FocusedCardCost);
				
				var descriptionLabelPrologueElement = focusedCard.DescriptionLabel.gameObject.AddComponent<UIPrologueElement>();
				descriptionLabelPrologueElement.Register(FocusedCardEffect);
				
				var symbolIconPrologueElement = focusedCard.SymbolIcon.gameObject.AddComponent<UIPrologueElement>();
				symbolIconPrologueElement.Register(FocusedCardSymbol);
				
				var rangeLabelPrologueElement = focusedCard.RangeLabel.gameObject.AddComponent<UIPrologueElement>();
				rangeLabelPrologueElement.Register(FocusedCardRange);
				
			}
		}


		private static void PlayIntroCamera(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<CameraManager>.Instance.MapCameraController.PlayIntro();
		}

		/// <summary>
		/// Rumours are calculated before the choice is forced. With a transaction, it is accepted
		/// and its Complete is wrapped in a ChooseRumour GameFlowTransaction, so the sequence
		/// resumes after the player chooses. Without one, null is passed and nothing waits.
		/// </summary>
		private static void ChooseRumour(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.QuestManager.CalculateRumoursForPlayer(Game.Instance.LocalPlayer);
			GameFlowTransaction gameFlowTransaction = null;
			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Accept();
				gameFlowTransaction = GameFlowTransaction.Create(GameFlowTransactionType.ChooseRumour, Game.Instance.LocalPlayer, onCompleteTransaction.Complete);
			}
			Game.Instance.LocalPlayer.ForceChooseRumour(gameFlowTransaction);
		}

		/// <summary>
		/// Focuses the first card in the local hand whose asset id equals cardId and does nothing
		/// if none matches. The hand controller itself must exist, because the result of
		/// Find.SceneObject is used without a check.
		/// </summary>
		private static void FocusCardInHand(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
			var focusedCard = uiLocalPlayerHandController.CardControllers.Find((cc) =>
			{
				return cc.Card.AssetId == cardId;
			});
			if (focusedCard != null)
			{
				focusedCard.StateMachine.ChangeState<CardFocusState>();
			}
		}

		/// <summary>
		/// Returns the first card in draw-focus or focus state to CardIdleState; does nothing if no
		/// card is focused.
		/// </summary>
		private static void UnfocusCard(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();
			var focusedCard = uiLocalPlayerHandController.CardControllers.Find((cc) =>
			{
				return cc.StateMachine.IsCurrentState<CardDrawFocusState>() || cc.StateMachine.IsCurrentState<CardFocusState>();
			});
			
			if (focusedCard != null)
			{
				focusedCard.StateMachine.ChangeState<CardIdleState>();
			}
		}

		/// <summary>
		/// Only sets the flag on Game.Instance; there is no matching disable handler in this table.
		/// </summary>
		private static void EnableCombatCardBurning(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.CombatCardBurningEnabled = true;
		}

		private static void EnablePerilCardBurning(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.PerilCardBurningEnabled = true;
		}

		/// <summary>
		/// Initial prestige positions are set before NewPrestigeLeader is sent with
		/// Game.Instance.PrestigeLeader. Turning off automatic disappearance keeps the
		/// spirit-stones notification on screen until DisappearPrestigeLeaderNotification dismisses
		/// it.
		/// </summary>
		private static void EnablePrestigeRace(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.PlayerManager.SetupInitialPlayerPrestigePositions();

			var spiritsNotification = Find.SceneObject<PrestigeLeaderSpiritStonesNotification>();
			if (spiritsNotification != null)
			{
				spiritsNotification.DisappearAutomatically = false;
			}

			Game.Message.NewPrestigeLeader.Send(Game.Instance.PrestigeLeader, LogTag.Gameplay);
		}

		/// <summary>
		/// Restores automatic disappearance and hands the transaction to Disappear. If the
		/// notification is absent, the transaction is left untouched.
		/// </summary>
		public static void DisappearPrestigeLeaderNotification(CustomSequence sequence, SimpleTransaction onCompleteTransaction
, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var spiritsNotification = Find.SceneObject<PrestigeLeaderSpiritStonesNotification>();
			if (spiritsNotification != null)
			{
				spiritsNotification.DisappearAutomatically = true;
				spiritsNotification.Disappear(onCompleteTransaction);
			}
		}

		/// <summary>
		/// Uses only the trigger's pos; the card and hero ids are ignored.
		/// </summary>
		private static void SpawnSpiritStoneAtTile(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			// spawn the spirit stone on the pos
			NetworkGameEvent<NetworkGameEvents.SpawnSpiritStone, Pos, InstanceId>.SendAsAuthority(pos, InstanceId.Invalid);
		}

		/// <summary>
		/// Mirrors OnStartTurnScrollHidden: removes its own subscription first, then completes and
		/// clears the shared transaction.
		/// </summary>
		private static void OnEndTurn(ITurnTaker turnTaker)
		{
			_messageRegister.Remove<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnEndTurn);

			_onCompleteTransaction.Complete();
			_onCompleteTransaction = null;
		}

		/// <summary>
		/// The hero is matched by heroId and its player receives a new Card built from the data for
		/// cardId, with source Prologue and an Idle display state. A hero with that id must exist,
		/// since the result is dereferenced.
		/// </summary>
		private static void GivePlayerCard(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var hero = Game.Instance.Heroes.Find((h) => { return h.AssetId == heroId; });
			var card = EngineDataManager.Instance.GetCard(cardId);
			hero.Player.AddCard(new Card(card, true), CardSource.Prologue, CardDisplayState.Idle);
		}

		private static void ResetFocusElements(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<UIFocusPanel>.Instance.Hide(false);
		}

		private static void FocusQuestTokens(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.HighlightTokens();
		}

		/// <summary>
		/// The transaction goes straight to DiceController, which decides when it is accepted and
		/// completed; DestroyPrologueDie below does the same for removal.
		/// </summary>
		private static void CreatePrologueDie(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<DiceController>.Instance.CreatePrologueExampleDie(onCompleteTransaction);
		}
		
		private static void DestroyPrologueDie(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			MonoBehaviourSingleton<DiceController>.Instance.HideAndDestroyPrologueExampleDie(onCompleteTransaction);
		}

		/// <summary>
		/// Captures the settlement only when both the hero and the tile are found. A fresh
		/// transaction is passed, so the sequence's own transaction plays no part and the sequence
		/// does not wait for the capture.
		/// </summary>
		private static void ClaimSettlementForHero(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var hero = Game.Instance.Heroes.Find((h) => { return h.AssetId == heroId; });
			var tile = Game.Instance.TileManager.GetTile(pos);

			if (hero != null && tile != null)
			{
				tile.CaptureSettlement(hero, SettlementOwnerChangeSource.Card, SimpleTransaction.Create());
			}
		}

		private static void GrantBountyToHero(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var hero = Game.Instance.Heroes.Find((h) => { return h.AssetId == heroId; });
			Game.Instance.King.RequestApplyBounty(hero);
		}

		/// <summary>
		/// A hero with heroId must exist, because its stats are used without a check.
		/// </summary>
		private static void StripActionPoints(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var hero = Game.Instance.Heroes.Find((h) => { return h.AssetId == heroId; });
			hero.CreatureStats.ClearActionPoints();
		}

		/// <summary>
		/// Raises the world King's Guard count before the spawn. The spawn point is an in-bounds
		/// hex adjacent to the local hero that is also a palace tile. If two palace tiles are
		/// adjacent, the one later in GetPalaceTiles order wins. If none is adjacent, the assert
		/// reports it and palacePos stays Pos.InvalidPos.
		/// </summary>
		public static void SpawnAdjacentKingsGuard(CustomSequence sequence, SimpleTransaction onCompleteTransaction
								   , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.NPCManager.WorldKingsGuardCount++;
			var heroPos = Game.Instance.LocalPlayer.Hero.MapPos;
			var nearbyPositions = new List<Pos>(Game.Instance.MapManager.HexGrid.CalculateAdjacentPositionsInBounds(heroPos));
			var palacePos = Pos.InvalidPos;

			foreach (var tile in Game.Instance.TileManager.GetPalaceTiles())
			{
				if (nearbyPositions.Contains(tile.MapPos))
				{
					palacePos = tile.MapPos;
				}
			}

			Log.Assert(palacePos != Pos.InvalidPos, "Could not find Palace location to spawn King's Guard.");

			NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(Game.Instance.GenerateInstanceId(), palacePos, PatrolType.PrologueAct1KillPlayer, 0, false);
		}

		/// <summary>
		/// Builds one launch entry per die in the right side's unresolved grid, starting from the
		/// die's current transform with a new instance id and a random force. Each torque component
		/// is Random.value times 100, so random values 0.2, 0.5 and 0.9 give a torque of (20, 50,
		/// 90). All entries go out in a single LaunchDice event for the secondary combatant; an
		/// empty grid sends an empty array.
		/// </summary>
		private static void TriggerRemoteDiceRoll(CustomSequence sequence, SimpleTransaction onCompleteTransaction
			, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var targCombatant = Game.Instance.Combat.GetSecondaryCombatant();

			var grid = MonoBehaviourSingleton<DiceController>.Instance.SideGridSet(Side.Right).Unresolved;

			var diceLaunchInfos = new List<NetworkDiceLaunchInfo>();
			foreach (var die in grid.All)
			{
				var rollForce = AutomaticDiceRoller.NextRandomRollForce();

				var launchInfo = new NetworkDiceLaunchInfo
				{
					DiceInstanceId = Game.Instance.GenerateInstanceId(),
					InitialPosition = die.transform.position,
					InitialRotation = die.transform.rotation,
					Force = rollForce,
					Torque = new Vector3(Random.value, Random.value, Random.value) * 100f
				};
				diceLaunchInfos.Add(launchInfo);

				Log.CheckWarn(launchInfo.DiceInstanceId != 0, "RollExplodedDie generated a DiceInstanceId of 0, it's probably gonna break!");

				Log.Trace(LogTag.Dice, "RollDice: network id {0}\nforce: {1}\ntorque: {2}\nposition: {3}\nrotation: {4}", launchInfo.DiceInstanceId, rollForce, launchInfo.Torque, launchInfo.InitialPosition, launchInfo.InitialRotation);
			}


			NetworkGameEvent<NetworkGameEvents.LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>.SendAsAuthority(targCombatant.InstanceId, Side.Right, diceLaunchInfos.ToArray());
		}

		/// <summary>
		/// Ends the prologue first, then accepts and completes the transaction at once, so the
		/// sequence continues straight after.
		/// </summary>
		private static void CompleteAct(CustomSequence sequence, SimpleTransaction onCompleteTransaction
						  , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			Game.Instance.EndPrologue();

			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Places the local hero's controller at the clan castle run-on position and completes at
		/// once; nothing is animated here.
		/// </summary>
		private static void SetLocalCreatureToClanCastleRunOnPos(CustomSequence sequence, SimpleTransaction onCompleteTransaction
					  , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var heroController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindHeroController(Game.Instance.LocalPlayer.Hero);
			heroController.SetToClanCastleRunOnPos();

			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Moves the model to the hero's current MapPos with the Walk animation. The transaction is
		/// handed to MoveModel, which decides when the sequence resumes. Pairs with the previous
		/// handler, which moves the model away from that tile first.
		/// </summary>
		private static void LocalCreatureRunOnToClanCastle(CustomSequence sequence, SimpleTransaction onCompleteTransaction
							  , GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos)
		{
			var heroController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindHeroController(Game.Instance.LocalPlayer.Hero);
			heroController.MoveModel(Game.Instance.LocalPlayer.Hero.MapPos, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction, "Walk");
		}
	}
}
