/*
 * Plays the scripted sequences of the fourth prologue act in response to game messages, using the
 * string constants as sequence keys for SequenceManager. Awake sets the state to Intro and
 * subscribes the handlers. Most handlers remove their own subscription once their condition is
 * met, so each tutorial beat plays once. Several handlers also subscribe the next link in a chain:
 * first quest tile entry leads to the combat hooks, the peril burn leads to the combat burn, the
 * start of a Bane combat leads to its end, and completing the first quest leads through the second
 * quest to the final end turn. _currentState moves forward only through AdvanceToNextState, and it
 * gates palace moves and the King and AI turn hooks. Palace peril failures are flagged on a peril
 * resolve and counted at the next tile encounter end; that count then limits the AI helper
 * sequences.
 */
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;

public class PrologueAct4StateController : PrologueStateController
{
	/// <summary>
	/// Keys passed to SequenceManager.PlaySequence, each naming one scripted sequence of this act.
	/// </summary>
	public const string PrologueAct4OpeningSequenceKey = "Prologue/Act4/Act4_00_OpeningSequence";
	public const string PrologueAct4FirstKingsTurnSequenceKey = "Prologue/Act4/Act4_01_FirstKingsTurnSequence";
	public const string PrologueAct4FirstMercurioEndTurnSequenceKey = "Prologue/Act4/Act4_01_FirstMercurioEndTurnSequence";
	public const string PrologueAct4FirstLocalPlayerTurnSequenceKey = "Prologue/Act4/Act4_02_FirstLocalPlayerTurnSequence";
	public const string PrologueAct4LocalPlayerQuestSpawnedSequenceKey	= "Prologue/Act4/Act4_02_LocalPlayerQuestSpawnedSequence";
	public const string PrologueAct4AdjacentToSpiritStoneSequenceKey 	= "Prologue/Act4/Act4_03_AdjacentToSpiritStoneSequence";
	public const string PrologueAct4CollectSpiritStoneSequenceKey 		= "Prologue/Act4/Act4_04_CollectSpiritStoneSequence";
	public const string PrologueAct4ExplainCardBurningSequenceKey 		= "Prologue/Act4/Act4_05_ExplainCardBurningSequence";
	public const string PrologueAct4BurnFirstCardSequenceKey 			= "Prologue/Act4/Act4_05_BurnFirstCardSequence";
	public const string PrologueAct4AdjacentToFirstQuestSequenceKey 	= "Prologue/Act4/Act4_06_AdjacentToFirstQuestSequence";
	public const string PrologueAct4EnterFirstQuestTileSequenceKey 		= "Prologue/Act4/Act4_06_EnterFirstQuestTileSequence";
	public const string PrologueAct4FailRotPerilSequenceKey 			= "Prologue/Act4/Act4_06_FailRotPerilSequence";
	public const string PrologueAct4FirstBaneAttackSequenceKey 			= "Prologue/Act4/Act4_07_FirstBaneAttackSequence";
	public const string PrologueAct4FirstHeroPowerBattleSequenceKey 	= "Prologue/Act4/Act4_08_FirstHeroPowerBattleSequence";
	public const string PrologueAct4FirstRotBattleSequenceKey 			= "Prologue/Act4/Act4_08_FirstRotBattleSequence";
	public const string PrologueAct4FirstRotBattleWinSequenceKey 		= "Prologue/Act4/Act4_08_FirstRotBattleWinSequence";
	public const string PrologueAct4CombatCardBurningSequenceKey 		= "Prologue/Act4/Act4_09_CombatCardBurningSequence";
	public const string PrologueAct4PostBaneCombatSequenceKey 			= "Prologue/Act4/Act4_09_PostBaneCombatSequence";
	public const string PrologueAct4CompleteFirstQuestSequenceKey 		= "Prologue/Act4/Act4_10_CompleteFirstQuestSequence";
	public const string PrologueAct4ReceiveSecondQuestSequenceKey 		= "Prologue/Act4/Act4_10_ReceiveSecondQuestSequence";
	public const string PrologueAct4EnterPalaceSequenceKey 				= "Prologue/Act4/Act4_11_EnterPalaceSequence";	
	public const string PrologueAct4CompleteSecondQuestSequenceKey 		= "Prologue/Act4/Act4_12_CompleteSecondQuestSequence";
	public const string PrologueAct4EndTurnSequenceKey 					= "Prologue/Act4/Act4_12_EndTurnSequence";
	public const string PrologueAct4CompleteSequenceKey 				= "Prologue/Act4/Act4_13_CompleteSequence";
	public const string PrologueAct4OutroSequenceKey 					= "Prologue/Act4/Act4_20_OutroSequence";
	/// <summary>
	/// Format pattern whose {0} is filled with the loadout item's AssetIdString in
	/// HeroPowerLoadoutItemTip.
	/// </summary>
	public const string PrologueAct4LoadoutCommsSequenceKey				= "Prologue/Act4/Act4_LoadoutComms{0}Sequence";
	public const string PrologueAct4HeroAttemptEnterWrongPalaceSequenceKey 	= "Prologue/Act4/Act4_HeroAttemptEnterWrongPalaceSequence";
	public const string PrologueAct4HeroAttemptEnterPalaceEarlySequenceKey 	= "Prologue/Act4/Act4_HeroAttemptEnterPalaceEarlySequence";
	public const string PrologueAct4FailPalacePerilSequenceKey 			= "Prologue/Act4/Act4_FailPalacePerilSequence";
	public const string PrologueAct4PalacePerilThaneHelperSequenceKey 	= "Prologue/Act4/Act4_PalacePerilThaneHelperSequence";
	public const string PrologueAct4PalacePerilMercurioHelperSequenceKey = "Prologue/Act4/Act4_PalacePerilMercurioHelperSequence";
	public const string PrologueAct4HeroCorruptedSequence 				= "Prologue/Act4/Act4_HeroCorruptedSequence";	
	public const string PrologueAct4PrepareToEncounterFirstPerilSequence	= "Prologue/Act4/Act4_PrepareToEncounterFirstPeril";

