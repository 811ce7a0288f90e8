/*
 * Runs the third prologue chapter's tutorial by listening for game messages and playing named
 * sequences through SequenceManager at set points. Awake registers the entry handlers, and most of
 * them remove themselves once they fire for the local player, so each of those tutorial beats
 * plays once. Some handlers register the next one in a chain: first quest completed leads to
 * second quest spawned, and AI quest completed leads to the AI King's Declaration, then the
 * player's, then the selection. The turn overrides read _currentState, which only moves forward
 * through AdvanceToNextState. Handlers either pass the transaction they received on to
 * PlaySequence or pass null.
 */
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;

public class PrologueAct3StateController : PrologueStateController {

    /// <summary>
    /// Sequence asset keys passed to SequenceManager.PlaySequence; each is used by exactly one
    /// handler below.
    /// </summary>
    public const string PrologueAct3OpeningSequenceKey = "Prologue/Act3/Act3_00_OpeningSequence";
    public const string PrologueAct3FirstKingTurnSequenceKey = "Prologue/Act3/Act3_01_FirstKingTurnSequence";
    public const string PrologueAct3FirstLocalPlayerTurnSequenceKey = "Prologue/Act3/Act3_02_FirstLocalPlayerTurnSequence";
    public const string PrologueAct3FirstLocalPlayerRumourSequenceKey = "Prologue/Act3/Act3_03_FirstLocalPlayerRumourSequence";
    public const string PrologueAct3LocalPlayerQuestSpawnedSequenceKey = "Prologue/Act3/Act3_04_LocalPlayerQuestSpawnedSequence";
    public const string PrologueAct3FirstExploreZoomSequenceKey = "Prologue/Act3/Act3_05_FirstExploreZoomSequence";
    public const string PrologueAct3FirstExploreSequenceKey = "Prologue/Act3/Act3_06_FirstExploreSequence";
    public const string PrologueAct3AICompleteQuestSequenceKey = "Prologue/Act3/Act3_07_AICompleteQuestSequence";
    public const string PrologueAct3AIEndTurnSequenceKey = "Prologue/Act3/Act3_08_AIEndTurnSequence";
    public const string PrologueAct3StartFirstCardDrawSequenceKey = "Prologue/Act3/Act3_09_StartFirstCardDrawSequence";
    public const string PrologueAct3CompleteFirstQuestSequenceKey = "Prologue/Act3/Act3_10_CompleteFirstQuestSequence";
    public const string PrologueAct3LocalPlayerSecondQuestSpawnedSequenceKey = "Prologue/Act3/Act3_11_LocalPlayerSecondQuestSpawnedSequence";
    public const string PrologueAct3AIKingsDecSequenceKey = "Prologue/Act3/Act3_11_AIKingsDecSequence";
    public const string PrologueAct3PrepPlayerKingsDecSequenceKey = "Prologue/Act3/Act3_12_PrepPlayerKingsDecSequence";
    public const string PrologueAct3PlayerKingsDecSequenceKey = "Prologue/Act3/Act3_12_PlayerKingsDecSequence";
    public const string PrologueAct3KingsDecSelectedSequenceKey = "Prologue/Act3/Act3_12_PlayerKingsDecSelectedSequence";
    public const string PrologueAct3CompleteSequenceKey = "Prologue/Act3/Act3_13_CompleteSequence";

    public const string PrologueAct3FirstDuskSequenceKey = "Prologue/Act3/Act3_FirstDuskSequence";  
    
    public const string PrologueAct3OutroSequenceKey = "Prologue/Act3/Act3_20_OutroSequence";

    public const string PrologueAct3GainPrestigeLeadSequenceKey = "Prologue/Act3/Act3_GainPrestigeLeadSequence";
    public const string PrologueAct3PrestigeHelperSequenceKey = "Prologue/Act3/Act3_PrestigeHelperSequence";
    public const string PrologueAct3SettlementTerrorisedSequenceKey = "Prologue/Act3/Act3_SettlementTerrorisedSequence";

