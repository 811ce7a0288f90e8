using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// A single-player match against the AI, played in the match scene through the game's own components:
// the menu starts it, "Game Loading" sets it up, "Main" holds GameController and the scene's listeners.
public class MatchJobTests : EngineTest
{
    // The program's scenes. Until Scenes.BuildMatch calls MatchSceneParts.Build() itself, the match scene
    // is registered here as BuildMatch followed by it (Build adds nothing that is already there).
    static void Register()
    {
        Type scenes = Type.GetType("Scenes, Player");
        scenes.GetMethod("Register").Invoke(null, null);
        var buildMatch = scenes.GetMethod("BuildMatch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        var parts = Type.GetType("MatchSceneParts, Player").GetMethod("Build");
        EngineHost.Player.RegisterScene("Main", () => { buildMatch.Invoke(null, null); parts.Invoke(null, null); });
    }

    // Menu > new single-player game > a hero chosen (the AI players choose theirs) > ready: through
    // "Game Loading" to "Main", until the first turn taker is active.
    static void StartMatch()
    {
        Register();
        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(60);
        MetaGame.Instance.StartSingleplayerGame();
        EngineHost.Player.Run(10);
        HeroAsset hero = GameDatabaseManager.Instance.GetAssets<HeroAsset>().OrderBy(h => h.AssetIdString).First();
        Game.Instance.LocalPlayer.PreGameConfig.ChosenHeroAssetId = hero.AssetId;
        MetaGame.Instance.PlayerSelection.MakeAISelections();
        MetaGame.Instance.PlayerSetup.SendPlayerReady();
        EngineHost.Player.Run(1200, () => Application.loadedLevelName == "Main" && Game.Instance.TurnManager.Current != null);
    }

    [Fact]
    public void Job02_NewSingleplayerMatchReachesTheMapAndTheFirstTurn()
    {
        StartMatch();
        Assert.Equal("Main", Application.loadedLevelName);
        Game game = Game.Instance;
        Assert.Equal(RaldeRa.ArmelloEngine.GameState.Play, game.State);
        Assert.Equal(4, game.Players.Count);
        Assert.Equal(3, game.Players.Count(p => p.Info.Type == PlayerType.AI));
        // The match scene's state stack runs the play state; the map and every hero's piece are made.
        Assert.NotNull(MonoBehaviourSingleton<GameController>.Instance.PlayGameState);
        Assert.True(MonoBehaviourSingleton<GameController>.Instance.IsGameState<PlayGameState>());
        Assert.NotEmpty(MonoBehaviourSingleton<MapController>.Instance.TileControllers);
        foreach (Hero hero in game.Heroes)
            Assert.NotNull(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindHeroController(hero));
        Assert.NotNull(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(game.King));
        // The first day has begun and its first turn taker is active.
        Assert.Equal(1, game.TurnManager.PhaseCount);
        Assert.Equal(PhaseType.Day, game.TurnManager.CurrentPhase);
        Assert.NotNull(game.TurnManager.Current);
    }
}
