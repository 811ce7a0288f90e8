using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 14: a prologue act starts from the menu (MetaGame.StartPrologueGame), goes through Game Loading into the
/// match scene, where PrologueMenuController adds the act's controller on Game.Message.StartPrologue and the act's
/// opening sequence leads into the first phase and round; the act's completion sequence ends it (CompleteAct →
/// Game.EndPrologue), PlayerSaveData records it and the front end comes back (prologue select, or after act 4 a
/// single-player start). Between them, each act runs through its steps: every step's sequence (shipped as
/// data under Sequences/Prologue) is played where the act's controller plays it and moves the act on, with no
/// sequence missing; the acts are played on their preset map.
/// </summary>
public class PrologueJobTests : EngineTest
{
    static readonly Dictionary<PrologueAct, (Type controller, string complete)> Acts = new Dictionary<PrologueAct, (Type, string)>
    {
        { PrologueAct.Act1, (typeof(PrologueAct1StateController), PrologueAct1StateController.PrologueAct1CompleteSequenceKey) },
        { PrologueAct.Act2, (typeof(PrologueAct2StateController), PrologueAct2StateController.PrologueAct2CompleteSequenceKey) },
        { PrologueAct.Act3, (typeof(PrologueAct3StateController), PrologueAct3StateController.PrologueAct3CompleteSequenceKey) },
        { PrologueAct.Act4, (typeof(PrologueAct4StateController), PrologueAct4StateController.PrologueAct4CompleteSequenceKey) },
    };

    static void ToFrontend()
    {
        Scenes.Register();
        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(60);
    }

    static bool FrontendReady()
    {
        return Application.loadedLevelName == "Frontend" && FrontendManager.HasInstance && FrontendManager.Instance.StateMachine.CurrentState != null;
    }

