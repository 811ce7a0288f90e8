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
    [Fact]
    public void NewSingleplayerMatchReachesTheMapAndTheFirstTurn()
    {
        StartSingleplayerMatch();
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

    [Fact]
    public void KingsDeclarationChosenByThePrestigeLeader()
    {
        StartSingleplayerMatch();
        KingsDeclaration declared = null;
        Player chooser = null;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<KingsDeclaration.Message.Begin, KingsDeclaration, SimpleTransaction>((kd, tx) => chooser = kd.KingsDecChooser);
        register.Add<KingsDeclaration.Message.End, KingsDeclaration>(kd => declared = kd);
        try
        {
            // The King's first turn opens a declaration; the local leader picks the first card (the panel's
            // button handler), an AI leader picks through its AIPlayerController.
            EngineHost.Player.Run(1200, () =>
            {
                if (declared == null && MonoBehaviourSingleton<GameController>.Instance.IsGameState<KingsDeclarationGameState>() && chooser == Game.Instance.LocalPlayer)
                    MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>.Instance.HandleClickButton1();
                return declared != null && !MonoBehaviourSingleton<GameController>.Instance.IsGameState<KingsDeclarationGameState>();
            });
            Assert.NotNull(declared);
            Assert.NotNull(declared.ChosenDeclaration);
            Assert.Equal(Game.Instance.PrestigeLeader, chooser);
            // The King's turn is over: the first hero's turn has begun.
            EngineHost.Player.Run(600, () => Game.Instance.TurnManager.Current is Player);
            Assert.IsAssignableFrom<Player>(Game.Instance.TurnManager.Current);
        }
        finally { register.Clear(); }
    }

    // The local player's part, as its clicks reach the game: the King's declaration card when the local hero
    // leads, the first rumour, the Item deck until the hand is full (a card shown focused is clicked back),
    // then two steps to neighbouring tiles (PlayerInput.SelectTile, as a tile click) and the end of the turn.
    int _moves;
    bool _endTurnsAtOnce;
    bool PlayUntil(Func<bool> until, int frames)
    {
        for (int f = 0; f < frames; f++)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            GameController controller = MonoBehaviourSingleton<GameController>.Instance;
            PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
            LocalPlayer local = Game.Instance.LocalPlayer;
            if (f % 10 != 5) continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat) RollCombatDice();
            if (Game.Instance.TurnManager.Current == local && input.ReadyToTakeAction && controller.IsGameState<PlayGameState>() && controller.PlayGameState.PushedState == null)
            {
                if (_moves < 2 && !_endTurnsAtOnce && local.Hero.CreatureStats.ActionPoints > 0)
                {
                    // An ordinary step: a neighbouring tile with no peril, nobody on it and no quest of the hero's (each
                    // asks the player for an answer), when there is one.
                    List<Tile> tiles = Game.Instance.TileManager.GetAdjacentTiles(local.Hero.MapPos)
                        .OrderBy(t => t.HasPeril() || t.IsOccupied() || Game.Instance.QuestManager.CheckTileForQuest(t, local.Hero) != null ? 1 : 0).ThenBy(t => t.MapPos.x * 100 + t.MapPos.y).ToList();
                    input.SelectTile(tiles[_moves % tiles.Count]);
                    _moves++;
                }
                else { _moves = 0; input.CompleteTurn(); }
            }
        }
        return until();
    }

    [Fact]
    public void LocalHeroMovesAndEncountersATile()
    {
        StartSingleplayerMatch();
        Hero hero = Game.Instance.LocalPlayer.Hero;
        Pos start = hero.MapPos;
        var encounters = new List<TileEncounter>();
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>((e, tx) => { if (e.Creature == hero) encounters.Add(e); });
        try
        {
            // The first step: the hero stands on a neighbouring tile, reached through a tile encounter there.
            Assert.True(PlayUntil(() => hero.MapPos != start && !hero.Busy, 3000));
            Assert.Contains(hero.MapPos, HexGrid.Adjacent(start));
            Assert.Contains(encounters, e => e.EndPos == hero.MapPos);
        }
        finally { register.Clear(); }
    }

    [Fact]
    public void AIPlayersTakeTheirTurns()
    {
        StartSingleplayerMatch();
        var moved = new HashSet<Player>();
        var starts = Game.Instance.Players.Where(p => p.Info.Type == PlayerType.AI).ToDictionary(p => p, p => p.Hero.MapPos);
        Assert.True(PlayUntil(() =>
        {
            foreach (var kv in starts) if (kv.Key.Hero.MapPos != kv.Value) moved.Add(kv.Key);
            return moved.Count >= 1;
        }, 4000));
    }

    [Fact]
    public void LocalPlayerChoosesARumourAndItsQuestSpawns()
    {
        StartSingleplayerMatch();
        Quest spawned = null;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>((q, tx) => { if (q.Player == Game.Instance.LocalPlayer) spawned = q; });
        try
        {
            Assert.True(PlayUntil(() => spawned != null && !MonoBehaviourSingleton<GameController>.Instance.IsGameState<ChooseRumourGameState>(), 3000));
            Assert.NotNull(spawned.Tile);
        }
        finally { register.Clear(); }
    }

    [Fact]
    public void KingDiesVictoryScreenBackToMenu()
    {
        StartSingleplayerMatch();
        var errs = new List<string>();
        Application.LogCallback cb = (c, st, t) => { if (t == LogType.Exception) errs.Add(c + "\n" + st); };
        Application.logMessageReceived += cb;
        try
        {
            // Play into the first hero's turn, then the King falls (a killing blow as a card or a fight deals it).
            Assert.True(PlayUntil(() => Game.Instance.TurnManager.Current is Player, 2000));
            King king = Game.Instance.King;
            king.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -king.CreatureStats.Health, CreatureHealthChangeSource.Card);
            bool victory = PlayUntil(() => MonoBehaviourSingleton<GameController>.Instance.IsGameState<VictoryGameState>(), 1500);
            Console.Error.WriteLine("victory " + victory + " state " + Game.Instance.State + " winner " + Game.Instance.Winner + " " + Game.Instance.GameVictoryType);
            Assert.True(victory);
            EngineHost.Player.Run(300);
            Find.SceneObject<VictoryMenuController>().DismissButtonPressed();
            EngineHost.Player.Run(600, () => Application.loadedLevelName == "Frontend");
            Assert.Equal("Frontend", Application.loadedLevelName);
        }
        finally
        {
            Application.logMessageReceived -= cb;
            foreach (var e in errs.Distinct().Take(8)) Console.Error.WriteLine("ERR " + e.Substring(0, Math.Min(e.Length, 900)));
        }
    }

    [Fact]
    public void NightFollowsTheDayAndItsTurnsGoRound()
    {
        StartSingleplayerMatch();
        var phases = new List<PhaseType>();
        var nightTurns = new List<ITurnTaker>();
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<TurnManager.Message.PhaseStart, PhaseType>(p => phases.Add(p));
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => { if (Game.Instance.TurnManager.CurrentPhase == PhaseType.Night) nightTurns.Add(t); });
        try
        {
            // The day's turns go round (the King, then each hero), then night falls and its turns begin again,
            // a hero's among them.
            Assert.True(PlayUntil(() => phases.Contains(PhaseType.Night) && nightTurns.OfType<Player>().Any(), 20000));
            Assert.Equal(PhaseType.Night, Game.Instance.TurnManager.CurrentPhase);
            Assert.Equal(2, Game.Instance.TurnManager.PhaseCount);
            Assert.Equal(PhaseType.Day, Game.Instance.TurnManager.NextPhase);
        }
        finally { register.Clear(); }
    }

    [Fact]
    public void ABaneSpawnsAtNightAndTakesItsTurn()
    {
        StartSingleplayerMatch();
        Bane spawned = null, acting = null;
        PhaseType spawnPhase = PhaseType.Day;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<NPC.Message.Spawn, NPC, bool, SimpleTransaction>((n, b, tx) => { if (n is Bane bane && spawned == null) { spawned = bane; spawnPhase = Game.Instance.TurnManager.CurrentPhase; } });
        register.Add<NPC.Message.PrepareToTakeAction, NPC, int, Action>((n, i, a) => { if (n is Bane bane && acting == null) acting = bane; });
        try
        {
            // Night falls; a Bane rises on the board (its controller plays the spawn) and a Bane takes its turn (the
            // first to rise may fall at once to a hero beside its tile and take none).
            Assert.True(PlayUntil(() => acting != null, 16000));
            Assert.Equal(PhaseType.Night, spawnPhase);
            Assert.Contains(acting, Game.Instance.Banes);
            Assert.NotNull(MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(acting));
        }
        finally { register.Clear(); }
    }
}
