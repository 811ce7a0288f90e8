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
/// single-player start).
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
            Assert.Equal(1, State());
            Assert.Equal(1, Game.Instance.TurnManager.PhaseCount);
            Assert.NotEmpty(started);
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
    /// The act's end, through its controller: the act's sequences advance its state to the last step (as their
    /// AdvancePrologueState elements do), then the King's turn hook that ends the act is called (as KingController
    /// calls it). Act 1 ends on a King's Guard's end of turn that only its own scripted sequences bring about: its
    /// completion sequence is played as the controller plays it.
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
        CompleteAct(act);

        Assert.Equal("Frontend", Application.loadedLevelName);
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

    [Fact]
    public void CompletedActUnlocksTheNextAfterARestart()
    {
        ToFrontend();
        Assert.True(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act1).IsUnlocked());
        Assert.False(GameDatabaseManager.Instance.GetPrologueAsset(PrologueAct.Act2).IsUnlocked());

        StartAct(PrologueAct.Act1);
        SequenceManager.Instance.PlaySequence(Acts[PrologueAct.Act1].complete);
        EngineHost.Player.Run(600, () => Application.loadedLevelName == "Frontend");
        // Prologue select is told which act was just completed, to play the next act's unlock.
        Assert.Equal(PrologueAct.Act1, FrontendManager.PrologueActCompleted);
        EngineHost.Player.Run(600, FrontendReady);

        // A new start of the program on the same data folder.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        ToFrontend();
        Assert.True(PlayerSaveData.Instance.CheckPrologueActCompleted(PrologueAct.Act1));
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
