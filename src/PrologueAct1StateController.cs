/*
 * Runs the first act of the prologue tutorial. It listens for game messages and answers each one
 * with a scripted sequence played through SequenceManager, using one of the keys declared below.
 * Start plays the opening and registers the handlers that are live from the beginning.
 * AdvanceToNextState registers the handlers for the next step and then moves _currentState
 * forward, so later steps only start listening once earlier ones have been reached. Most handlers
 * remove themselves after their first matching call, so each sequence plays once. When a handler
 * receives a transaction, it passes it into the sequence or chains onto it instead of playing with
 * null.
 */
using System.Collections.Generic;


using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloUnity;

public class PrologueAct1StateController : PrologueStateController
{
    /// <summary>
    /// Sequence keys handed to SequenceManager.PlaySequence. Each key is used by exactly one
    /// handler below, so renaming a key means renaming the matching sequence asset path.
    /// </summary>
    public const string PrologueAct1MoveDisabledForPrologueSequenceKey = "Prologue/Act1/Act1_MoveDisabledForPrologueSequence";
    public const string PrologueAct1FirstForestSequenceKey = "Prologue/Act1/Act1_FirstForestSequence";
    public const string PrologueAct1FirstSwampSequenceKey = "Prologue/Act1/Act1_FirstSwampSequence";
    public const string PrologueAct1FirstDungeonSequenceKey = "Prologue/Act1/Act1_FirstDungeonSequence";
    public const string PrologueAct1FirstStoneCircleSequenceKey = "Prologue/Act1/Act1_FirstStoneCircleSequence";
    public const string PrologueAct1FirstSettlementSequenceKey = "Prologue/Act1/Act1_FirstSettlementSequence";
    public const string PrologueAct1OpeningSequenceKey = "Prologue/Act1/Act1_00_OpeningSequence";
    public const string PrologueAct1StartFirstTurnSequenceKey = "Prologue/Act1/Act1_00_StartFirstTurnSequence";
    public const string PrologueAct1QuestSpawnedSequenceKey = "Prologue/Act1/Act1_00_QuestSpawnedSequence";
    public const string PrologueAct1FirstPlainsSequenceKey = "Prologue/Act1/Act1_01_FirstPlainsSequence";
    public const string PrologueAct1DepleteActionPointsSequenceKey = "Prologue/Act1/Act1_02_DepleteActionPointsSequence";
    public const string PrologueAct1StartSecondTurnSequenceKey = "Prologue/Act1/Act1_03_StartSecondTurnSequence";
    public const string PrologueAct1QuestDescriptionSequenceKey = "Prologue/Act1/Act1_04_QuestDescriptionSequence";
    public const string PrologueAct1QuestTestActionSequenceKey = "Prologue/Act1/Act1_04_QuestTestActionSequence";
    public const string PrologueAct1QuestTestTokenSequenceKey = "Prologue/Act1/Act1_04_QuestTestTokenSequence";
    public const string PrologueAct1QuestResolutionSequenceKey = "Prologue/Act1/Act1_04_QuestResolutionSequence";
    public const string PrologueAct1CompleteSettlementQuestSequenceKey = "Prologue/Act1/Act1_05_CompleteSettlementQuestSequence";
    public const string PrologueAct1Day2StartSequenceKey = "Prologue/Act1/Act1_06_Day2StartSequence";
    public const string PrologueAct1StartRumourSelectionSequenceKey = "Prologue/Act1/Act1_6_StartRumourSelectionSequence";
    public const string PrologueAct1StartThirdTurnSequenceKey = "Prologue/Act1/Act1_6_StartThirdTurnSequence";
    public const string PrologueAct1QuestDefaultActionSequenceKey = "Prologue/Act1/Act1_7_QuestDefaultActionSequence";
    public const string PrologueAct1CompleteStoneCircleQuestSequenceKey = "Prologue/Act1/Act1_7_CompleteStoneCircleQuestSequence";
    public const string PrologueAct1StartFourthTurnSequenceKey = "Prologue/Act1/Act1_8_StartFourthTurnSequence";
    public const string PrologueAct1StartKingsGuardCombatSequenceKey = "Prologue/Act1/Act1_9_StartKingsGuardCombatSequence";
    public const string PrologueAct1StartCombatCommsSequenceKey = "Prologue/Act1/Act1_10_StartCombatCommsSequence";
    public const string PrologueAct1ShowFightDiceSequenceKey = "Prologue/Act1/Act1_11_ShowFightDiceSequence";
	public const string PrologueAct1GeneralCombatCommsSequenceKey = "Prologue/Act1/Act1_12_GeneralCombatCommsSequence";
    /// <summary>
    /// This key and the card key below contain a {0} placeholder filled by string.Format with an
    /// asset's AssetIdString. For example, an AssetIdString of Helm gives
    /// Prologue/Act1/Act1_12_LoadoutCommsHelmSequence.
    /// </summary>
    public const string PrologueAct1LoadoutCommsSequenceKey = "Prologue/Act1/Act1_12_LoadoutComms{0}Sequence";
	public const string PrologueAct1CardCommsSequenceKey = "Prologue/Act1/Act1_12_CardComms{0}Sequence";
	public const string PrologueAct1StartBurndownTimerSequenceKey = "Prologue/Act1/Act1_12_StartBurndownTimerSequence";
    public const string PrologueAct1FirstKingsGuardEndTurnSequenceKey = "Prologue/Act1/Act1_13_FirstKingsGuardEndTurnSequence";
	public const string PrologueAct1SecondStartBurndownTimerSequenceKey = "Prologue/Act1/Act1_14_SecondStartBurndownTimerSequence";
    public const string PrologueAct1CompleteSequenceKey = "Prologue/Act1/Act1_19_CompleteSequence";
    public const string PrologueAct1OutroSequenceKey = "Prologue/Act1/Act1_20_OutroSequence";
    public const string PrologueAct1AttemptEnterDungeonSequenceKey = "Prologue/Act1/Act1_AttemptEnterDungeonSequence";
    public const string PrologueAct1AttemptEnterPalaceSequenceKey = "Prologue/Act1/Act1_AttemptEnterPalaceSequence";