	/// <summary>
	/// Act progress. OnPrepareToMove compares it with &gt;=, so the declaration order of
	/// PrologueAct4State matters.
	/// </summary>
	private PrologueAct4State _currentState;
	/// <summary>
	/// Set by CheckFailedPalacePeril when a peril resolves and cleared by
	/// OnCheckAfterFailedPalacePeril at the next encounter end, carrying one failure between the
	/// two messages.
	/// </summary>
	private bool _localPlayerFailedPalacePeril;
	/// <summary>
	/// Failed palace perils so far. Only the first plays the fail sequence, and the count caps how
	/// many AI helper sequences may play.
	/// </summary>
	private int _palacePerilFailCount;
	/// <summary>
	/// Helper sequences already played, never more than two, since the Thane and Mercurio cases
	/// each need their own exact value and increment it once.
	/// </summary>
	private int _palacePerilAssistCount;
	/// <summary>
	/// Keeps the first-peril warning in OnPrepareToMove to a single showing.
	/// </summary>
	private bool _shownPerilSequence;

	protected override void Awake()
	{
		base.Awake();

		// Every state check below starts from here, and only AdvanceToNextState moves it on.
		_currentState = PrologueAct4State.Intro;

		// Of these subscriptions, the three palace-peril and move handlers are never removed, so
		// they run for the whole act. The rest remove themselves after their one trigger.
		MessageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.StartTurn, 			Player, 						SimpleTransaction>(OnLocalPlayerStartFirstTurn);
		MessageRegister.Add<RaldeRa.ArmelloUnity.QuestController.Message.QuestSpawned, 	Player, 						SimpleTransaction>(QuestSpawned);
		MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.End,				TileEncounter,					SimpleTransaction>(OnCheckAdjacentToSpiritStone);
		MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.End,				TileEncounter,					SimpleTransaction>(OnCheckAdjacentToQuest);
		MessageRegister.Add<RaldeRa.ArmelloEngine.PerilChallenge.Message.Resolve,			PerilChallenge,					PerilChallengeResult>(CheckFailedPalacePeril);
		MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.End,				TileEncounter,					SimpleTransaction>(OnCheckAfterFailedPalacePeril);
		MessageRegister.Add<RaldeRa.ArmelloUnity.HeroController.Message.SpiritStoneCollectCompleted, 	Hero, 			Tile, 							SimpleTransaction>(OnSpiritStoneCollectCompleted);
		MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.Start,			TileEncounter,					SimpleTransaction>(OnCheckEnterFirstQuestTile);
		MessageRegister.Add<RaldeRa.ArmelloUnity.Burndown.Message.PrepareToBurn,											SimpleTransaction>(OnPerilBurndownPrepareToBurn);
		MessageRegister.Add<RaldeRa.ArmelloUnity.Burndown.Message.BurnStarted,											SimpleTransaction>(OnPerilBurndownBurnStarted);
		MessageRegister.Add<RaldeRa.ArmelloUnity.CombatManager.Message.PreBattleAnimationsComplete,		SimpleTransaction>(OnStartBaneCombat);
		MessageRegister.Add<RaldeRa.ArmelloEngine.QuestManager.Message.CompleteQuest,		Quest>(OnCompleteFirstQuest);
		MessageRegister.Add<RaldeRa.ArmelloUnity.PlayerInput.Message.ProloguePrepareToMove,	Tile, 						SimpleTransaction<bool>>(OnPrepareToMove);
	}