    public const string PrologueAct3AttemptEnterPalaceSequenceKey = "Prologue/Act3/Act3_AttemptEnterPalaceSequence";
    
    /// <summary>
    /// Set to Intro in Awake and changed only by AdvanceToNextState; OnStartAINPCTurn and
    /// OnEndAINPCTurn compare it to pick which sequence to play.
    /// </summary>
    PrologueAct3State _currentState;

    /// <summary>
    /// Counts the local player's start-of-turn tile encounters that happen while a prestige leader
    /// exists. It is never reset in this class.
    /// </summary>
    int _prestigeRaceTurnCount;

    /// <summary>
    /// Set only when the terrorised-settlement sequence actually plays, so Kings Guard turns keep
    /// being checked until one qualifies.
    /// </summary>
    bool _haveShownTerroriseSequence;

    /// <summary>
    /// Only the entry handlers are registered here. OnAICompleteQuest, SecondQuestSpawned and the
    /// King's Declaration handlers are added later by other handlers as the chapter unfolds.
    /// </summary>
    protected override void Awake() {
        base.Awake();
        _currentState = PrologueAct3State.Intro;

        // Receives every StartTurn until the local player's first turn; that handler then removes
        // itself.
        MessageRegister.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);

        MessageRegister.Add<UIQuestRumoursPanel.Message.RumourCardsShown>(OnLocalPlayerFirstRumour);

        MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnCompleteFirstQuest);

        MessageRegister.Add<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(QuestSpawned);

        MessageRegister.Add<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);
        MessageRegister.Add<ExploreIconTweenController.Message.PrepareToStartExplore, Hero, SimpleTransaction>(OnPrepareToStartExplore);

        MessageRegister.Add<DayNightDial.Message.CompleteDayNightDialFlip, SimpleTransaction>(OnFirstDusk);

        MessageRegister.Add<CardDrawGameState.Message.SlideInComplete, SimpleTransaction>(OnCardDrawReady);

        MessageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>(OnLocalPlayerTileEncounterEnd);

        MessageRegister.Add<Game.Message.NewPrestigeLeader, Player>(OnNewPrestigeLeader);

        MessageRegister.Add<PlayerInput.Message.ProloguePrepareToMove, Tile, SimpleTransaction<bool>>(OnPrepareToMove);
    }

    /// <summary>
    /// Only moves onto a Palace tile are handled; for other tiles the move transaction is left
    /// untouched here. For a Palace, the transaction is accepted and only completed, with false,
    /// from the callback of the palace sequence's own transaction.
    /// </summary>
    void OnPrepareToMove(Tile tile, SimpleTransaction<bool> moveTransaction) {
        if (tile.Category == TileCategory.Palace) {
            moveTransaction.Accept();
            SimpleTransaction sequenceCompleteTransaction = SimpleTransaction.Create(
                () => {
                    moveTransaction.Complete(false);
                }
            );

            SequenceManager.Instance.PlaySequence(PrologueAct3AttemptEnterPalaceSequenceKey, sequenceCompleteTransaction);
        }
    }

    /// <summary>
    /// Has no once-only flag, so the sequence plays each time the local player becomes prestige
    /// leader. No transaction is passed.
    /// </summary>
    void OnNewPrestigeLeader(Player player) {
        if (player == Game.Instance.LocalPlayer) {
            SequenceManager.Instance.PlaySequence(PrologueAct3GainPrestigeLeadSequenceKey);
        }
    }

    /// <summary>
    /// Unity calls Start after Awake, so every handler above is registered before the opening
    /// sequence plays.
    /// </summary>
    public void Start() {
        SequenceManager.Instance.PlaySequence(PrologueAct3OpeningSequenceKey, null);
    }
    
    /// <summary>
    /// Call to progress the state
    /// </summary>
    public override void AdvanceToNextState() {
        // Steps to the next numeric value of the enum, so the declaration order of
        // PrologueAct3State's members defines the chapter's order of states.
        _currentState = _currentState + 1;

        Log.Trace(LogTag.Sequence, "PROGRESSION: Act3 progressed to state: {0}", _currentState);
    }

    /// <summary>
    /// Starting King's Turn
    /// </summary>
    public override void OnStartAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction) {
        // Only King turns are handled. In FirstKingTurn the first-king sequence plays. In any
        // other state the prep sequence plays only when the local player leads prestige; otherwise
        // onCompleteTransaction is not touched here.
        if(turnTaker is King) {
            if(_currentState == PrologueAct3State.FirstKingTurn) {
                SequenceManager.Instance.PlaySequence(PrologueAct3FirstKingTurnSequenceKey, onCompleteTransaction);
            } else {
                if(Game.Instance.LocalPlayer == Game.Instance.PrestigeLeader) {
                    SequenceManager.Instance.PlaySequence(PrologueAct3PrepPlayerKingsDecSequenceKey, onCompleteTransaction);
                }
            }
        }
    }
    
    /// <summary>
    /// Ending AI NPC turn
    /// </summary>
    public override void OnEndAINPCTurn(ITurnTaker turnTaker, SimpleTransaction onCompleteTransaction) {
        // AI players get the end-turn sequence only while the state is AIEndTurn.
        if(turnTaker is AIPlayer) {
            if(_currentState == PrologueAct3State.AIEndTurn) {
                SequenceManager.Instance.PlaySequence(PrologueAct3AIEndTurnSequenceKey, onCompleteTransaction);
            }
        } else if(turnTaker is King) {
            // At Complete, turn processing is disabled and the transaction is accepted. The
            // Complete sequence then plays, and the outro is chained to start from its
            // transaction's callback.
            if(_currentState == PrologueAct3State.Complete) {
                Game.Instance.TurnManager.Enabled = false;
                onCompleteTransaction.Accept();
                SimpleTransaction outroTransaction = SimpleTransaction.Create(
                    () => { 
                        SequenceManager.Instance.PlaySequence(PrologueAct3OutroSequenceKey, null);
                    }
                );

                SequenceManager.Instance.PlaySequence(PrologueAct3CompleteSequenceKey, outroTransaction);
            }
        } else if(turnTaker is KingsGuard) {
            // Plays at most once per chapter, and only if a Kings Guard ends its turn on a
            // terrorised settlement. The creature is cast to Placeable to read its tile.
            if(!_haveShownTerroriseSequence) {
                Tile tile = ((Placeable)turnTaker.Creature).GetTile();
                // Both checks must hold: the tile must be a settlement and its settlement data
                // must say it is terrorised.
                if(tile.Type == TileType.Settlement && tile.SettlementStateData.Terrorised) {
                    SequenceManager.Instance.PlaySequence(PrologueAct3SettlementTerrorisedSequenceKey, onCompleteTransaction);
                    _haveShownTerroriseSequence = true;
                }
            }
        }
    }

    /// <summary>
    /// Other players' StartTurn messages are ignored, and the handler stays registered until the
    /// local player's first turn.
    /// </summary>
    void OnLocalPlayerStartFirstTurn(Player player, SimpleTransaction onCompleteTransaction) {
        if(player == Game.Instance.LocalPlayer) {
            MessageRegister.Remove<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartFirstTurn);
            
            // Registered here rather than in Awake, so any AI quest completion before the local
            // player's first turn is ignored.
            MessageRegister.Add<QuestManager.Message.CompleteQuest, Quest>(OnAICompleteQuest);
            SequenceManager.Instance.PlaySequence(PrologueAct3FirstLocalPlayerTurnSequenceKey, onCompleteTransaction);
        }
    }

    /// <summary>
    /// Runs only once a prestige leader exists, and counts start-of-turn encounters for the local
    /// creature only. At counts of 4, 6, 8 and so on, the helper sequence plays if the local player
    /// is not the leader. For example, count 3 plays nothing, count 4 with an AI leading plays it,
    /// and count 5 plays nothing.
    /// </summary>
    void OnLocalPlayerTileEncounterEnd(TileEncounter tileEncounter, SimpleTransaction onCompleteTransaction) {
        if(Game.Instance.PrestigeLeader != null) {
            if(tileEncounter.Creature == Game.Instance.LocalPlayer.Creature && tileEncounter.EncounterType == TileEncounterType.StartTurn) {
                _prestigeRaceTurnCount++;
                if(_prestigeRaceTurnCount >= 4 && _prestigeRaceTurnCount % 2 == 0) {
                    // The `as` cast gives null for a turn taker that is not a Player, and null
                    // never equals the non-null leader checked above.
                    if(tileEncounter.Creature.GetTurnTaker() as Player != Game.Instance.PrestigeLeader) {
                        SequenceManager.Instance.PlaySequence(PrologueAct3PrestigeHelperSequenceKey);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Player has looked at Rumours
    /// </summary>
    void OnLocalPlayerFirstRumour() {
        // Removed without checking who opened the panel, so only the first time rumour cards are
        // shown triggers this.
        MessageRegister.Remove<UIQuestRumoursPanel.Message.RumourCardsShown>(OnLocalPlayerFirstRumour);
        SequenceManager.Instance.PlaySequence(PrologueAct3FirstLocalPlayerRumourSequenceKey, null);
    }
    
    /// <summary>
    /// Player has completed their Quest
    /// </summary>
    void OnCompleteFirstQuest(Quest quest) {
        // This shares the CompleteQuest message with OnAICompleteQuest. AI completions are ignored
        // here, and the handler stays registered until the local player completes a quest.
        if(quest.Player == Game.Instance.LocalPlayer) {
            MessageRegister.Remove<QuestManager.Message.CompleteQuest, Quest>(OnCompleteFirstQuest);
            // Listening for the second quest starts only now, so a quest spawned before the first
            // completion does not count as the second.
            MessageRegister.Add<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(SecondQuestSpawned);
            SequenceManager.Instance.PlaySequence(PrologueAct3CompleteFirstQuestSequenceKey, null);
        }
    }

    /// <summary>
    /// Player second Quest has spawned
    /// </summary>
    void SecondQuestSpawned(Player player, SimpleTransaction onCompleteTransaction) {
        // The spawn transaction is not passed on; the sequence gets null.
        if(player == Game.Instance.LocalPlayer) {
            MessageRegister.Remove<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(SecondQuestSpawned);
            SequenceManager.Instance.PlaySequence(PrologueAct3LocalPlayerSecondQuestSpawnedSequenceKey, null);
        }
    }

    /// <summary>
    /// Player's Quest has spawned
    /// </summary>
    void QuestSpawned(Player player, SimpleTransaction onCompleteTransaction) {
        // Handles the local player's first quest spawn from Awake. The spawn transaction is not
        // forwarded.
        if(player == Game.Instance.LocalPlayer) {
            MessageRegister.Remove<QuestController.Message.QuestSpawned, Player, SimpleTransaction>(QuestSpawned);
            SequenceManager.Instance.PlaySequence(PrologueAct3LocalPlayerQuestSpawnedSequenceKey, null);
        }
    }

    /// <summary>
    /// Fires on the local hero's first explore. The zoom sequence gets null, and the Begin
    /// transaction is not touched here.
    /// </summary>
    void OnExploreBegin(Hero hero, ExploreOutcome[] outcomeArray, SimpleTransaction transaction) {
        if(hero == Game.Instance.LocalPlayer.Hero) { 
            MessageRegister.Remove<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);
            SequenceManager.Instance.PlaySequence(PrologueAct3FirstExploreZoomSequenceKey, null);
        }
    }

    /// <summary>
    /// Unlike OnExploreBegin, the transaction given here is handed on to the sequence.
    /// </summary>
    void OnPrepareToStartExplore(Hero hero, SimpleTransaction prepareToStartExploreTransaction) {
        if(hero == Game.Instance.LocalPlayer.Hero) { 
            MessageRegister.Remove<ExploreIconTweenController.Message.PrepareToStartExplore, Hero, SimpleTransaction>(OnPrepareToStartExplore);
            SequenceManager.Instance.PlaySequence(PrologueAct3FirstExploreSequenceKey, prepareToStartExploreTransaction);
        }
    }

    /// <summary>
    /// Dial flips after which the next phase is not Day are ignored. The handler stays registered,
    /// and their transaction is not touched here.
    /// </summary>
    void OnFirstDusk(SimpleTransaction transaction) {
        if(Game.Instance.TurnManager.NextPhase == PhaseType.Day) {
            MessageRegister.Remove<DayNightDial.Message.CompleteDayNightDialFlip, SimpleTransaction>(OnFirstDusk);
            SequenceManager.Instance.PlaySequence(PrologueAct3FirstDuskSequenceKey, transaction);
        }
    }

    /// <summary>
    /// Removed without any check, so only the first card-draw slide-in plays this sequence.
    /// </summary>
    void OnCardDrawReady(SimpleTransaction onCompleteTransaction) {        
        MessageRegister.Remove<CardDrawGameState.Message.SlideInComplete, SimpleTransaction>(OnCardDrawReady);
        SequenceManager.Instance.PlaySequence(PrologueAct3StartFirstCardDrawSequenceKey, onCompleteTransaction);
    }

    /// <summary>
    /// Only a quest completed by an AIPlayer starts the King's Declaration chain. The local
    /// player's completions leave this handler registered.
    /// </summary>
    void OnAICompleteQuest(Quest quest) {
        if(quest.Player is AIPlayer) {
            MessageRegister.Remove<QuestManager.Message.CompleteQuest, Quest>(OnAICompleteQuest);
            // The next ShowDeclarationCardsComplete after this goes to the AI declaration handler.
            MessageRegister.Add<KingsDeclarationGameState.Message.ShowDeclarationCardsComplete, SimpleTransaction>(OnAIKingsDecShowCardsComplete);
            SequenceManager.Instance.PlaySequence(PrologueAct3AICompleteQuestSequenceKey, null);
        }
    }

    /// <summary>
    /// Swaps itself for the player handler on the same message, so the following declaration goes
    /// to OnPlayerKingsDecShowCardsComplete.
    /// </summary>
    void OnAIKingsDecShowCardsComplete(SimpleTransaction onCompleteTransaction) {
        MessageRegister.Remove<KingsDeclarationGameState.Message.ShowDeclarationCardsComplete, SimpleTransaction>(OnAIKingsDecShowCardsComplete);
        MessageRegister.Add<KingsDeclarationGameState.Message.ShowDeclarationCardsComplete, SimpleTransaction>(OnPlayerKingsDecShowCardsComplete);
        SequenceManager.Instance.PlaySequence(PrologueAct3AIKingsDecSequenceKey, onCompleteTransaction);

    }

    void OnPlayerKingsDecShowCardsComplete(SimpleTransaction onCompleteTransaction) {
        // Declarations shown while the local player does not lead prestige are ignored; the
        // handler waits for one where they do.
        if(RaldeRa.ArmelloEngine.Game.Instance.PrestigeLeader == RaldeRa.ArmelloEngine.Game.Instance.LocalPlayer) {
            MessageRegister.Remove<KingsDeclarationGameState.Message.ShowDeclarationCardsComplete, SimpleTransaction>(OnPlayerKingsDecShowCardsComplete);
            SequenceManager.Instance.PlaySequence(PrologueAct3PlayerKingsDecSequenceKey, onCompleteTransaction);
            // The Declare listener is added only after the player's declaration sequence has been
            // started.
            MessageRegister.Add<KingsDeclaration.Message.Declare, KingsDeclaration, SimpleTransaction>(OnPlayerKingsDecSelected);
        }
    }

    /// <summary>
    /// Reacts to the first Declare after registration without checking which declaration was
    /// chosen.
    /// </summary>
    void OnPlayerKingsDecSelected(KingsDeclaration kingsDec, SimpleTransaction trans) {
        MessageRegister.Remove<KingsDeclaration.Message.Declare, KingsDeclaration, SimpleTransaction>(OnPlayerKingsDecSelected);

        SequenceManager.Instance.PlaySequence(PrologueAct3KingsDecSelectedSequenceKey, null);
    }
}