    /// <summary>
    /// The step the act has reached. AdvanceToNextState is the only method that changes it after
    /// Awake.
    /// </summary>
    private PrologueAct1State _currentState;

    /// <summary>
    /// Shared by LoadoutItemTips and CardTips. Whichever of them fires first plays the general
    /// combat comms sequence and sets this, so that sequence plays once in total, not once per
    /// handler.
    /// </summary>
    private bool _displayedGeneralCombatCommsTutorial;
    /// <summary>
    /// These two flags make the adjacent-mountains and depleted-action-point hints in
    /// OnTileEncounterEnd each play at most once.
    /// </summary>
    private bool _displayedAdjacentMountains;
    private bool _displayedDepletedActionPoints;

    /// <summary>
    /// Tile types the local hero has already ended an encounter on. Every type is recorded, even
    /// those with no sequence, so each type is checked only on its first visit.
    /// </summary>
    private List<TileType> _visitedTileTypes = new List<TileType>();

    // Use this for initialization
    protected override void Awake()
    {
        // The base setup runs before the state is set, so the state always starts at Intro
        // whatever the base class does.
        base.Awake();

        _currentState = PrologueAct1State.Intro;
    }

    // Use this for initialization
    public void Start()
    {
        // The opening sequence is played with no transaction, so nothing waits on it here. The
        // registrations after it happen in the same call.
        SequenceManager.Instance.PlaySequence(PrologueAct1OpeningSequenceKey, null);

        // Handlers registered here are live from the start of the act. Those that share a message
        // with ones added later in AdvanceToNextState (ActionCardShown, CompleteQuest,
        // StartBattleCardBurning) remove themselves first, so the later handler takes over that
        // message.
        MessageRegister.Add<PlayerInput.Message.MoveDisabledForPrologue, Tile>(MoveDisabledForPrologue);
        MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnTileEncounterEnd);
        MessageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(StartSecondTurn);
        MessageRegister.Add<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(QuestSpawned);
        MessageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(FirstCaptureSettlement);
        MessageRegister.Add<Tile.Message.ApplyTileEffect, Tile, Creature, SimpleTransaction>(FirstStoneCircle);
        MessageRegister.Add<CombatManager.Message.PreBattleAnimationsComplete, SimpleTransaction>(StartKingsGuardCombat);
		MessageRegister.Add<CombatMenuVisualizeState.Message.ReadyToVisualize, SimpleTransaction>(StartCombatComms);
		MessageRegister.Add<CombatManager.Message.StatDiceComplete, Creature, SimpleTransaction>(ShowFightDice);
		MessageRegister.Add<Combat.Message.StartBattleCardBurning, SimpleTransaction>(PrepareToRollDiceSequence);
        MessageRegister.Add<UIQuestDialoguePanel.Message.StartShowActionCards, SimpleTransaction>(QuestDescription);
        MessageRegister.Add<UIQuestDialoguePanel.Message.ActionCardShown, QuestActionType, SimpleTransaction>(QuestTestAction);
        MessageRegister.Add<UIQuestDialoguePanel.Message.TestOutcomesShown, List<QuestTestToken>, SimpleTransaction>(QuestTestOutcomes);
        MessageRegister.Add<QuestManager.Message.ResolveQuest, Quest>(QuestResolution);
        MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(CompleteSettlementQuest);
        MessageRegister.Add<UIQuestRumoursPanel.Message.RumourCardsShown>(StartRumourSelection);
        MessageRegister.Add<PlayerInput.Message.ProloguePrepareToMove, Tile, SimpleTransaction<bool>>(OnPrepareToMove);

