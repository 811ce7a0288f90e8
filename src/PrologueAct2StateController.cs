/*
 * Drives Act 2 of the prologue by listening for game messages and playing scripted sequences
 * through SequenceManager at set moments, such as the local player's first turn, first quest,
 * second settlement capture or entering a peril. Most handlers are registered in Awake and remove
 * themselves the first time their condition holds. Some register the next handler in a chain: end
 * of first turn leads to second turn start, first quest to second quest, and peril start to the
 * card-affecting state finishing. A _currentState value, moved forward one step at a time by
 * AdvanceToNextState, decides which sequences the AI and NPC turn hooks and the action-point
 * handler play. Handlers given a transaction either hand it on to PlaySequence, complete it
 * themselves or leave it untouched.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Combat;
using static RaldeRa.ArmelloEngine.Combat.Message;
using static RaldeRa.ArmelloEngine.LocalPlayer.Message;
using static RaldeRa.ArmelloEngine.PerilChallenge.Message;
using static RaldeRa.ArmelloEngine.Player.Message;
using static RaldeRa.ArmelloEngine.QuestManager.Message;
using static RaldeRa.ArmelloEngine.Tile.Message;
using static RaldeRa.ArmelloEngine.TileEncounter.Message;
using RaldeRa.ArmelloUnity;
using static RaldeRa.ArmelloUnity.CardAffectingPlayerState.Message;
using static RaldeRa.ArmelloUnity.PerilsManager.Message;
using static RaldeRa.ArmelloUnity.PerilsMenuVisualizeState.Message;
using static RaldeRa.ArmelloUnity.PlayerInput.Message;
using static RaldeRa.ArmelloUnity.QuestController.Message;
using static RaldeRa.ArmelloUnity.UIQuestRumoursPanel.Message;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

/// <summary>
/// Overrides Awake, AdvanceToNextState and the AI and NPC turn hooks of PrologueStateController,
/// and adds its own message handlers.
/// </summary>
public class PrologueAct2StateController
  : PrologueStateController
{
    /// <summary>
    /// Sequence keys passed to SequenceManager.PlaySequence; each one is the path of a scripted
    /// sequence.
    /// </summary>
    public const string PrologueAct2OpeningSequenceKey                              = "Prologue/Act2/Act2_00_OpeningSequence";
    public const string PrologueAct2FirstKingsGuardCombatEndSequenceKey             = "Prologue/Act2/Act2_01_FirstKingsGuardCombatEndSequence"; 
    public const string PrologueAct2FirstLocalPlayerTurnSequenceKey                 = "Prologue/Act2/Act2_01_FirstLocalPlayerTurnSequence"; 
    public const string PrologueAct2FirstLocalPlayerRumourSequenceKey               = "Prologue/Act2/Act2_01_FirstLocalPlayerRumourSequence"; 
    public const string PrologueAct2LocalPlayerQuestSpawnedSequenceKey              = "Prologue/Act2/Act2_01_LocalPlayerQuestSpawnedSequence"; 
    public const string PrologueAct2DepletedActionPointsSequenceKey                 = "Prologue/Act2/Act2_02_DepletedActionPointsSequence"; 
    public const string PrologueAct2EndFirstTurnSequenceKey                         = "Prologue/Act2/Act2_03_EndFirstLocalPlayerTurnSequence"; 
    
    public const string PrologueAct2SecondTurnStartTurnKingsGuard1SequenceKey       = "Prologue/Act2/Act2_04_SecondTurnStartTurnKingsGuard1"; 
    public const string PrologueAct2SecondTurnEndTurnKingsGuard2SequenceKey         = "Prologue/Act2/Act2_05_SecondTurnEndTurnKingsGuard2"; 
    public const string PrologueAct2SecondTurnEndTurnThaneSequenceKey               = "Prologue/Act2/Act2_06_SecondTurnEndTurnThane"; 
    public const string PrologueAct2SecondLocalPlayerTurnSequenceKey                = "Prologue/Act2/Act2_07_SecondLocalPlayerTurn"; 
    public const string PrologueAct2CompleteFirstQuestSequenceKey                   = "Prologue/Act2/Act2_08_CompleteFirstQuestSequence"; 
    public const string PrologueAct2SecondTurnDepletedActionPointsSequenceKey       = "Prologue/Act2/Act2_08_SecondTurnDepletedActionPointsSequence";
    public const string PrologueAct2Stage2StartTurnThaneSequenceKey                 = "Prologue/Act2/Act2_10_Stage2StartTurnThane";  
    public const string PrologueAct2Stage2EndTurnThaneSequenceKey                   = "Prologue/Act2/Act2_11_Stage2EndTurnThane";  
    public const string PrologueAct2Stage2FirstLocalPlayerTurnSequenceKey           = "Prologue/Act2/Act2_12_Stage2FirstLocalPlayerTurn";
    public const string PrologueAct2LocalPlayerEncounterPerilSequenceKey            = "Prologue/Act2/Act2_13_LocalPlayerEncounterPeril";
    public const string PrologueAct2LocalPlayerFailPerilSequenceKey                 = "Prologue/Act2/Act2_13_LocalPlayerFailPeril";
    public const string PrologueAct2InitialPerilSequenceKey                         = "Prologue/Act2/Act2_Peril_00_InitialSequence";
    public const string PrologueAct2StartBurndownTimerSequenceKey                   = "Prologue/Act2/Act2_Peril_05_StartBurndownTimerSequence";
    /// <summary>
    /// These two are format templates. CardTips and LoadoutItemTips fill {0} with an AssetIdString,
    /// so an id of ABC yields "Prologue/Act2/Act2_LoadoutCommsABCSequence".
    /// </summary>
    public const string PrologueAct2LoadoutCommsSequenceKey                         = "Prologue/Act2/Act2_LoadoutComms{0}Sequence";
    public const string PrologueAct2CardCommsSequenceKey                            = "Prologue/Act2/Act2_CardComms{0}Sequence";
    public const string PrologueAct2CaptureSecondSettlementSequenceKey              = "Prologue/Act2/Act2_14_CaptureSecondSettlement";
    public const string PrologueAct2CompleteSecondQuestSequenceKey                  = "Prologue/Act2/Act2_15_CompleteSecondQuestSequence";

    public const string PrologueAct2CompleteSequenceKey                             = "Prologue/Act2/Act2_16_CompleteSequence";
    public const string PrologueAct2OutroSequenceKey                                = "Prologue/Act2/Act2_20_OutroSequence";

    public const string PrologueAct2AdjacentToPerilSequenceKey                      = "Prologue/Act2/Act2_AdjacentToPerilSequence";
    public const string PrologueAct2AttemptEnterDungeonSequenceKey                  = "Prologue/Act2/Act2_AttemptEnterDungeonSequence";
    public const string PrologueAct2AttemptAttackKingsGuardSequenceKey              = "Prologue/Act2/Act2_AttemptAttackKingsGuardSequence";
    public const string PrologueAct2AttemptAttackThaneSequenceKey                   = "Prologue/Act2/Act2_AttemptAttackThaneSequence";
    public const string PrologueAct2AttemptEnterPalaceSequenceKey                   = "Prologue/Act2/Act2_AttemptEnterPalaceSequence";
    
    /// <summary>
    /// Current tutorial step. It starts at Intro in Awake and only moves forward, one enum value
    /// per AdvanceToNextState call. OnStartAINPCTurn, OnEndAINPCTurn and OnDepletedActionPoints
    /// branch on it.
    /// </summary>
    private PrologueAct2State _currentState;

    /// <summary>
    /// Registers the first listeners of the act. Handlers that must act only later check
    /// _currentState or the local player themselves, and a few further listeners are added only
    /// from inside other handlers.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        _currentState = PrologueAct2State.Intro;
        // Listens for the first combat end; the handler removes itself after one call.
        MessageRegister.Add<RaldeRa.ArmelloEngine.Combat.Message.End, CombatResult>(OnFirstKingsGuardCombatEnd);
        MessageRegister.Add<StartTurn, RaldeRa.ArmelloEngine.Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);
        MessageRegister.Add<EndTurn, RaldeRa.ArmelloEngine.Player>(OnEndFirstLocalPlayerTurn);
        MessageRegister.Add<RumourCardsShown>(OnLocalPlayerFirstRumour);
        // The StartTurn, EndTurn and QuestSpawned handlers are registered with Player in some
        // places and the fully qualified RaldeRa.ArmelloEngine.Player in others. Removal must use
        // the same type arguments as the Add call to match the registration.
        MessageRegister.Add<QuestSpawned, RaldeRa.ArmelloEngine.Player, SimpleTransaction>(QuestSpawned);
        // This is the first of two separate listeners on TileEncounter End, for action-point
        // prompts. The one below checks peril adjacency, and each runs on every encounter end
        // until it removes itself.
        MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.End, RaldeRa.ArmelloEngine.TileEncounter, SimpleTransaction>(OnDepletedActionPoints);
        MessageRegister.Add<CompleteQuest, Quest>(OnCompleteFirstQuest);
        MessageRegister.Add<SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSecondSettlement);
        MessageRegister.Add<InteractivePerilChallengeStart>(OnLocalPlayerEncounterPeril);
        MessageRegister.Add<ReadyToVisualize,RaldeRa.ArmelloEngine.SimpleTransaction>(OnPerilReadyToVisualize);
        MessageRegister.Add<LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction>(LoadoutItemTips);
        MessageRegister.Add<CardVisualizationComplete, Card, SimpleTransaction>(CardTips);
        MessageRegister.Add<BurnCards, SimpleTransaction>(PrepareToRollDiceSequence);
        MessageRegister.Add<RaldeRa.ArmelloEngine.TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnCheckAdjacentToQuestPeril);
        // ProloguePrepareToMove lets this controller step in before moves onto palace, dungeon,
        // King's Guard or hero tiles.
        MessageRegister.Add<ProloguePrepareToMove, Tile, SimpleTransaction<bool>>(OnPrepareToMove);
    }

    /// <summary>
    /// The checks run in order: palace category, dungeon type, King's Guard occupant, then hero
    /// occupant. The first match wins, so a palace tile with a creature on it gets the palace
    /// sequence. For any other tile the transaction is left untouched.
    /// </summary>
    private void OnPrepareToMove(Tile tile, SimpleTransaction<bool> moveTransaction)
    {
        if (tile.Category == TileCategory.Palace)
        {
            // The transaction is accepted before the sequence starts. The lambda delivers the
            // result false only when the sequence's own completion transaction runs, after the
            // dialogue ends.
            moveTransaction.Accept();
            SimpleTransaction playSequenceTransaction = SimpleTransaction.Create(() => moveTransaction.Complete( false));
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2AttemptEnterPalaceSequenceKey, playSequenceTransaction); 
        }
        else if (tile.Type == TileType.Dungeon)
        {
            moveTransaction.Accept();
            SimpleTransaction playSequenceTransaction = SimpleTransaction.Create(() => moveTransaction.Complete( false));
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2AttemptEnterDungeonSequenceKey, playSequenceTransaction);
        }
        else if (tile.GetCreature() is KingsGuard)
        {
            moveTransaction.Accept();
            SimpleTransaction playSequenceTransaction = SimpleTransaction.Create(() => moveTransaction.Complete( false));
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2AttemptAttackKingsGuardSequenceKey, playSequenceTransaction);
            
        }
        else if (tile.GetCreature() is Hero)
        {
            moveTransaction.Accept();
            SimpleTransaction playSequenceTransaction = SimpleTransaction.Create(() => moveTransaction.Complete( false));
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2AttemptAttackThaneSequenceKey, playSequenceTransaction);
        }
    }

    private void OnLocalPlayerFirstRumour()
    {
        // One-shot: removed on the first RumourCardsShown, with no check of whose rumour cards
        // were shown.
        MessageRegister.Remove<RumourCardsShown>(OnLocalPlayerFirstRumour);
        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2FirstLocalPlayerRumourSequenceKey);
    }

    private void QuestSpawned(Player player, SimpleTransaction onCompleteTransaction)
    {
        // QuestSpawned messages for other players are ignored and keep the handler registered, so
        // only the local player's first spawned quest plays the sequence. The transaction is not
        // touched here.
        if (player == Game.Instance.LocalPlayer)
        { 
            MessageRegister.Remove<QuestSpawned, Player, SimpleTransaction>(QuestSpawned);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2LocalPlayerQuestSpawnedSequenceKey);
        }
    }

    private void OnEndFirstLocalPlayerTurn(Player player)
    {
        if (player == Game.Instance.LocalPlayer)
        { 
            // Swaps this one-shot end-of-turn listener for a start-of-turn listener, so the local
            // player's next StartTurn is treated as the second turn.
            MessageRegister.Remove<EndTurn, Player>(OnEndFirstLocalPlayerTurn);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2EndFirstTurnSequenceKey); 
            MessageRegister.Add<StartTurn, Player, SimpleTransaction>(OnSecondLocalPlayerTurn);
        }
    }

    private void OnSecondLocalPlayerTurn(Player player, SimpleTransaction onCompleteTransaction)
    {
        if (player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<StartTurn, Player, SimpleTransaction>(OnSecondLocalPlayerTurn);
            // The start-turn transaction is handed to the sequence rather than completed here.
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2SecondLocalPlayerTurnSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Added only when AdvanceToNextState leaves Stage2EndTurnThane. It fires on the local player's
    /// first action after that state and then removes itself.
    /// </summary>
    private void OnStage2FirstLocalPlayerTurn()
    {
        MessageRegister.Remove<RaldeRa.ArmelloEngine.LocalPlayer.Message.TakeAction>(OnStage2FirstLocalPlayerTurn);
        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2Stage2FirstLocalPlayerTurnSequenceKey);
    }

    /// <summary>
    /// Unity calls Start once after Awake, so the opening sequence begins only after all the
    /// listeners above are registered.
    /// </summary>
    public void Start() 
    {
        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2OpeningSequenceKey);
    }

    /// <summary>
    /// Only leaving Stage2EndTurnThane has a side effect. The other listed cases, and any state not
    /// listed, fall straight through to the increment.
    /// </summary>
    public override void AdvanceToNextState()
    {
        switch (_currentState)
        {
          case PrologueAct2State.Intro:
              break;
          case PrologueAct2State.FirstLocalPlayerTurn:
              break;
          case PrologueAct2State.EndFirstTurn:
              break;
          case PrologueAct2State.SecondTurnStartTurnFirstKingsGuard:
              break;
          case PrologueAct2State.SecondTurnEndTurnSecondKingsGuard:
              break;
          case PrologueAct2State.Stage2EndTurnThane:
              MessageRegister.Add<RaldeRa.ArmelloEngine.LocalPlayer.Message.TakeAction>(OnStage2FirstLocalPlayerTurn);
              break;

        }
        // Moves to the next value in PrologueAct2State's declared order, so reordering or
        // inserting enum members changes the progression.
        _currentState = _currentState + 1;
        Log.Trace(LogTag.Sequence, "PROGRESSION: Act1 progressed to state: {0}", _currentState);
    }

    /// <summary>
    /// Each branch needs both a matching state and a matching turn-taker type. For example, in
    /// Stage2StartTurnThane a King's Guard turn start plays nothing and only an AIPlayer turn plays
    /// the Thane sequence. When nothing matches, the transaction is left untouched.
    /// </summary>
    public override void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction)
    {
        if (_currentState == PrologueAct2State.SecondTurnStartTurnFirstKingsGuard)
        {
            if (turnTaker is KingsGuard)
            {
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2SecondTurnStartTurnKingsGuard1SequenceKey, onCompleteTransaction);
            }
        }
        else if (_currentState == PrologueAct2State.Stage2StartTurnThane)
        {
            if (turnTaker is AIPlayer)
            {
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2Stage2StartTurnThaneSequenceKey, onCompleteTransaction);
            }
        }
        else if (_currentState == PrologueAct2State.Complete)
        {
            if (turnTaker is King)
            {
                // The King's transaction is accepted but not handed to the sequence. Instead the
                // sequence's completion transaction chains the outro, so it plays once the
                // complete sequence ends.
                onCompleteTransaction.Accept();
                SimpleTransaction playSequenceTransaction = SimpleTransaction.Create(() => MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2OutroSequenceKey));
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2CompleteSequenceKey, playSequenceTransaction);
            }
        }
    }

    public override void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction)
    {
        // In this state the end of any turn-taker's turn advances the state. There is no type
        // check, and the transaction is not touched.
        if (_currentState == PrologueAct2State.SecondTurnEndTurnFirstKingsGuard)
        {
            AdvanceToNextState();
        }
        else if (_currentState == PrologueAct2State.SecondTurnEndTurnSecondKingsGuard)
        {
            if (turnTaker is KingsGuard)
            {
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2SecondTurnEndTurnKingsGuard2SequenceKey, onCompleteTransaction);
            }
        }
        else if (_currentState == PrologueAct2State.SecondTurnEndTurnThane)
        {
            if (turnTaker is AIPlayer)
            {
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2SecondTurnEndTurnThaneSequenceKey, onCompleteTransaction);
            }
        }
        else if (_currentState == PrologueAct2State.Stage2EndTurnThane)
        {
            if (turnTaker is AIPlayer)
            {
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2Stage2EndTurnThaneSequenceKey, onCompleteTransaction);
            }
        }
    }

    /// <summary>
    /// Fires on the first combat End message of any combat, with no check of participants or
    /// result, and removes itself.
    /// </summary>
    private void OnFirstKingsGuardCombatEnd(CombatResult result)
    {
        MessageRegister.Remove<RaldeRa.ArmelloEngine.Combat.Message.End, CombatResult>(OnFirstKingsGuardCombatEnd);
        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2FirstKingsGuardCombatEndSequenceKey);
    }

    private void OnLocalPlayerStartFirstTurn(RaldeRa.ArmelloEngine.Player player, SimpleTransaction onCompleteTransaction)
    {
        if (player == Game.Instance.LocalPlayer)
        {
            // Removed with the same fully qualified type arguments used in Awake.
            MessageRegister.Remove<StartTurn, RaldeRa.ArmelloEngine.Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2FirstLocalPlayerTurnSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Both branches need the local hero to end an encounter with zero action points; the second
    /// branch also needs an active quest.
    /// </summary>
    private void OnDepletedActionPoints(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction)
    {
        if (_currentState == PrologueAct2State.EndFirstTurn)
        {
            if ((tileEncounter.Creature == Game.Instance.LocalPlayer.Hero) && 
                tileEncounter.Creature.CreatureStats.ActionPoints == 0)
            {
                // The encounter transaction is completed right after the sequence starts, so the
                // encounter does not wait for it. The handler stays registered, so this can play
                // again each time the condition holds while in EndFirstTurn.
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2DepletedActionPointsSequenceKey);
                onCompleteTransaction.AcceptAndComplete();
            }
        }
        else if (_currentState == PrologueAct2State.WaitForQuestComplete)
        {
            if ((tileEncounter.Creature == Game.Instance.LocalPlayer.Hero) && 
                tileEncounter.Creature.CreatureStats.ActionPoints == 0 &&
                Game.Instance.LocalPlayerQuestData.ActiveQuest != null)
            {
                // In WaitForQuestComplete the handler removes itself, so this later prompt plays
                // once. After that the EndFirstTurn branch can no longer fire either.
                MessageRegister.Remove<RaldeRa.ArmelloEngine.TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnDepletedActionPoints);
                
                MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(
                    PrologueAct2SecondTurnDepletedActionPointsSequenceKey);
                
                onCompleteTransaction.AcceptAndComplete();
            }
        }
    }

    private void OnCompleteFirstQuest(Quest quest)
    {
        if (quest.Player == Game.Instance.LocalPlayer)
        {
            // Chains to the second-quest handler, so the local player's next completed quest plays
            // the second-quest sequence instead of this one.
            MessageRegister.Remove<CompleteQuest, Quest>(OnCompleteFirstQuest);
            MessageRegister.Add<CompleteQuest, Quest>(OnCompleteSecondQuest);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2CompleteFirstQuestSequenceKey);
        }
    }

    private void OnCaptureSecondSettlement(Tile tile, SettlementStateData settlementStateData, SettlementOwnerChangeSource ownerChangeSource, SimpleTransaction onCompleteTransaction)
    {
       // Example: capturing a first settlement gives a count of 1 and is ignored, while the
       // capture that brings the local hero's count to 2 or more plays the sequence. Settlements
       // whose new owner is not the local hero never match.
       if (settlementStateData.Owner == Game.Instance.LocalPlayer.Hero &&
           Game.Instance.TileManager.OwnedSettlementCount(Game.Instance.LocalPlayer.Hero) >= 2)
        {
            MessageRegister.Remove<SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnCaptureSecondSettlement);

            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(
                PrologueAct2CaptureSecondSettlementSequenceKey, onCompleteTransaction);
        }
    }

    private void OnCompleteSecondQuest(Quest quest)
    {
        if (quest.Player == Game.Instance.LocalPlayer)
        {
            MessageRegister.Remove<CompleteQuest, Quest>(OnCompleteSecondQuest);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2CompleteSecondQuestSequenceKey);
        }
    }

    /// <summary>
    /// Runs after every encounter end of the local player's creature until the active quest's tile
    /// is adjacent and holds a peril. The trans parameter is not used.
    /// </summary>
    private void OnCheckAdjacentToQuestPeril(TileEncounter tileEncounter, SimpleTransaction trans)
    {
        if(tileEncounter.Creature == Game.Instance.LocalPlayer.Creature)
        {
            var quest = Game.Instance.LocalPlayerQuestData.ActiveQuest;
            if(quest != null)
            {
                var adjacentTiles = Game.Instance.TileManager.GetAdjacentTiles(tileEncounter.Creature.MapPos);
                foreach( var adjacentTile in adjacentTiles)
                {
                    if(adjacentTile == quest.Tile && adjacentTile.HasPeril())
                    {
                        // After removal the loop keeps going, but only a tile equal to quest.Tile
                        // can match.
                        MessageRegister.Remove<RaldeRa.ArmelloEngine.TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnCheckAdjacentToQuestPeril);
                        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2AdjacentToPerilSequenceKey);
                    }
                }
            }
        }
    }

    private void OnLocalPlayerEncounterPeril()
    {
        if (Game.Instance.LocalPlayerInPeril)
        {
            MessageRegister.Remove<InteractivePerilChallengeStart>(OnLocalPlayerEncounterPeril);
            // The follow-up is registered here, so the fail-peril prompt can only play after the
            // local player has entered a peril.
            MessageRegister.Add<StateFinished, SimpleTransaction>(OnCardAffectingPlayerFinished);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2LocalPlayerEncounterPerilSequenceKey);
        }
    }

    private void OnCardAffectingPlayerFinished(SimpleTransaction onCompleteTransaction)
    {
        // One-shot: the first StateFinished after that point plays the fail sequence and hands it
        // the transaction, with no check of the state's outcome.
        MessageRegister.Remove<StateFinished, SimpleTransaction>(OnCardAffectingPlayerFinished);
        MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2LocalPlayerFailPerilSequenceKey, onCompleteTransaction);
    }
  
    private void OnPerilReadyToVisualize(SimpleTransaction onCompleteTransaction)
    {
        // Does nothing when no peril challenge is active or the local player is not in it, and
        // leaves the transaction untouched in that case.
        if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
        {
            MessageRegister.Remove<ReadyToVisualize,RaldeRa.ArmelloEngine.SimpleTransaction>(OnPerilReadyToVisualize);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2InitialPerilSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Not removed, so every card visualized during the local player's peril plays its own
    /// sequence, with the key built from the card's AssetIdString.
    /// </summary>
    private void CardTips(Card card, SimpleTransaction onCompleteTransaction)
    {
        if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
        {
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(string.Format(PrologueAct2CardCommsSequenceKey, card.AssetIdString), onCompleteTransaction);
        }
    }

    /// <summary>
    /// Works like CardTips but uses the loadout template and the item's AssetIdString, and is
    /// likewise never removed.
    /// </summary>
    private void LoadoutItemTips(LoadoutItem loadoutItem, SimpleTransaction onCompleteTransaction)
    {
        if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril) 
        {
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(string.Format(PrologueAct2LoadoutCommsSequenceKey, loadoutItem.AssetIdString), onCompleteTransaction);
        }
    }

    /// <summary>
    /// One-shot on the first BurnCards during the local player's peril; the transaction is not used
    /// here.
    /// </summary>
    private void PrepareToRollDiceSequence(SimpleTransaction trans)
    {
        if (Game.Instance.ActivePerilChallenge != null && Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
        {
            MessageRegister.Remove<BurnCards, SimpleTransaction>(PrepareToRollDiceSequence);
            MonoBehaviourSingleton<SequenceManager>.Instance.PlaySequence(PrologueAct2StartBurndownTimerSequenceKey);
        }
    }
}
