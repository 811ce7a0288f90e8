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
/// A prologue act starts from the menu (MetaGame.StartPrologueGame), goes through Game Loading into the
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

    // The local player's clicks for its quest: on its turn a step (a tile click) on a shortest way to the quest's tile,
    // around mountains, the palace, dungeons, other pieces and (while it can) perils, or the end of the turn when it has no quest to
    // walk to, no way or no action points left (AnswerPrompts answers the quest dialogue).
    static void PlayLocalQuest(bool walk)
    {
        Hero hero = Game.Instance.LocalPlayer.Hero;
        PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
        Quest active = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer).ActiveQuest;
        // A shortest way to the quest's tile over the tiles the hero may cross.
        Tile step = NextStep(hero, active != null ? new[] { active.Tile } : new Tile[0],
            n => n.Type != TileType.Mountains && n.Type != TileType.Dungeon && n.Category != TileCategory.Palace, out _);
        if (LocalPlayerReady() && (!walk || step == null || hero.CreatureStats.ActionPoints == 0)) input.CompleteTurn();
        else if (LocalPlayerReady()) input.SelectTile(step);
    }

    // Whether the local hero walks to its quest: in act 1 until the King's Guard hunts it (then it waits for it); in
    // act 2 to its first quest, then to its next once the act waits for that quest, while no piece stands on the
    // quest's tile (the act refuses an attack); in acts 3 and 4 always.
    static bool Walks(PrologueAct act)
    {
        if (act == PrologueAct.Act1) return State() < (int)PrologueAct1State.FirstKingsGuardEndTurn;
        PlayerQuestData quests = Game.Instance.QuestManager.GetPlayerQuestData(Game.Instance.LocalPlayer);
        if (act == PrologueAct.Act2)
            return (quests.CompletedQuests.Count == 0 || State() >= (int)PrologueAct2State.WaitForQuestComplete)
                && !(quests.ActiveQuest?.Tile.IsOccupied() ?? false);
        return true;
    }

    /// <summary>
    /// Each act from the menu's prologue entry to its end by the local player's clicks: the rumours, the card draws, the
    /// King's declarations, the steps to each quest's tile, the quest dialogue's first card and its close button, the
    /// ends of turns, the dice of its fights and perils, until the act's completion brings back the menu (the act screen, or
    /// after the last act a single-player hero select). The act before it is recorded completed as the game records
    /// it. The act is recorded completed, and at the next start of the program the next act is unlocked.
    /// </summary>
    [Theory]
    [InlineData(PrologueAct.Act1)]
    [InlineData(PrologueAct.Act2)]
    [InlineData(PrologueAct.Act3)]
    [InlineData(PrologueAct.Act4)]
    public void ActPlayedFromTheMenuUnlocksTheNextAfterARestart(PrologueAct act)
    {
        ToFrontend();
        if (act != PrologueAct.Act1) PlayerSaveData.Instance.CompletePrologueAct(act - 1);
        Assert.False(GameDatabaseManager.Instance.GetPrologueAsset(act + 1)?.IsUnlocked() ?? false);
        foreach (string button in new[] { "SingleplayerButton", "PrologueButton", "PCButtonCollider", "UIPrologueButton " + ((int)act + 1) })
        {
            EngineHost.Player.Run(600, () => NGUIHost.UIClick.Find(button) is GameObject go && go.GetComponent<Collider>().enabled);
            NGUIHost.UIClick.Click(button);
        }
        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.TurnManager.Current != null);
        Assert.IsType(Acts[act].controller, PrologueMenuController.Instance.StateController);
        for (int f = 0; f < 40000 && Application.loadedLevelName == "Main"; f++)
        {
            EngineHost.Player.Step();
            if (f % 10 != 5 || Application.loadedLevelName != "Main") continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat || Game.Instance.ActivePerilChallenge != null) RollCombatDice();
            PlayLocalQuest(Walks(act));
        }
        EngineHost.Player.Run(600, FrontendReady);
        Assert.IsType(act == PrologueAct.Act4 ? typeof(ChooseHeroState) : typeof(PrologueSelectState), FrontendManager.Instance.StateMachine.CurrentState);
        Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(act));
        Assert.Empty(MissingSequences());

        // A new start of the program on the same data folder.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        ToFrontend();
        Assert.True(GameDatabaseManager.Instance.GetPrologueAsset(act + 1)?.IsUnlocked() ?? true);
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