        // Loadout and card tips stay registered until the first King's Guard end turn, where
        // DeregisterCombatVizCommsMessages removes them.
        RegisterCombatVizCommsMessages();
    }

    /// <summary>
    /// Blocks prologue moves onto palace-category tiles and dungeon-type tiles by playing an
    /// explanatory sequence. Moves onto any other tile leave the transaction untouched.
    /// </summary>
    private void OnPrepareToMove(Tile tile, SimpleTransaction<bool> moveTransaction)
    {
        // The palace test uses Category while the dungeon test uses Type, so a tile that is both
        // gets only the palace sequence.
        if (tile.Category == TileCategory.Palace)
        {
            // Accept is called before the sequence starts. Complete(false) is called only from the
            // proxy's action, which the palace sequence is given, so the move result of false is
            // tied to that sequence.
            moveTransaction.Accept();
            var proxyTransaction = SimpleTransaction.Create(() => { moveTransaction.Complete(false); });
            SequenceManager.Instance.PlaySequence(PrologueAct1AttemptEnterPalaceSequenceKey, proxyTransaction);
        }
        else if (tile.Type == TileType.Dungeon)
        {
            moveTransaction.Accept();
            var proxyTransaction = SimpleTransaction.Create(() => { moveTransaction.Complete(false); });
            SequenceManager.Instance.PlaySequence(PrologueAct1AttemptEnterDungeonSequenceKey, proxyTransaction);
        }
    }

	/// <summary>
	/// Kept as a pair with DeregisterCombatVizCommsMessages so both use the same message types and
	/// handlers. Remove only matches if the signatures agree exactly.
	/// </summary>
	private void RegisterCombatVizCommsMessages()
	{
		MessageRegister.Add<CombatMenuVisualizeState.Message.LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction>(LoadoutItemTips);
		MessageRegister.Add<CombatMenuVisualizeState.Message.CardVisualizationComplete, Card, SimpleTransaction>(CardTips);
	}

	private void DeregisterCombatVizCommsMessages()
	{
		MessageRegister.Remove<CombatMenuVisualizeState.Message.LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction>(LoadoutItemTips);
		MessageRegister.Remove<CombatMenuVisualizeState.Message.CardVisualizationComplete, Card, SimpleTransaction>(CardTips);
	}

    /// <summary>
    /// Fires for any tile effect, but reacts only when the local player's creature triggers a stone
    /// circle. It then unregisters, so later stone circles play nothing.
    /// </summary>
    private void FirstStoneCircle(Tile tile, Creature creature, SimpleTransaction transaction)
    {
        if (creature == Game.Instance.LocalPlayer.Creature &&
            tile.Type == TileType.StoneCircle)
        {
            SequenceManager.Instance.PlaySequence(PrologueAct1FirstStoneCircleSequenceKey, transaction);
            MessageRegister.Remove<Tile.Message.ApplyTileEffect, Tile, Creature, SimpleTransaction>(FirstStoneCircle);
        }
    }

    /// <summary>
    /// Each case registers the handlers for the step that follows, then the state is incremented.
    /// For example, leaving Intro adds the first-turn StartTurn listener and moves to
    /// StartFirstTurn.
    /// </summary>
    public override void AdvanceToNextState()
    {
        switch(_currentState)
        {
            case PrologueAct1State.Intro:
                // StartFirstTurn and SecondKingsGuardsTurn add nothing. Any state not listed here
                // just advances.
                MessageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);
                break;
            case PrologueAct1State.StartFirstTurn:
                break;
            case PrologueAct1State.CompleteFirstQuest:
                // The third-turn listener and the day-two dial listener are both armed once the
                // first quest is complete. Each removes itself independently when its own
                // condition is met.
                MessageRegister.Add<LocalPlayer.Message.TakeAction>(StartThirdTurn);
                MessageRegister.Add<DayNightDial.Message.CompleteDayNightDialFlip, SimpleTransaction>(CompleteDayNightDialFlip);
                break;
            case PrologueAct1State.StartThirdTurn:
                MessageRegister.Add<UIQuestDialoguePanel.Message.ActionCardShown, QuestActionType, SimpleTransaction>(QuestDefaultAction);
                break;
            case PrologueAct1State.QuestDefaultAction:
                MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(CompleteStoneCircleQuest);
                break;
            case PrologueAct1State.CompleteStoneCircleQuest:
                MessageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>(StartFourthTurn);
                break;
            case PrologueAct1State.StartFourthTurn:
                MessageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(FirstKingsGuardEndTurn);
                break;
            case PrologueAct1State.FirstKingsGuardEndTurn:
                // The second burn-down timer handler is added here because
                // PrepareToRollDiceSequence, registered in Start, removes itself after the first
                // battle.
                MessageRegister.Add<Combat.Message.StartBattleCardBurning, SimpleTransaction>(SecondPrepareToRollDiceSequence);
                MessageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(SecondKingsGuardEndTurn);
                break;
            case PrologueAct1State.SecondKingsGuardsTurn:
                break;
        }

        // ++ on the enum moves to the value one above the current one. The order of these cases
        // therefore depends on the declaration order of PrologueAct1State.
        ++_currentState;
        Log.Trace(LogTag.Sequence, "PROGRESSION: Act1 progressed to state: {0}", _currentState);
    }

    /// <summary>
    /// The transaction is neither accepted nor completed here.
    /// </summary>
    public override void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction completeStartTurnTransaction)
    {
        //In act 1? NO turn takers are accepted, they simply wont do anything.
    }

    public override void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction)
    {
        //In act 1? NO turn takers are accepted, they simply wont do anything.
    }

    /// <summary>
    /// Plays with no transaction each time the message arrives. This handler never removes itself,
    /// so the sequence repeats on every disabled move.
    /// </summary>
    private void MoveDisabledForPrologue(Tile tile)
    {
        SequenceManager.Instance.PlaySequence(PrologueAct1MoveDisabledForPrologueSequenceKey, null);
    }

    /// <summary>
    /// Registered by AdvanceToNextState when leaving Intro. Turns of other players are ignored, and
    /// the first local turn removes it and makes the turn's completion wait on the sequence.
    /// </summary>
    private void OnLocalPlayerStartFirstTurn(Player player, SimpleTransaction onCompleteTransaction)
    {
        if (player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);
            SequenceManager.Instance.PlaySequence(PrologueAct1StartFirstTurnSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Only the local player's quest triggers this, and only once. Quests spawned for other players
    /// leave it registered.
    /// </summary>
    private void QuestSpawned(Player player, SimpleTransaction onCompleteTransaction)
    {
        if (player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(QuestSpawned);
            SequenceManager.Instance.PlaySequence(PrologueAct1QuestSpawnedSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Both tests must hold. The dial flip that leads into a Day phase, with DayIndex zero or
    /// above, plays the day-two sequence once. Flips toward any other phase keep the handler
    /// waiting.
    /// </summary>
    private void CompleteDayNightDialFlip(SimpleTransaction onCompleteTransaction)
    {
        if (Game.Instance.TurnManager.NextPhase == PhaseType.Day &&
            Game.Instance.DayIndex >= 0)
        {
            MessageRegister.Remove<DayNightDial.Message.CompleteDayNightDialFlip, SimpleTransaction>(CompleteDayNightDialFlip);
            SequenceManager.Instance.PlaySequence(PrologueAct1Day2StartSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Matches the local player at TurnIndex 1 only. Earlier turn starts, and starts for other turn
    /// takers, leave the handler registered.
    /// </summary>
    private void StartSecondTurn(ITurnTaker turnTaker)
    {
        if (turnTaker == Game.Instance.LocalPlayer && Game.Instance.TurnIndex == 1)
        {
            MessageRegister.Remove<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(StartSecondTurn);
            SequenceManager.Instance.PlaySequence(PrologueAct1StartSecondTurnSequenceKey, null);
        }
    }

    /// <summary>
    /// Handles encounters ending for the local hero. At most one of the depleted-action-point and
    /// adjacent-mountains hints is appended, with depleted points checked first. The first-visit
    /// tile sequence is then played on the same transaction.
    /// </summary>
    private void OnTileEncounterEnd(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction)
    {
        if (tileEncounter.Creature == Game.Instance.LocalPlayer.Hero)
        {
            bool alreadyPlayingSequence = false;

            // Example: if the hero ends its first encounter on forest with 0 action points, the
            // depletion hint is appended and the mountains check is skipped. The forest sequence
            // is then played with the transaction.
            if (!_displayedDepletedActionPoints &&
                tileEncounter.Creature == Game.Instance.LocalPlayer.Hero &&
                tileEncounter.Creature.CreatureStats.ActionPoints == 0)
            {
                alreadyPlayingSequence = true;
                _displayedDepletedActionPoints = true;

                // The hint is appended as a complete action, so it plays after whatever the
                // transaction already does on completion, with no transaction of its own.
                onCompleteTransaction.AppendCompleteAction(() => SequenceManager.Instance.PlaySequence(PrologueAct1DepleteActionPointsSequenceKey, null));
            }

            if (!alreadyPlayingSequence && !_displayedAdjacentMountains &&
                tileEncounter.Creature == Game.Instance.LocalPlayer.Hero)
            {
                // Only the first mountains tile found matters. The loop breaks once the plains
                // hint is appended.
                var adjacentTiles = Game.Instance.TileManager.GetAdjacentTiles(tileEncounter.Creature.MapPos);
                foreach(var tile in adjacentTiles)
                {
                    if (tile.Type == TileType.Mountains)
                    {
                        alreadyPlayingSequence = true;
                        _displayedAdjacentMountains = true;

                        // Uses the plains sequence key for the adjacent-mountains case.
                        onCompleteTransaction.AppendCompleteAction(() => SequenceManager.Instance.PlaySequence(PrologueAct1FirstPlainsSequenceKey, null));
                        break;
                    }
                }
            }

            // The type is read from the creature's current tile, not from a tile in the message.
            var tileType = tileEncounter.Creature.GetTile().Type;
            if (!_visitedTileTypes.Contains(tileType))
            {
                // Only swamp, forest and dungeon have first-visit sequences. Other types are
                // recorded without playing anything.
                switch (tileType)
                {
                    case TileType.Swamp:
                        SequenceManager.Instance.PlaySequence(PrologueAct1FirstSwampSequenceKey, onCompleteTransaction);
                        break;
                    case TileType.Forest:
                        SequenceManager.Instance.PlaySequence(PrologueAct1FirstForestSequenceKey, onCompleteTransaction);
                        break;
                    case TileType.Dungeon:
                        SequenceManager.Instance.PlaySequence(PrologueAct1FirstDungeonSequenceKey, onCompleteTransaction);
                        break;
                }
                _visitedTileTypes.Add(tileType);
            }
        }
    }

    /// <summary>
    /// Handles the first time action cards start showing in a quest dialogue. It removes itself
    /// before playing, so it never runs again.
    /// </summary>
    private void QuestDescription(SimpleTransaction onCompleteTransaction)
    {
        MessageRegister.Remove<UIQuestDialoguePanel.Message.StartShowActionCards, SimpleTransaction>(QuestDescription);
        SequenceManager.Instance.PlaySequence(PrologueAct1QuestDescriptionSequenceKey, onCompleteTransaction);
    }

    /// <summary>
    /// Ignores non-Default action cards and stays registered until a Default card is shown. After
    /// that, later Default cards reach QuestDefaultAction once it has been registered.
    /// </summary>
    private void QuestTestAction(QuestActionType actionType, SimpleTransaction onCompleteTransaction)
    {
        if (actionType == QuestActionType.Default)
        {
            MessageRegister.Remove<UIQuestDialoguePanel.Message.ActionCardShown, QuestActionType, SimpleTransaction>(QuestTestAction);
            SequenceManager.Instance.PlaySequence(PrologueAct1QuestTestActionSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// The token list is not read. Only the first outcome display triggers the sequence.
    /// </summary>
    private void QuestTestOutcomes(List<QuestTestToken> questTestTokenList, SimpleTransaction onCompleteTransaction)
    {
        MessageRegister.Remove<UIQuestDialoguePanel.Message.TestOutcomesShown, List<QuestTestToken>, SimpleTransaction>(QuestTestOutcomes);
        SequenceManager.Instance.PlaySequence(PrologueAct1QuestTestTokenSequenceKey, onCompleteTransaction);
    }

    /// <summary>
    /// The sequence is played with no transaction, so quest resolution does not wait on it.
    /// </summary>
    private void QuestResolution(Quest quest)
    {
        MessageRegister.Remove<QuestManager.Message.ResolveQuest, Quest>(QuestResolution);
        SequenceManager.Instance.PlaySequence(PrologueAct1QuestResolutionSequenceKey, null);
    }

    /// <summary>
    /// Matches on the new owner being the local hero. It removes itself after starting the sequence
    /// on the capture transaction, so captures by others keep it registered.
    /// </summary>
    private void FirstCaptureSettlement(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction captureTransaction)
    {
        if (stateData.Owner == Game.Instance.LocalPlayer.Hero)
        {
            SequenceManager.Instance.PlaySequence(PrologueAct1FirstSettlementSequenceKey, captureTransaction);
            MessageRegister.Remove<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(FirstCaptureSettlement);
        }
    }

    /// <summary>
    /// The first local-player quest completion plays this. CompleteStoneCircleQuest handles the
    /// next one, after AdvanceToNextState leaves QuestDefaultAction.
    /// </summary>
    private void CompleteSettlementQuest(Quest quest)
    {
        if (quest.Player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<QuestManager.Message.CompleteQuest, Quest>(CompleteSettlementQuest);
            SequenceManager.Instance.PlaySequence(PrologueAct1CompleteSettlementQuestSequenceKey, null);
        }
    }

    /// <summary>
    /// Runs once on the first display of rumour cards.
    /// </summary>
    private void StartRumourSelection()
    {
        MessageRegister.Remove<UIQuestRumoursPanel.Message.RumourCardsShown>(StartRumourSelection);
        SequenceManager.Instance.PlaySequence(PrologueAct1StartRumourSelectionSequenceKey, null);
    }

    /// <summary>
    /// Checks TurnIndex on every local action. The first action taken at TurnIndex 2 or later plays
    /// the sequence and unregisters.
    /// </summary>
    private void StartThirdTurn()
    {
        if (Game.Instance.TurnIndex >= 2)
        {
            MessageRegister.Remove<LocalPlayer.Message.TakeAction>(StartThirdTurn);
            SequenceManager.Instance.PlaySequence(PrologueAct1StartThirdTurnSequenceKey, null);
        }
    }

    /// <summary>
    /// Unlike QuestTestAction, this plays with null, so the card display's transaction does not
    /// wait on the sequence.
    /// </summary>
    private void QuestDefaultAction(QuestActionType actionType, SimpleTransaction onCompleteTransaction)
    {
        if (actionType == QuestActionType.Default)
        {
            MessageRegister.Remove<UIQuestDialoguePanel.Message.ActionCardShown, QuestActionType, SimpleTransaction>(QuestDefaultAction);
            SequenceManager.Instance.PlaySequence(PrologueAct1QuestDefaultActionSequenceKey, null);
        }
    }

    /// <summary>
    /// Same filter as CompleteSettlementQuest but registered later, so it handles a later
    /// local-player quest completion.
    /// </summary>
    private void CompleteStoneCircleQuest(Quest quest)
    {
        if (quest.Player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<QuestManager.Message.CompleteQuest, Quest>(CompleteStoneCircleQuest);
            SequenceManager.Instance.PlaySequence(PrologueAct1CompleteStoneCircleQuestSequenceKey, null);
        }
    }

    /// <summary>
    /// Reacts to the first phase change after the stone circle quest step, whatever the phase. The
    /// transaction is not passed on.
    /// </summary>
    private void StartFourthTurn(PhaseType phase, SimpleTransaction transaction)
    {
        MessageRegister.Remove<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>(StartFourthTurn);
        SequenceManager.Instance.PlaySequence(PrologueAct1StartFourthTurnSequenceKey, null);
    }

    /// <summary>
    /// Only the first combat's pre-battle animations trigger this, and they wait on the sequence.
    /// </summary>
    private void StartKingsGuardCombat(SimpleTransaction onCompleteTransaction)
    {
        MessageRegister.Remove<CombatManager.Message.PreBattleAnimationsComplete, SimpleTransaction>(StartKingsGuardCombat);
        SequenceManager.Instance.PlaySequence(PrologueAct1StartKingsGuardCombatSequenceKey, onCompleteTransaction);
    }

    /// <summary>
    /// Only the first time the combat menu is ready to visualize. Later combats visualize without
    /// this sequence.
    /// </summary>
    private void StartCombatComms(SimpleTransaction onCompleteTransaction)
    {
        MessageRegister.Remove<CombatMenuVisualizeState.Message.ReadyToVisualize, SimpleTransaction>(StartCombatComms);
        SequenceManager.Instance.PlaySequence(PrologueAct1StartCombatCommsSequenceKey, onCompleteTransaction);
    }

    /// <summary>
    /// Waits for the local hero's stat dice. The enemy's dice leave the handler registered.
    /// </summary>
    private void ShowFightDice(Creature fighter, SimpleTransaction onCompleteTransaction)
    {
        if (fighter == Game.Instance.LocalPlayer.Hero)
        {
            MessageRegister.Remove<CombatManager.Message.StatDiceComplete, Creature, SimpleTransaction>(ShowFightDice);
            SequenceManager.Instance.PlaySequence(PrologueAct1ShowFightDiceSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// The first tip of either kind chains three steps: the general comms sequence runs, its
    /// transaction then plays the item's sequence with the proxy, and the proxy completes the
    /// original transaction. Later tips play only the item's sequence directly on the transaction.
    /// </summary>
    private void LoadoutItemTips(LoadoutItem loadoutItem, SimpleTransaction onCompleteTransaction)
    {
        if (!_displayedGeneralCombatCommsTutorial)
        {
            // Accept is called before the chain starts. The original transaction is completed only
            // at the end of the chain, through the proxy.
            onCompleteTransaction.Accept();

            var proxyTransaction = SimpleTransaction.Create(onCompleteTransaction.Complete);
            var generalCommsTransaction = SimpleTransaction.Create(() => { SequenceManager.Instance.PlaySequence(string.Format(PrologueAct1LoadoutCommsSequenceKey, loadoutItem.AssetIdString), proxyTransaction); });

            SequenceManager.Instance.PlaySequence(PrologueAct1GeneralCombatCommsSequenceKey, generalCommsTransaction);
            // The flag is set right after the general sequence is started, not when it finishes.
            _displayedGeneralCombatCommsTutorial = true;
        }
        else
        {
            SequenceManager.Instance.PlaySequence(string.Format(PrologueAct1LoadoutCommsSequenceKey, loadoutItem.AssetIdString), onCompleteTransaction);
        }
    }

    /// <summary>
    /// Same chain as LoadoutItemTips, but formats the card key with the card's AssetIdString. Both
    /// share the one flag.
    /// </summary>
    private void CardTips(Card card, SimpleTransaction onCompleteTransaction)
    {
        if (!_displayedGeneralCombatCommsTutorial)
        {
            onCompleteTransaction.Accept();

            var proxyTransaction = SimpleTransaction.Create(onCompleteTransaction.Complete);
            var generalCommsTransaction = SimpleTransaction.Create(() => { SequenceManager.Instance.PlaySequence(string.Format(PrologueAct1CardCommsSequenceKey, card.AssetIdString), proxyTransaction); });
            SequenceManager.Instance.PlaySequence(PrologueAct1GeneralCombatCommsSequenceKey, generalCommsTransaction);
            _displayedGeneralCombatCommsTutorial = true;
        }
        else
        {
            SequenceManager.Instance.PlaySequence(string.Format(PrologueAct1CardCommsSequenceKey, card.AssetIdString), onCompleteTransaction);
        }
    }

	/// <summary>
	/// Plays the first burn-down timer sequence once, without passing the transaction on.
	/// </summary>
	private void PrepareToRollDiceSequence(SimpleTransaction trans)
	{
		MessageRegister.Remove<Combat.Message.StartBattleCardBurning, SimpleTransaction>(PrepareToRollDiceSequence);
		SequenceManager.Instance.PlaySequence(PrologueAct1StartBurndownTimerSequenceKey, null);
	}

    /// <summary>
    /// Only a King's Guard ending its turn counts. Its first such end stops the loadout and card
    /// tips, then plays with no transaction.
    /// </summary>
    private void FirstKingsGuardEndTurn(ITurnTaker turnTaker)
    {
        if (turnTaker is KingsGuard)
        {
            MessageRegister.Remove<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(FirstKingsGuardEndTurn);

            DeregisterCombatVizCommsMessages();

            SequenceManager.Instance.PlaySequence(PrologueAct1FirstKingsGuardEndTurnSequenceKey, null);
        }
    }

	/// <summary>
	/// Registered when leaving FirstKingsGuardEndTurn. It takes the next card-burning start after
	/// that and plays the second timer sequence once.
	/// </summary>
	private void SecondPrepareToRollDiceSequence(SimpleTransaction trans)
	{
		MessageRegister.Remove<Combat.Message.StartBattleCardBurning, SimpleTransaction>(SecondPrepareToRollDiceSequence);
		SequenceManager.Instance.PlaySequence(PrologueAct1SecondStartBurndownTimerSequenceKey, null);
	}

    /// <summary>
    /// The next King's Guard turn end after it is registered finishes the act. It disables the turn
    /// manager, then plays the complete sequence, whose transaction starts the outro.
    /// </summary>
    private void SecondKingsGuardEndTurn(ITurnTaker turnTaker)
    {
        if (turnTaker is KingsGuard)
        {
            MessageRegister.Remove<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(SecondKingsGuardEndTurn);
			Game.Instance.TurnManager.Enabled = false;

			var proxyTransaction = SimpleTransaction.Create(() => { SequenceManager.Instance.PlaySequence(PrologueAct1OutroSequenceKey, null); });
			SequenceManager.Instance.PlaySequence(PrologueAct1CompleteSequenceKey, proxyTransaction);
        }
    }
}