    /// <summary>Starts the act from the menu and runs it into its first round; returns the turn takers that began a turn.</summary>
    static List<ITurnTaker> StartAct(PrologueAct act)
    {
        var started = new List<ITurnTaker>();
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => started.Add(t));
        try
        {
            MetaGame.Instance.StartPrologueGame(act);
            EngineHost.Player.Run(3000, () => PrologueMenuController.HasInstance && PrologueMenuController.Instance.StateController != null);
            Assert.Equal("Main", Application.loadedLevelName);
            Assert.IsType(Acts[act].controller, PrologueMenuController.Instance.StateController);
            Assert.True(Game.Instance.IsPrologue);
            Assert.Equal(act, Game.Instance.PrologueConfig.PrologueAct);
            Assert.Equal(RaldeRa.ArmelloEngine.GameState.Play, Game.Instance.State);
            // The act seats its own cast: the local player plays the act's hero.
            GameDatabaseAssetIdCheck(act);

            // The opening sequence ends the act's intro, and its ChangePhase and StartTurn steps lead into the first
            // day and the first round.
            EngineHost.Player.Run(600, () => started.Count > 0);
            Assert.True(State() >= 1);
            Assert.Equal(1, Game.Instance.TurnManager.PhaseCount);
            Assert.NotEmpty(started);
            // The act is played on its preset map.
            Assert.NotEmpty(Game.Instance.PrologueConfig.PresetTileInfoArray);
            Assert.All(Game.Instance.PrologueConfig.PresetTileInfoArray, t => Assert.Equal(t.TileType, Game.Instance.TileManager.GetTile(t.Pos).Type));
            // The round goes on to the local player's turn, where it waits for the player. In acts 3 and 4 the
            // King declares in his first turn, and the local player, leading in prestige, picks the declaration.
            EngineHost.Player.Run(900, () =>
            {
                if (MonoBehaviourSingleton<GameController>.Instance.IsGameState<KingsDeclarationGameState>())
                    MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.HandleClickButton1();
                return Game.Instance.TurnManager.Current == Game.Instance.LocalPlayer;
            });
            Assert.Same(Game.Instance.LocalPlayer, Game.Instance.TurnManager.Current);
            return started;
        }
        finally { register.Clear(); }
    }

    static void GameDatabaseAssetIdCheck(PrologueAct act)
    {
        PrologueAsset asset = GameDatabaseManager.Instance.GetPrologueAsset(act);
        ProloguePlayerSetup local = asset.Config.PlayerSetups.First(s => s.PlayerType == PlayerType.Local);
        Assert.Equal(local.HeroAssetId, Game.Instance.LocalPlayer.Hero.AssetId);
    }

    /// <summary>
    /// The act's middle, step by step: at each step the event that moves it on is brought about where the act's
    /// controller meets it: its turn hooks are called with the act's own turn takers (as the NPC and AI
    /// controllers call them), and a sequence the controller plays on a board or quest event is played by its key.
    /// The sequence's AdvancePrologueState element moves the act to the next step.
    /// </summary>
    static void PlayThroughSteps(PrologueAct act)
    {
        PrologueStateController controller = PrologueMenuController.Instance.StateController;
        Game game = Game.Instance;
        ITurnTaker king = game.King;
        ITurnTaker ai = game.AIPlayers.First();
        ITurnTaker rat = game.AIPlayers.FirstOrDefault(p => p.Hero.AssetId == new RaldeRa.Serialization.GameDatabaseAssetId("Rat01"));
        Action<string> play = key => SequenceManager.Instance.PlaySequence(key, SimpleTransaction.Create());
        Action<ITurnTaker> start = t => controller.OnStartAINPCTurn(t, SimpleTransaction.Create());
        Action<ITurnTaker> end = t => controller.OnEndAINPCTurn(t, SimpleTransaction.Create());
        // Per step (by its number), what moves it on; the last step is left to CompleteAct.
        var steps = new Dictionary<int, Action>();
        switch (act)
        {
            case PrologueAct.Act1:
                steps[(int)PrologueAct1State.StartFirstTurn] = () => play(PrologueAct1StateController.PrologueAct1StartFirstTurnSequenceKey);
                steps[(int)PrologueAct1State.CompleteFirstQuest] = () => play(PrologueAct1StateController.PrologueAct1CompleteSettlementQuestSequenceKey);
                steps[(int)PrologueAct1State.StartThirdTurn] = () => play(PrologueAct1StateController.PrologueAct1StartThirdTurnSequenceKey);
                steps[(int)PrologueAct1State.QuestDefaultAction] = () => play(PrologueAct1StateController.PrologueAct1QuestDefaultActionSequenceKey);
                steps[(int)PrologueAct1State.CompleteStoneCircleQuest] = () => play(PrologueAct1StateController.PrologueAct1CompleteStoneCircleQuestSequenceKey);
                steps[(int)PrologueAct1State.StartFourthTurn] = () => play(PrologueAct1StateController.PrologueAct1StartFourthTurnSequenceKey);
                steps[(int)PrologueAct1State.FirstKingsGuardEndTurn] = () =>
                {
                    // The fourth turn's sequence has sent the King's Guard that hunts the hero.
                    EngineHost.Player.Run(300, () => game.KingsGuards.Any(g => g.PatrolType == PatrolType.PrologueAct1KillPlayer));
                    Assert.Contains(game.KingsGuards, g => g.PatrolType == PatrolType.PrologueAct1KillPlayer);
                    play(PrologueAct1StateController.PrologueAct1FirstKingsGuardEndTurnSequenceKey);
                };
                break;
            case PrologueAct.Act2:
                KingsGuard guard = game.KingsGuards.First();
                steps[(int)PrologueAct2State.FirstLocalPlayerTurn] = () => play(PrologueAct2StateController.PrologueAct2FirstLocalPlayerTurnSequenceKey);
                steps[(int)PrologueAct2State.EndFirstTurn] = () => play(PrologueAct2StateController.PrologueAct2EndFirstTurnSequenceKey);
                steps[(int)PrologueAct2State.SecondTurnStartTurnFirstKingsGuard] = () => start(guard);
                steps[(int)PrologueAct2State.SecondTurnEndTurnFirstKingsGuard] = () => end(guard);
                steps[(int)PrologueAct2State.SecondTurnEndTurnSecondKingsGuard] = () => end(guard);
                steps[(int)PrologueAct2State.SecondTurnEndTurnThane] = () => end(ai);
                steps[(int)PrologueAct2State.Stage2StartTurnThane] = () => start(ai);
                steps[(int)PrologueAct2State.Stage2EndTurnThane] = () => end(ai);
                steps[(int)PrologueAct2State.WaitForQuestComplete] = () => play(PrologueAct2StateController.PrologueAct2CompleteSecondQuestSequenceKey);
                break;
            case PrologueAct.Act3:
                steps[(int)PrologueAct3State.FirstKingTurn] = () => start(king);
                steps[(int)PrologueAct3State.AIEndTurn] = () => end(ai);
                break;
            case PrologueAct.Act4:
                steps[(int)PrologueAct4State.FirstKingsTurn] = () => start(king);
                steps[(int)PrologueAct4State.RecieveSecondQuest] = () => play(PrologueAct4StateController.PrologueAct4ReceiveSecondQuestSequenceKey);
                steps[(int)PrologueAct4State.EnterPalaceFirstTime] = () => play(PrologueAct4StateController.PrologueAct4EnterPalaceSequenceKey);
                steps[(int)PrologueAct4State.FirstMercurioEndTurn] = () => end(rat);
                steps[(int)PrologueAct4State.HeroCorrupted] = () => start(rat);
                break;
        }
        int last = steps.Keys.Max() + 1;
        while (State() < last)
        {
            int step = State();
            steps[step]();
            EngineHost.Player.Run(300, () => State() != step);
            Assert.Equal(step + 1, State());
        }
    }

    /// <summary>
    /// The act's end, through its controller: Act 1 ends on the second King's Guard end of turn after its last
    /// step, which plays the completion sequence; the other acts end in the King's turn hook of their last step
    /// (as KingController calls it).
    /// </summary>
    static void CompleteAct(PrologueAct act)
    {
        PrologueStateController controller = PrologueMenuController.Instance.StateController;
        King king = Game.Instance.King;
        switch (act)
        {
            case PrologueAct.Act1:
                SequenceManager.Instance.PlaySequence(Acts[act].complete);
                break;
            case PrologueAct.Act2:
                Advance((int)PrologueAct2State.Complete);
                controller.OnStartAINPCTurn(king, SimpleTransaction.Create());
                break;
            case PrologueAct.Act3:
                Advance((int)PrologueAct3State.Complete);
                controller.OnEndAINPCTurn(king, SimpleTransaction.Create());
                // No further turn starts once the act is over.
                Assert.False(Game.Instance.TurnManager.Enabled);
                break;
            case PrologueAct.Act4:
                Advance((int)PrologueAct4State.FinalKingTurn);
                controller.OnStartAINPCTurn(king, SimpleTransaction.Create());
                break;
        }
        EngineHost.Player.Run(600, FrontendReady);
        EngineHost.Player.Run(30);
    }

    /// <summary>The lines of the game's log file that name a sequence key with no sequence data.</summary>
    List<string> MissingSequences()
    {
        Log.Instance.FlushToFile();
        string dir = System.IO.Path.Combine(DataPath, "logs");
        if (!System.IO.Directory.Exists(dir)) return new List<string>();
        return System.IO.Directory.GetFiles(dir).SelectMany(System.IO.File.ReadAllLines)
            .Where(l => l.Contains("Couldn't find sequence")).ToList();
    }

    /// <summary>The act controller's current step.</summary>
    static int State()
    {
        PrologueStateController c = PrologueMenuController.Instance.StateController;
        return Convert.ToInt32(c.GetType().GetField("_currentState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(c));
    }

    static void Advance(int step)
    {
        while (State() < step) PrologueMenuController.Instance.AdvanceToNextState();
    }

    [Theory]
    [InlineData(PrologueAct.Act1)]
    [InlineData(PrologueAct.Act2)]
    [InlineData(PrologueAct.Act3)]
    [InlineData(PrologueAct.Act4)]
    public void ActPlaysEndsAndIsRecorded(PrologueAct act)
    {
        ToFrontend();
        Assert.False(PlayerSaveData.Instance.CheckPrologueActCompleted(act));

        StartAct(act);
        PlayThroughSteps(act);
        CompleteAct(act);

        Assert.Equal("Frontend", Application.loadedLevelName);
        Assert.Empty(MissingSequences());
        Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(act));
        if (act == PrologueAct.Act4)
        {
            // After the last act a single-player match is set up and hero select opens.
            Assert.IsType<ChooseHeroState>(FrontendManager.Instance.StateMachine.CurrentState);
            Assert.Equal(GameMode.SingleplayerMatch, Game.Instance.GameMode);
            Assert.False(MetaGame.Instance.StartSinglePlayerGameOnLoad);
        }
        else
        {
            Assert.IsType<PrologueSelectState>(FrontendManager.Instance.StateMachine.CurrentState);
        }
    }

    /// <summary>
    /// Act 3 needs no move of the local player to reach its end: the King's first turn, the first AI end of turn
    /// and the King's next turn play its sequences in the match's own turn flow, with the local player picking the
    /// rumour, the declaration and the drawn cards it is asked for and ending each turn at once.
    /// </summary>
    [Fact]
    public void Act3PlaysToItsEndInTheTurnFlow()
    {
        ToFrontend();
        var played = new List<string>();
        var register = new MessageRegister();
        register.Add<CustomSequence.Message.Start, CustomSequence>(s => played.Add(s.name.Replace("(Clone)", "")));
        try
        {
            MetaGame.Instance.StartPrologueGame(PrologueAct.Act3);
            EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.TurnManager.Current != null);
            bool picked = false;
            EngineHost.Player.Run(9000, () =>
            {
                if (Application.loadedLevelName != "Main") return FrontendReady();
                if (EngineHost.Player.FrameCount % 10 != 5) return false;
                GameController controller = MonoBehaviourSingleton<GameController>.Instance;
                if (controller.IsGameState<KingsDeclarationGameState>()) MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.HandleClickButton1();
                bool rumours = controller.IsGameState<ChooseRumourGameState>();
                if (rumours && !picked) { picked = true; MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.Rumour1Selected(); }
                if (!rumours) picked = false;
                foreach (UICardController card in Find.SceneObject<UILocalPlayerHandController>().GetComponentsInChildren<UICardController>())
                    if (card.StateMachine.IsCurrentState<CardFocusState>() || card.StateMachine.IsCurrentState<CardDrawFocusState>()) card.gameObject.SendMessage("OnClick");
                if (controller.IsGameState<CardDrawGameState>() && Game.Instance.LocalPlayer.Cards.Count < Game.Instance.LocalPlayer.CardCapacity) NGUIHost.UIClick.Click("Item Deck");
                if (Game.Instance.TurnManager.Current == Game.Instance.LocalPlayer && MonoBehaviourSingleton<PlayerInput>.Instance.ReadyToTakeAction
                    && controller.IsGameState<PlayGameState>() && controller.PlayGameState.PushedState == null)
                    MonoBehaviourSingleton<PlayerInput>.Instance.CompleteTurn();
                return false;
            });
        }
        finally { register.Clear(); }

        Assert.True(FrontendReady());
        Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act3));
        Assert.Contains("Act3_01_FirstKingTurnSequence", played);
        Assert.Contains("Act3_08_AIEndTurnSequence", played);
        Assert.Contains("Act3_13_CompleteSequence", played);
        Assert.Empty(MissingSequences());
    }

    /// <summary>Every sequence key the act controllers play by name has its sequence data.</summary>
    [Fact]
    public void EverySequenceTheActsPlayIsShipped()
    {
        var keys = Acts.Values.SelectMany(a => a.controller.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            .Where(f => f.IsLiteral && f.FieldType == typeof(string))
            .Select(f => (string)f.GetRawConstantValue())
            .Where(k => k.StartsWith("Prologue/") && !k.Contains("{0}")).ToList();
        Assert.True(keys.Count > 100);
        Assert.Empty(keys.Where(k => Resources.Load<CustomSequence>("Sequences/" + k) == null));
    }

    /// <summary>
    /// The menu's prologue entry (Single player, then Prologue): the intro text shows with its continue button, which
    /// leads to the act screen; there only the unlocked act's button takes the pointer.
    /// </summary>
    [Fact]
    public void PrologueEntryShowsTheIntroThenTheActs()
    {
        Assert.Equal(0, RunPlayerScript(PrologueEntryScript + "wait 120\n"));
        PrologueSelectState acts = Assert.IsType<PrologueSelectState>(FrontendManager.Instance.StateMachine.CurrentState);
        Assert.Equal(new[] { PrologueAct.Act1, PrologueAct.Act2, PrologueAct.Act3, PrologueAct.Act4 }, acts.PrologueActButtons.Select(b => b.Act).ToArray());
        Assert.Equal(new[] { true, false, false, false }, acts.PrologueActButtons.Select(b => b.GetComponent<Collider>().enabled).ToArray());
    }

    // From the main menu to the act screen: the intro text (its key) shows, its continue button leads on.
    const string PrologueEntryScript = @"
until-object SingleplayerButton
wait 30
click SingleplayerButton
click PrologueButton
text GameIntroTextState/IntroText
click PCButtonCollider
";

    // The local player's clicks for its quest: on its turn a step (a tile click) towards the quest's tile, around
    // mountains, the palace, dungeons and other pieces, or the end of the turn when it has no quest to walk to or no
    // action points left; in the quest dialogue the first dealt card that takes the pointer, then the close button.
    static void PlayLocalQuest(bool walk)
    {
        Hero hero = Game.Instance.LocalPlayer.Hero;
        PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
        Quest active = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer).ActiveQuest;
        if (LocalPlayerReady() && (!walk || active == null || hero.CreatureStats.ActionPoints == 0)) input.CompleteTurn();
        else if (LocalPlayerReady())
            input.SelectTile(Game.Instance.TileManager.GetAdjacentTiles(hero.MapPos)
                .Where(t => t == active.Tile || t.Type != TileType.Mountains && t.Type != TileType.Dungeon && t.Category != TileCategory.Palace && !t.IsOccupied())
                .OrderBy(t => Pos.HexDistance(t.MapPos, active.Tile.MapPos)).First());
        UIQuestDialoguePanel panel = MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance;
        QuestActionCard card = panel.AllActionCards.FirstOrDefault(c => c != null && c.GetComponent<Collider>().enabled);
        if (card != null) card.gameObject.SendMessage("OnClick");
        if (panel.CloseButtonParent.activeInHierarchy && panel.CloseButtonParent.GetComponentInChildren<Collider>().enabled)
            NGUIHost.UIClick.Click("CloseButton");
    }

    /// <summary>
    /// Act 1 from the menu's prologue entry to its end by the local player's clicks: the rumours, the card draws, the
    /// steps to each quest's tile, the quest dialogue's first card and its close button, the ends of turns, the dice
    /// of the King's Guard's fights, until the act's completion brings back the menu. The act is recorded completed,
    /// and at the next start of the program act 2 is unlocked.
    /// </summary>
    [Fact]
    public void Act1PlayedFromTheMenuUnlocksAct2AfterARestart()
    {
        ToFrontend();
        Assert.True(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act1).IsUnlocked());
        Assert.False(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act2).IsUnlocked());
        foreach (string button in new[] { "SingleplayerButton", "PrologueButton", "PCButtonCollider", "UIPrologueButton 1" })
        {
            EngineHost.Player.Run(600, () => NGUIHost.UIClick.Find(button) is GameObject go && go.GetComponent<Collider>().enabled);
            NGUIHost.UIClick.Click(button);
        }
        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.TurnManager.Current != null);
        Assert.IsType<PrologueAct1StateController>(PrologueMenuController.Instance.StateController);
        // Once the King's Guard hunts the hero (the fourth turn), the hero waits for it.
        for (int f = 0; f < 40000 && Application.loadedLevelName == "Main"; f++)
        {
            EngineHost.Player.Step();
            if (f % 10 != 5 || Application.loadedLevelName != "Main") continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat) RollCombatDice();
            PlayLocalQuest(State() < (int)PrologueAct1State.FirstKingsGuardEndTurn);
        }
        EngineHost.Player.Run(600, FrontendReady);
        Assert.IsType<PrologueSelectState>(FrontendManager.Instance.StateMachine.CurrentState);
        Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act1));
        Assert.Empty(MissingSequences());

        // A new start of the program on the same data folder.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        ToFrontend();
        Assert.True(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act2).IsUnlocked());
        Assert.False(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act3).IsUnlocked());
    }

    [Fact]
    public void ReplayingACompletedActDoesNotUnlockAgain()
    {
        ToFrontend();
        Assert.True(PlayerSaveData.Instance.CompletePrologueAct(PrologueAct.Act1));
        Assert.False(PlayerSaveData.Instance.CompletePrologueAct(PrologueAct.Act1));

        FrontendManager.PrologueActCompleted = PrologueAct.None;
        StartAct(PrologueAct.Act1);
        SequenceManager.Instance.PlaySequence(Acts[PrologueAct.Act1].complete);
        EngineHost.Player.Run(600, () => Application.loadedLevelName == "Frontend");
        // The replayed act is not handed to prologue select as newly completed (no unlock animation).
        Assert.Equal(PrologueAct.None, FrontendManager.PrologueActCompleted);
        EngineHost.Player.Run(600, FrontendReady);
        Assert.IsType<PrologueSelectState>(FrontendManager.Instance.StateMachine.CurrentState);
    }
}