	private void OnCheckAfterFailedPalacePeril(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction)
	{
		// Counts only after a failed palace peril was flagged, and clears the flag so one failure
		// is never counted twice.
		if (_localPlayerFailedPalacePeril)
		{
			_palacePerilFailCount++;

			// Example: on the first failure the count becomes 1 and the sequence plays. On a
			// second failure the count becomes 2, no sequence plays, but the second AI helper
			// becomes possible.
			if (_palacePerilFailCount == 1)
			{
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FailPalacePerilSequenceKey);
			}

			_localPlayerFailedPalacePeril = false;
		}
	}

	private void CheckFailedPalacePeril(PerilChallenge challenge, PerilChallengeResult result)
	{
		// All three must hold: the human player is in the peril, the result is anything but Win,
		// and the peril card is a palace peril.
		if (challenge.HumanPlayerInPeril && result != PerilChallengeResult.Win && challenge.Peril.Card.Type == CardType.PalacePeril)
		{
			_localPlayerFailedPalacePeril = true;
		}
	}

	/// <summary>
	/// Each branch that steps in accepts the move transaction and completes it only when its
	/// sequence ends. It passes true for the correct-palace and first-peril cases and false for the
	/// wrong-palace and too-early cases. Moves no branch accepts are left untouched.
	/// </summary>
	private void OnPrepareToMove(Tile tile, SimpleTransaction<bool> moveTransaction)
	{
		if (tile.Category == TileCategory.Palace)
		{
			// Because of the enum ordering, this covers RecieveSecondQuest and every later state.
			if(_currentState >= PrologueAct4State.RecieveSecondQuest)
			{
				Quest quest = Game.Instance.LocalPlayerQuestData.ActiveQuest;

				// The palace holds the active quest. Only the EnterPalaceFirstTime state
				// intercepts here; in other states from RecieveSecondQuest on, the move passes
				// through without a sequence.
				if (quest != null && quest.Tile == tile)
				{
					if (_currentState == PrologueAct4State.EnterPalaceFirstTime)
					{
						moveTransaction.Accept();

						var seqComplete = SimpleTransaction.Create(() => moveTransaction.Complete(true));
						MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4EnterPalaceSequenceKey, seqComplete);
					}
				}
				else
				{
					// Reached when there is no active quest or the quest is on another tile, so
					// any palace except the quest's plays the wrong-palace sequence.
					moveTransaction.Accept();

					var seqComplete = SimpleTransaction.Create(() => moveTransaction.Complete(false));
					MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4HeroAttemptEnterWrongPalaceSequenceKey, seqComplete);
				}
			}
			else
			{
				// A palace attempt before RecieveSecondQuest always plays the too-early sequence,
				// whatever the quest.
				moveTransaction.Accept();

				SimpleTransaction seqComplete = SimpleTransaction.Create(() => moveTransaction.Complete(false));
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4HeroAttemptEnterPalaceEarlySequenceKey, seqComplete);
			}
		}
		else if (tile.HasPeril() && !_shownPerilSequence)
		{
			// Non-palace tiles with a peril get the warning sequence once, and the move is then
			// completed with true.
			moveTransaction.Accept();

			SimpleTransaction seqComplete = SimpleTransaction.Create(() => moveTransaction.Complete(true));
			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4PrepareToEncounterFirstPerilSequence, seqComplete);
			_shownPerilSequence = true;
		}
		
		// Runs after any of the branches above. When the hero heads into a dungeon with zero
		// spirit stones and no outcome is preset yet, the explore outcome is forced to
		// SpiritStone. An outcome already preset is never overwritten.
		if (tile.Type == TileType.Dungeon && Game.Instance.LocalPlayer.Hero.CreatureStats.SpiritStones == 0 && Game.Instance.ExploreManager.PresetOutcome == ExploreOutcomeType.None)
		{
			Game.Instance.ExploreManager.PresetOutcome = ExploreOutcomeType.SpiritStone;
		}
	}

	private void OnCheckEnterFirstQuestTile(TileEncounter tileEncounter, SimpleTransaction trans)
	{
		// Reacts only to the local player's creature; AI movement is ignored.
		if (tileEncounter.Creature == Game.Instance.LocalPlayer.Creature)
		{
			Quest quest = Game.Instance.LocalPlayerQuestData.ActiveQuest;

			// Checked on encounter Start by comparing the destination position with the active
			// quest tile's map position.
			if(quest != null && tileEncounter.EndPos == quest.Tile.MapPos)
			{
				// Swaps this one-shot check for four combat and card hooks. Those hooks exist only
				// from the first quest tile entry on.
				MessageRegister.Remove<RaldeRa.ArmelloEngine.TileEncounter.Message.Start,	TileEncounter,		SimpleTransaction>(OnCheckEnterFirstQuestTile);

				MessageRegister.Add<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.LoadoutVisualizationComplete,	LoadoutItem,	SimpleTransaction>(HeroPowerLoadoutItemTip);
				MessageRegister.Add<RaldeRa.ArmelloUnity.CardAffectingPlayerState.Message.StateFinished,			SimpleTransaction>(OnCardAffectingPlayerFinished);
				MessageRegister.Add<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.RotBattleVisualizationStart, SimpleTransaction>(OnRotBattleStart);
				MessageRegister.Add<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.RotBattleVisualizationComplete, SimpleTransaction>(OnRotBattleComplete);

				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4EnterFirstQuestTileSequenceKey);
			}
		}
	}

	private void OnCardAffectingPlayerFinished(SimpleTransaction onCompleteTransaction)
	{
		// One-shot: the first card-affecting state to finish plays the failed rot peril sequence
		// and hands over its transaction.
		MessageRegister.Remove<RaldeRa.ArmelloUnity.CardAffectingPlayerState.Message.StateFinished,	SimpleTransaction>(OnCardAffectingPlayerFinished);

		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FailRotPerilSequenceKey, onCompleteTransaction);
	}

	private void HeroPowerLoadoutItemTip(LoadoutItem loadoutItem, SimpleTransaction onCompleteTransaction)
	{
		// Only the POW03 loadout item triggers the tip. Other items leave the transaction alone,
		// and the handler stays subscribed until POW03 appears.
		if (loadoutItem.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("POW03"))
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.LoadoutVisualizationComplete, LoadoutItem,	SimpleTransaction>(HeroPowerLoadoutItemTip);

			// The sequence key is built from the item's id, so the pattern must produce an
			// existing sequence path for that item.
			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(string.Format(PrologueAct4LoadoutCommsSequenceKey, loadoutItem.AssetIdString), onCompleteTransaction);
		}
	}

	private void OnRotBattleStart(SimpleTransaction startTransaction)
	{
		// One-shot: only the first rot battle start plays its sequence, which holds up the start
		// transaction.
		MessageRegister.Remove<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.RotBattleVisualizationStart,	SimpleTransaction>(OnRotBattleStart);

		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstRotBattleSequenceKey, startTransaction);
	}

	private void OnRotBattleComplete(SimpleTransaction completeTransaction)
	{
		// One-shot counterpart for the first rot battle's completion.
		MessageRegister.Remove<RaldeRa.ArmelloUnity.CombatMenuVisualizeState.Message.RotBattleVisualizationComplete,	SimpleTransaction>(OnRotBattleComplete);

		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstRotBattleWinSequenceKey, completeTransaction);
	}

	public void Start()
	{
		// Plays on Unity's Start, which follows Awake, so every subscription is already in place
		// when the opening sequence runs.
		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4OpeningSequenceKey);
	}
	
	public override void AdvanceToNextState()
	{
		// Steps to the next enum value in declaration order; nothing here skips or reverses a
		// state.
		_currentState++;

		Log.Trace(LogTag.Sequence, "PROGRESSION: Act4 progressed to state: {0}", _currentState);
	}

	public override void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction)
	{
		// King turns are handled only in the FirstKingsTurn and FinalKingTurn states; any other
		// King turn passes without a sequence.
		if (turnTaker is King)
		{
			if (_currentState == PrologueAct4State.FirstKingsTurn)
			{
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstKingsTurnSequenceKey, onCompleteTransaction);
			}
			else if (_currentState == PrologueAct4State.FinalKingTurn)
			{
				// Accepts the turn transaction here and chains the outro to run from the
				// completion callback of the act-complete sequence, not from the turn transaction.
				onCompleteTransaction.Accept();

				var seqComplete = SimpleTransaction.Create(() => MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4OutroSequenceKey));
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4CompleteSequenceKey, seqComplete);
			}
		}
		else
		{
			AIPlayer aiPlayer = turnTaker as AIPlayer;

			// Rat01's turn in the HeroCorrupted state plays the corrupted sequence.
			if(aiPlayer != null && aiPlayer.Hero.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("Rat01") && _currentState == PrologueAct4State.HeroCorrupted)
			{
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4HeroCorruptedSequence, onCompleteTransaction);
			}
			
			// A helper plays only while fewer helpers than failures have occurred. Example: with
			// one failure and no helpers, Wolf01's turn plays the Thane helper and the assist
			// count becomes 1. Rat01 then helps only once a second failure brings the fail count
			// to 2.
			if(_palacePerilAssistCount < _palacePerilFailCount && aiPlayer != null)
			{
				if(_palacePerilAssistCount == 0)
				{
					if(aiPlayer.Hero.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("Wolf01"))
					{
						MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4PalacePerilThaneHelperSequenceKey, onCompleteTransaction);
						_palacePerilAssistCount++;
					}
				}
				else if(_palacePerilAssistCount == 1)
				{
					if(aiPlayer.Hero.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("Rat01"))
					{
						MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4PalacePerilMercurioHelperSequenceKey, onCompleteTransaction);
						_palacePerilAssistCount++;
					}
				}
			}
		}
	}
	
	public override void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction)
	{
		if (turnTaker is AIPlayer)
		{
			AIPlayer aiPlayer = turnTaker as AIPlayer;
			
			// Only Rat01 ending its turn during FirstMercurioEndTurn plays this sequence; the
			// King's end turn is never matched.
			if (_currentState == PrologueAct4State.FirstMercurioEndTurn  && aiPlayer.Hero.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("Rat01"))
			{
				MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstMercurioEndTurnSequenceKey, onCompleteTransaction);
			}
		}
	}
	
	private void OnLocalPlayerStartFirstTurn(Player player, SimpleTransaction onCompleteTransaction)
	{
		// One-shot on the local player's first StartTurn; AI turn starts are skipped without
		// removing the subscription.
		if (player == Game.Instance.LocalPlayer)
		{
			MessageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.StartTurn,	Player,		SimpleTransaction>(OnLocalPlayerStartFirstTurn);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstLocalPlayerTurnSequenceKey, onCompleteTransaction);
		}
	}

	private void QuestSpawned(Player player, SimpleTransaction onCompleteTransaction)
	{
		if (player == Game.Instance.LocalPlayer)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.QuestController.Message.QuestSpawned,	Player, 			SimpleTransaction>(QuestSpawned);

			// No transaction is passed, so the quest spawn flow is not held up while this sequence
			// plays.
			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4LocalPlayerQuestSpawnedSequenceKey);
		}
	}

	private void OnCheckAdjacentToSpiritStone(TileEncounter tileEncounter, SimpleTransaction trans)
	{
		if (tileEncounter.Creature == Game.Instance.LocalPlayer.Creature)
		{
			// After the local player's encounter ends, looks for a neighbouring stone circle that
			// still holds a spirit stone.
			List<Tile> tilesAdjacentToPlayer = Game.Instance.TileManager.GetAdjacentTiles(tileEncounter.Creature.MapPos);

			foreach(Tile adjTile in tilesAdjacentToPlayer)
			{
				if(adjTile.Type == TileType.StoneCircle && adjTile.StoneCircleHasSpiritStone())
				{
					MessageRegister.Remove<RaldeRa.ArmelloEngine.TileEncounter.Message.End,	TileEncounter,		SimpleTransaction>(OnCheckAdjacentToSpiritStone);

					MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4AdjacentToSpiritStoneSequenceKey);
				}
			}
		}
	}

	private void OnCheckAdjacentToQuest(TileEncounter tileEncounter, SimpleTransaction trans)
	{
		if (tileEncounter.Creature == Game.Instance.LocalPlayer.Creature)
		{
			Quest quest = Game.Instance.LocalPlayerQuestData.ActiveQuest;

			if(quest != null)
			{
				// Compares each neighbouring tile with the active quest's tile by reference; it
				// needs an active quest to exist.
				List<Tile> tilesAdjacentToPlayer = Game.Instance.TileManager.GetAdjacentTiles(tileEncounter.Creature.MapPos);

				foreach(Tile adjTile in tilesAdjacentToPlayer)
				{
					if(adjTile == quest.Tile)
					{
						MessageRegister.Remove<RaldeRa.ArmelloEngine.TileEncounter.Message.End,	TileEncounter,		SimpleTransaction>(OnCheckAdjacentToQuest);

						MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4AdjacentToFirstQuestSequenceKey);
					}
				}
			}
		}
	}

	private void OnSpiritStoneCollectCompleted(Hero hero, Tile tile, SimpleTransaction collectCompleteTransaction)
	{
		// One-shot for the local hero's first completed spirit stone collection, holding up that
		// collection's transaction.
		if (hero == Game.Instance.LocalPlayer.Hero)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.HeroController.Message.SpiritStoneCollectCompleted, 	Hero, 		Tile, 		SimpleTransaction>(OnSpiritStoneCollectCompleted);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4CollectSpiritStoneSequenceKey, collectCompleteTransaction);
		}
	}

	private void OnPerilBurndownPrepareToBurn(SimpleTransaction prepareToBurnTransaction)
	{
		// Only a burn during a peril the local player is facing counts here; combat burns are left
		// to OnCombatBurndownBurnStarted.
		if (Game.Instance.ActivePerilChallenge != null && Game.Instance.LocalPlayerInPeril)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.Burndown.Message.PrepareToBurn, SimpleTransaction>(OnPerilBurndownPrepareToBurn);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4ExplainCardBurningSequenceKey, prepareToBurnTransaction);
		}
	}

	private void OnPerilBurndownBurnStarted(SimpleTransaction burnStartedTransaction)
	{
		if (Game.Instance.ActivePerilChallenge != null && Game.Instance.LocalPlayerInPeril)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.Burndown.Message.BurnStarted, SimpleTransaction>(OnPerilBurndownBurnStarted);
			// The first peril burn hands the BurnStarted message over to the combat version, so
			// the combat tip can only come after the peril tip.
			MessageRegister.Add<RaldeRa.ArmelloUnity.Burndown.Message.BurnStarted, SimpleTransaction>(OnCombatBurndownBurnStarted);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4BurnFirstCardSequenceKey, burnStartedTransaction);
		}
	}

	private void OnCombatBurndownBurnStarted(SimpleTransaction burnStartedTransaction)
	{
		// Needs an active combat, cards in the local player's hand and the local player in the
		// encounter; otherwise it stays subscribed for a later burn.
		if (Game.Instance.Combat.InCombat && Game.Instance.LocalPlayer.HasCards && Game.Instance.LocalPlayerInEncounter)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.Burndown.Message.BurnStarted, SimpleTransaction>(OnCombatBurndownBurnStarted);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4CombatCardBurningSequenceKey, burnStartedTransaction);
		}
	}

	private void OnStartBaneCombat(SimpleTransaction onCompleteTransaction)
	{
		// Triggers only when the local creature is in combat and a Bane is the attacker, then
		// subscribes to that battle's result.
		if (Game.Instance.Combat.IsInCombat(Game.Instance.LocalPlayer.Creature) && Game.Instance.Combat.GetAttacker() is Bane)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.CombatManager.Message.PreBattleAnimationsComplete, SimpleTransaction>(OnStartBaneCombat);
			MessageRegister.Add<RaldeRa.ArmelloUnity.CombatManager.Message.ApplyBattleResultComplete,		SimpleTransaction>(OnCompleteBaneCombat);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4FirstBaneAttackSequenceKey, onCompleteTransaction);
		}
	}

	private void OnCompleteBaneCombat(SimpleTransaction onCompleteTransaction)
	{
		// One-shot: plays the post-combat sequence after the first Bane battle result is applied.
		MessageRegister.Remove<RaldeRa.ArmelloUnity.CombatManager.Message.ApplyBattleResultComplete,		SimpleTransaction>(OnCompleteBaneCombat);

		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4PostBaneCombatSequenceKey, onCompleteTransaction);
	}

	private void OnCompleteFirstQuest(Quest quest)
	{
		// Only the local player's first completed quest counts. It subscribes the second-quest
		// spawn and completion hooks.
		if (quest.Player == Game.Instance.LocalPlayer)
		{
			MessageRegister.Remove<RaldeRa.ArmelloEngine.QuestManager.Message.CompleteQuest, Quest>(OnCompleteFirstQuest);

			MessageRegister.Add<RaldeRa.ArmelloUnity.QuestController.Message.QuestSpawned, 		Player, 					SimpleTransaction>(SecondQuestSpawned);
			MessageRegister.Add<RaldeRa.ArmelloEngine.QuestManager.Message.CompleteQuest,	Quest>(OnCompleteSecondQuest);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4CompleteFirstQuestSequenceKey);
		}
	}

	private void SecondQuestSpawned(Player player, SimpleTransaction transaction)
	{
		if (player == Game.Instance.LocalPlayer)
		{
			MessageRegister.Remove<RaldeRa.ArmelloUnity.QuestController.Message.QuestSpawned, 		Player, 		SimpleTransaction>(SecondQuestSpawned);

			// Announces the second quest. This is the sequence that goes with the
			// RecieveSecondQuest state gating palace moves.
			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4ReceiveSecondQuestSequenceKey);
		}
	}

	private void OnCompleteSecondQuest(Quest quest)
	{
		if (quest.Player == Game.Instance.LocalPlayer)
		{
			MessageRegister.Remove<RaldeRa.ArmelloEngine.QuestManager.Message.CompleteQuest, 	Quest>(OnCompleteSecondQuest);
			// Completing the second quest arms the hook for the final end of turn.
			MessageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.EndTurn, 			Player>(OnEndFinalLocalPlayerTurn);

			MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4CompleteSecondQuestSequenceKey);
		}
	}

	private void OnEndFinalLocalPlayerTurn(Player player)
	{
		// This handler does not check the player, so the first EndTurn message from any player
		// after the second quest plays the end-turn sequence.
		MessageRegister.Remove<RaldeRa.ArmelloEngine.Player.Message.EndTurn, 				Player>(OnEndFinalLocalPlayerTurn);

		MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct4EndTurnSequenceKey);
	}
}
