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
/// A single-player match is saved (PlayerSaveData, at the start of each of the local player's turns) and
/// continued through the game's own path: main menu Continue → ContinuePanel (MetaSavegame.LoadSaveGame) →
/// MetaGame.ContinueSingleplayerGame → Game Loading → the match scene, where GameController reads its own part of
/// the save and continues the match.
/// </summary>
public class SaveContinueJobTests : EngineTest
{
    static void ToFrontend()
    {
        Scenes.Register();
        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(60);
    }

    static MainMenuState Menu { get { return FrontendManager.Instance.StateMachine.GetState<MainMenuState>(); } }

    /// <summary>The single-player sub-menu's Continue button once the sub-menu has opened.</summary>
    static bool ContinueOffered()
    {
        NGUIHost.UIClick.Click("SingleplayerButton");
        EngineHost.Player.Run(60);
        return Menu.ContinueButton.IsInteractive;
    }

    /// <summary>A new single-player match from the menu (heroes picked for every seat), run into the match scene.</summary>
    static void NewMatch()
    {
        MetaGame.Instance.StartSingleplayerGame();
        EngineHost.Player.Run(30);
        MetaGame.Instance.PlayerSelection.ForcePlayerSelection();
        MetaGame.Instance.PlayerSetup.SendPlayerReady();
        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && GameController.HasInstance && Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play);
        Assert.Equal("Main", Application.loadedLevelName);
        Assert.Equal(RaldeRa.ArmelloEngine.GameState.Play, Game.Instance.State);
    }

    // Escape, then the pause menu's Quit.
    static void QuitToMenu()
    {
        PressEscape();
        Assert.True(NGUIHost.UIClick.Click("PauseMenu/Quit"));
        EngineHost.Player.Run(600, () => Application.loadedLevelName == "Frontend" && FrontendManager.HasInstance && FrontendManager.Instance.StateMachine.CurrentState != null);
        EngineHost.Player.Run(30);
        Assert.Equal("Frontend", Application.loadedLevelName);
    }

    /// <summary>
    /// Runs the match until the local player's turn begins, answering as the local player what the match asks on
    /// the way: when the King declares and the local player leads in prestige, the first declaration card is picked.
    /// </summary>
    static bool RunToLocalTurn(int maxFrames)
    {
        var localTurns = 0;
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => { if (t == Game.Instance.LocalPlayer) localTurns++; });
        try
        {
            for (int i = 0; i < maxFrames && localTurns == 0; i++)
            {
                EngineHost.Player.Step();
                if (i % 30 == 29 && Game.Instance.PrestigeLeader == Game.Instance.LocalPlayer) NGUIHost.UIClick.Click("KingsDecCard");
            }
            return localTurns > 0;
        }
        finally { register.Clear(); }
    }

    [Fact]
    public void SavedMatchContinuesFromTheMenu()
    {
        ToFrontend();
        Assert.False(PlayerSaveData.Instance.HasSaveGame());

        NewMatch();
        // The match saves itself when the local player's turn begins.
        Assert.True(RunToLocalTurn(6000), "the local player's turn never began");
        Assert.True(PlayerSaveData.Instance.HasSaveGame());
        Assert.True(PlayerSaveData.Instance.IsValidSaveGame());
        string hero = Game.Instance.LocalPlayer.Hero.AssetIdString;
        int phase = Game.Instance.TurnManager.PhaseCount;

        QuitToMenu();
        Assert.True(ContinueOffered());
        Menu.ContinueButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(10);
        Assert.Equal(hero, Game.Instance.LocalPlayer.Hero.AssetIdString);
        ContinuePanel.Instance.ContinueButton.gameObject.SendMessage("OnClick");

        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play);
        Assert.Equal(GameLoadState.Loaded, Game.Instance.LoadState);
        Assert.Equal(hero, Game.Instance.LocalPlayer.Hero.AssetIdString);
        Assert.Equal(phase, Game.Instance.TurnManager.PhaseCount);

        // It plays on from the saved turn: the local player's turn begins again and is saved again.
        PlayerSaveData.Instance.ClearSaveGame();
        Assert.True(RunToLocalTurn(6000), "the continued match did not reach the local player's turn");
        Assert.True(PlayerSaveData.Instance.HasSaveGame());
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ContinueRestoresTheSavedMatch(bool binary)
    {
        bool was = PlayerSaveData.BinarySaveGame;
        PlayerSaveData.BinarySaveGame = binary;
        try
        {
            ToFrontend();
            NewMatch();
            // What the start of the local player's turn calls.
            PlayerSaveData.Instance.SaveSinglePlayerGame();
            Assert.True(PlayerSaveData.Instance.HasSaveGame());
            Assert.True(PlayerSaveData.Instance.IsValidSaveGame());
            string hero = Game.Instance.LocalPlayer.Hero.AssetIdString;
            var players = Game.Instance.Players.Select(p => p.Hero.AssetIdString).ToList();
            string map = MapController.Instance.MapAsset.AssetIdString;
            int phase = Game.Instance.TurnManager.PhaseCount;

            QuitToMenu();
            Assert.False(Game.HasInstance);
            Assert.True(ContinueOffered());
            Menu.ContinueButton.gameObject.SendMessage("OnClick");
            EngineHost.Player.Run(10);
            // The panel shows the saved match.
            Assert.Equal(1f, ContinuePanel.Instance.GetComponent<UIPanel>().alpha);
            Assert.Equal(Game.Instance.LocalPlayer.Hero.GetLocalizedName(), ContinuePanel.Instance.HeroNameLabel.text);
            Assert.Equal(map, PlayerSaveData.Instance.GetSaveGameMapAsset().AssetIdString);
            Assert.NotEqual(string.Empty, PlayerSaveData.Instance.GetLocalizedVerboseSaveGameDateTime());

            ContinuePanel.Instance.ContinueButton.gameObject.SendMessage("OnClick");
            EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play);
            Assert.Equal("Main", Application.loadedLevelName);
            Assert.Equal(GameLoadState.Loaded, Game.Instance.LoadState);
            Assert.True(MetaGame.Instance.IsSinglePlayer);
            Assert.Equal(hero, Game.Instance.LocalPlayer.Hero.AssetIdString);
            Assert.Equal(players, Game.Instance.Players.Select(p => p.Hero.AssetIdString).ToList());
            Assert.Equal(phase, Game.Instance.TurnManager.PhaseCount);
            Assert.Equal(map, MapController.Instance.MapAsset.AssetIdString);
        }
        finally { PlayerSaveData.BinarySaveGame = was; }
    }

    [Fact]
    public void CustomGameContinuesWithItsHouseRules()
    {
        ToFrontend();
        // Single player > Custom game > (first-time notice) OK > next hero body rule > OK, as CustomGameJobTests does.
        FrontendScene.Click("SingleplayerButton");
        FrontendScene.Click("CustomGameButton");
        FrontendScene.Click(FrontendManager.Instance.MessagePanel.OKButton.gameObject);
        FrontendScene.Click(FrontendScene.Entry(FrontendManager.Instance.StateMachine.GetState<HouseRulesState>(), "GM_HERO_BODY").List.NextButton.gameObject);
        FrontendScene.ClickNav(StringTable.Strings.UI_OK);
        MetaGame.Instance.PlayerSelection.ForcePlayerSelection();
        MetaGame.Instance.PlayerSetup.SendPlayerReady();
        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && GameController.HasInstance && Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play);
        Assert.Equal(GameMode.CustomSingleplayer, Game.Instance.GameMode);
        var rules = Game.Instance.ActiveGameplayModifiers.ToDictionary(kv => kv.Key.AssetId, kv => kv.Value.AssetId);
        Assert.NotEmpty(rules);
        PlayerSaveData.Instance.SaveSinglePlayerGame();

        QuitToMenu();
        Assert.True(ContinueOffered());
        Menu.ContinueButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(10);
        // The panel warns that the saved match plays with house rules, and names the changed rule.
        Assert.True(ContinuePanel.Instance.HouseRulesWarningLabel.gameObject.activeSelf);
        Assert.NotEqual(string.Empty, ContinuePanel.Instance.HouseRulesLabel.text);
        ContinuePanel.Instance.ContinueButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(3000, () => Application.loadedLevelName == "Main" && Game.Instance.State == RaldeRa.ArmelloEngine.GameState.Play);
        Assert.Equal(GameMode.CustomSingleplayer, Game.Instance.GameMode);
        Assert.Equal(rules, Game.Instance.ActiveGameplayModifiers.ToDictionary(kv => kv.Key.AssetId, kv => kv.Value.AssetId));
    }

    [Fact]
    public void CancelOnTheContinuePanelKeepsTheSave()
    {
        ToFrontend();
        NewMatch();
        PlayerSaveData.Instance.SaveSinglePlayerGame();
        QuitToMenu();
        Assert.True(ContinueOffered());
        Menu.ContinueButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(10);
        Assert.True(Game.HasInstance);
        ContinuePanel.Instance.CancelButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(10);
        // The loaded game is dropped, the save stays and can be continued later.
        Assert.Equal(0f, ContinuePanel.Instance.GetComponent<UIPanel>().alpha);
        Assert.False(MetaGame.Instance.Savegame.GameExists());
        Assert.True(PlayerSaveData.Instance.HasSaveGame());
        Menu.ContinueButton.gameObject.SendMessage("OnClick");
        EngineHost.Player.Run(10);
        Assert.Equal(1f, ContinuePanel.Instance.GetComponent<UIPanel>().alpha);
    }

    [Fact]
    public void NoSaveNoContinue()
    {
        ToFrontend();
        Assert.False(PlayerSaveData.Instance.HasSaveGame());
        Assert.False(ContinueOffered());
    }

    [Fact]
    public void IncompleteSaveIsClearedAtTheMenu()
    {
        ToFrontend();
        // Only the engine's part was written (the save was cut short).
        SaveGame.Instance.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", new byte[] { 1, 2, 3 });
        Assert.True(PlayerSaveData.Instance.HasSaveGame());
        Assert.False(PlayerSaveData.Instance.IsValidSaveGame());

        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(60);
        Assert.False(PlayerSaveData.Instance.HasSaveGame());
        Assert.False(ContinueOffered());
    }

    [Fact]
    public void FinishedMatchClearsTheSave()
    {
        ToFrontend();
        NewMatch();
        PlayerSaveData.Instance.SaveSinglePlayerGame();
        Assert.True(PlayerSaveData.Instance.HasSaveGame());

        // The engine's end of the match (what a victory leads to).
        Game.Instance.End();
        Assert.False(PlayerSaveData.Instance.HasSaveGame());
    }

    [Fact]
    public void PrologueLeavesTheSavedMatchAlone()
    {
        ToFrontend();
        NewMatch();
        PlayerSaveData.Instance.SaveSinglePlayerGame();
        byte[] saved = SaveGame.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", null);
        QuitToMenu();

        // Prologue act 1 runs into the local player's first turn and is then ended.
        var localTurns = 0;
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => { if (Game.Instance.IsPrologue && t == Game.Instance.LocalPlayer) localTurns++; });
        try
        {
            MetaGame.Instance.StartPrologueGame(PrologueAct.Act1);
            EngineHost.Player.Run(3000, () => localTurns > 0);
            Assert.True(localTurns > 0);
            SequenceManager.Instance.PlaySequence(PrologueAct1StateController.PrologueAct1CompleteSequenceKey);
            EngineHost.Player.Run(600, () => Application.loadedLevelName == "Frontend");
        }
        finally { register.Clear(); }

        Assert.True(PlayerSaveData.Instance.HasSaveGame());
        Assert.Equal(saved, SaveGame.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", null));
    }
}
