using System;
using System.IO;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>
/// A whole match to its end, run by the start program's own script runner (its Main, with --script): a custom single-player
/// game whose house rules switch the timers on, so that the game's own timers act for an idle local hero (its turn
/// ends, its prompts choose) while the AI players take their turns, until the King dies at a dawn and the prestige
/// leader wins; the victory screen's main-menu button then leads back to the menu, from where a second such match
/// follows in the same run (its timer panels are the new match's, not ones kept from the first).
/// </summary>
public class ScriptedVictoryTests : EngineTest
{
    // The menus as /tmp/victory-script.txt clicks them: house rules "King's body" one lower (3rd list) and "timers" on
    // (7th list), the navigation bar's OK, the hero; then nothing but waiting for the victory screen.
    const string Script = @"
until-object SingleplayerButton
wait 30
click SingleplayerButton
click CustomGameButton
click-text UI_OK
wait 30
click SideScrollingList/NextButton #3
click SideScrollingList/NextButton #7
wait 10
click UINavigationPanel [Frontend]/MouseKeyboardTouchButton/Button #1
wait 60
" + HeroSelectScript + @"
until-object VictoryGameState(Clone) 30000
wait 300
click MainMenuButton
until-scene Frontend
wait 30
";

    // The next match from the menu the one before led back to: the house rules' notice has been seen.
    static readonly string NextMatch = Script.Replace("click-text UI_OK", "until-object SideScrollingList/NextButton");

    static string ActiveOption(string modifier)
    {
        GameplayModifierAsset asset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameplayModifierAsset>().First(a => a.name == modifier);
        GameplayModifierOptionEngineData data = Game.Instance.ActiveGameplayModifiers[asset.Data];
        return asset.AllOptions.First(o => o.GameplayModifierOptionData == data).name;
    }

    // For a short test the King starts his last day: the next dawn's loss of health is his death.
    static void StartTheKingsLastDay()
    {
        King king = Game.Instance.King;
        king.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, 1 - king.CreatureStats.Health, CreatureHealthChangeSource.Card);
    }

    [Fact]
    public void TimersPlayTheIdleHeroToTheKingsDeathAndTheVictoryScreenLeadsToTheMenu()
    {
        string timers = null, kingBody = null, victory = null;
        int kingHealth = -1, localEnds = 0, victories = 0;
        Game game = null;
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t =>
        {
            if (t != Game.Instance.LocalPlayer || Game.Instance == game) return;
            game = Game.Instance;
            timers = ActiveOption("GM_TIMERS");
            kingBody = ActiveOption("GM_KING_BODY");
            kingHealth = Game.Instance.King.CreatureStats.Health;
            StartTheKingsLastDay();
        });
        register.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(t => { if (t == Game.Instance.LocalPlayer) localEnds++; });
        register.Add<Game.Message.End>(() => { victories++; victory = Game.Instance.GameVictoryType + " " + (Game.Instance.Winner != null); });
        int status;
        try { status = RunPlayerScript(Script + NextMatch, "--frames", "60000", "--step", "0.1"); }
        finally { register.Clear(); }

        Assert.Equal("GMT_TIMERS_DEFAULT", timers);
        Assert.Equal("GMCC_KING_BODY_LOW", kingBody);
        Assert.Equal(4, kingHealth);
        // The turn timer ended the idle local hero's turn; the King died at dawn and the prestige leader won.
        Assert.True(localEnds >= 1);
        Assert.Equal("Prestige True", victory);
        Assert.Equal(0, status);
        Assert.Equal(2, victories);
        Assert.Equal(Scenes.Frontend, Application.loadedLevelName);
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(DataPath, "logs"), "*.txt"));
        // A house rule blocks progression: the match raises no counter.
        Assert.Equal(0, SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "GAMES_COMPLETED", 0));
    }

    // Without the house rule the match counts: the local hero, given the lead in prestige, wins by prestige, and the
    // profile's counters show a match completed with its clan and a hero for the first time, won with its clan by prestige.
    [Fact]
    public void AMatchPlayedToItsEndRaisesTheLocalPlayersCounters()
    {
        bool started = false, localWinner = false;
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t =>
        {
            if (t != Game.Instance.LocalPlayer || started) return;
            started = true;
            StartTheKingsLastDay();
            Game.Instance.LocalPlayer.Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 10);
        });
        register.Add<Game.Message.End>(() => localWinner = Game.Instance.Winner == Game.Instance.LocalPlayer);
        try { Assert.Equal(0, RunPlayerScript(Script.Replace("click SideScrollingList/NextButton #3", ""), "--frames", "40000", "--step", "0.1")); }
        finally { register.Clear(); }

        Assert.True(localWinner);
        foreach (string key in new[] { "GAMES_COMPLETED", "GAMES_COMPLETED_WITH_CLAN_WOLF", "UNIQUE_HERO_GAMES_COMPLETED", "WINS_WITH_CLAN_WOLF", "WINS_WITH_PRESTIGE" })
            Assert.True(SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, key, 0) == 1, key);
        Assert.Equal(0, SaveGame.Instance.GetInt(SaveGameCategory.PlayerStats, "WINS_WITH_COMBAT", 0));
    }
}
