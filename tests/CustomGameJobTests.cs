using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Custom games and house rules, from the main menu: the house rules chosen in the custom game lobby and the
// gameplay options saved from the options menu become the match's gameplay modifiers.
public class CustomGameJobTests : EngineTest
{
    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    static GameplayModifierOptionAsset ActiveOption(string modifier)
    {
        GameplayModifierAsset asset = FrontendScene.Modifier(modifier);
        GameplayModifierOptionEngineData data = Game.Instance.ActiveGameplayModifiers[asset.Data];
        return asset.AllOptions.First(o => o.GameplayModifierOptionData == data);
    }

    // Single player > Custom game > (first-time notice) OK > next hero body rule > OK: the match starts with it.
    [Fact]
    public void CustomGamePlaysWithTheChosenHouseRule()
    {
        StateMachine menu = FrontendScene.Load();
        FrontendScene.Click("SingleplayerButton");
        FrontendScene.Click("CustomGameButton");
        FrontendScene.Click(FrontendManager.Instance.MessagePanel.OKButton.gameObject);
        Assert.True(menu.IsCurrentState<HouseRulesState>());

        FrontendScene.Click(FrontendScene.Entry(menu.GetState<HouseRulesState>(), "GM_HERO_BODY").List.NextButton.gameObject);
        FrontendScene.ClickNav(StringTable.Strings.UI_OK);

        Assert.Equal(GameMode.CustomSingleplayer, Game.Instance.GameMode);
        Assert.Equal("GMCC_HERO_BODY_1", ActiveOption("GM_HERO_BODY").name);
        GameplayModifierCreatureConfigEngineData hero = Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierCreatureConfigEngineData>()
            .Single(c => c.CreatureType == CreatureType.Hero && c.StatChangesConfig.Body != 0);
        Assert.Equal(1, hero.StatChangesConfig.Body);
        Assert.Equal("GMCC_KING_BODY_DEFAULT", ActiveOption("GM_KING_BODY").name);
        Assert.True(menu.IsCurrentState<ChooseHeroState>());
    }

    // README's custom game with the timers house rule on (7th list), run at a frame step of 0.25 s, so that each countdown
    // lands exactly on zero: the game's own timers act for the idle local hero (its rumour, its draw, its turn) and its
    // first turn ends, another turn taker's turn following (an AI player's, or the King's when the local player was last);
    // the run stops there.
    [Fact]
    public void TimersEndTheIdleLocalHerosTurnWhenTheirCountdownLandsOnZero()
    {
        const string script = @"
until-object SingleplayerButton
wait 30
click SingleplayerButton
click CustomGameButton
click-text UI_OK
wait 30
click SideScrollingList/NextButton #7
wait 10
click UINavigationPanel [Frontend]/MouseKeyboardTouchButton/Button #1
wait 60
" + HeroSelectScript + "wait 1500\n";
        bool localTurn = false;
        ITurnTaker next = null;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t =>
        {
            if (t == Game.Instance.LocalPlayer) localTurn = true;
            else if (localTurn && next == null) { next = t; Application.Quit(); }
        });
        try { Assert.Equal(0, RunPlayerScript(script, "--frames", "1500", "--step", "0.25")); }
        finally { register.Clear(); }

        Assert.True(localTurn);
        Assert.True(next != null, "the idle local hero's turn never ended");
    }

    // A gameplay option saved from Options > Gameplay applies to the next single-player match, while house rules there
    // stay at their defaults whatever the last custom lobby chose; a prologue act ignores a saved option it may not change.
    [Fact]
    public void SavedOptionsApplyToNewGamesButNotToPrologueAndHouseRulesStayDefault()
    {
        StateMachine menu = FrontendScene.Load();
        FrontendScene.Click("OptionsButton");
        FrontendScene.Click("OptionsGameplayButton");
        Assert.True(menu.IsCurrentState<GameplayOptionsState>());
        FrontendScene.Click(FrontendScene.Entry(menu.GetState<GameplayOptionsState>(), "GM_MAP").List.NextButton.gameObject);
        FrontendScene.ClickNav(StringTable.Strings.UI_OK);
        Assert.True(menu.IsCurrentState<MainMenuState>());

        MetaGame.Instance.UpdateGameplayModifierOption(false, FrontendScene.Modifier("GM_HERO_BODY"), FrontendScene.Modifier("GM_HERO_BODY").AllOptions[2]);
        MetaGame.Instance.StartSingleplayerGame();
        Assert.Equal("GMM_MAP_WINTER", ActiveOption("GM_MAP").name);
        Assert.Equal("GMCC_HERO_BODY_DEFAULT", ActiveOption("GM_HERO_BODY").name);

        MetaGame.Instance.StartPrologueGame(PrologueAct.Act1);
        Assert.Equal("GMM_MAP_DEFAULT", ActiveOption("GM_MAP").name);
    }

    // Multiplayer setup takes each modifier's multiplayer default and ignores saved options; a saved toggle option
    // (quick AI turns) reaches the single-player match, and changing it in game switches it there.
    [Fact]
    public void MultiplayerDefaultsSavedToggleAndInGameChange()
    {
        FrontendScene.Load();
        GameplayModifierAsset timers = FrontendScene.Modifier("GM_TIMERS");
        GameplayModifierAsset quick = FrontendScene.Modifier("GM_QUICK_AI_TURNS");
        OptionsController.Instance.SetGameplayOption(timers, timers.AllOptions[0]);
        OptionsController.Instance.SetGameplayOption(quick, quick.OnAsset);

        MetaGame.Instance.SetupStartingGameplayModifiers(GameMode.Multiplayer);
        Assert.Equal("GMT_TIMERS_DEFAULT", MetaGame.Instance.GetSelectedGameplayModifierOptionAsset(true, timers).name);
        Assert.Same(quick.OffAsset, MetaGame.Instance.GetSelectedGameplayModifierOptionAsset(true, quick));

        MetaGame.Instance.StartSingleplayerGame();
        Assert.Equal("GMT_TIMERS_OFF", ActiveOption("GM_TIMERS").name);
        Assert.True(Game.Instance.QuickAITurnsEnabled);
        var changes = new List<GameplayModifierOptionEngineData>();
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<Game.Message.GameplayOptionChanged, GameplayModifierEngineData, GameplayModifierOptionEngineData>((m, o) => changes.Add(o));
        Game.Instance.ChangeGameplayOption(quick.Data, quick.OffAsset.GameplayModifierOptionData);
        register.Clear();
        Assert.False(Game.Instance.QuickAITurnsEnabled);
        Assert.Equal(new[] { quick.OffAsset.GameplayModifierOptionData }, changes);
    }

    // A message whose OK shows a second message: the second stays shown and its own OK runs its callback.
    [Fact]
    public void MessageShownFromAnOKStaysAndRunsItsOwnOK()
    {
        FrontendScene.Load();
        ChainTwoMessages(FrontendManager.Instance.MessagePanel);
        // The same in a match, where the overlay shows the messages.
        StartSingleplayerMatch();
        ChainTwoMessages(OverlayUI.Instance.MessagePanel);
    }

    static void ChainTwoMessages(MessagePanel panel)
    {
        bool secondOK = false;
        MetaGame.Instance.ShowMessage("first", () => MetaGame.Instance.ShowMessage("second", () => secondOK = true));
        FrontendScene.Click(panel.OKButton.gameObject);
        Assert.Equal("second", panel.TextLabel.text);
        Assert.Equal(Vector3.zero, panel.transform.localPosition);
        FrontendScene.Click(panel.OKButton.gameObject);
        Assert.True(secondOK);
    }

    // Leaving the custom lobby with Back throws the game away and returns to the menu, which forgets the rules chosen;
    // the first-time notice is not shown on the next visit; a changed rule offers "revert to defaults", which resets it.
    [Fact]
    public void BackDiscardsTheCustomGameAndRevertRestoresDefaults()
    {
        StateMachine menu = FrontendScene.Load();
        HouseRulesState rules = menu.GetState<HouseRulesState>();
        FrontendScene.Click("SingleplayerButton");
        FrontendScene.Click("CustomGameButton");
        FrontendScene.Click(FrontendManager.Instance.MessagePanel.OKButton.gameObject);
        FrontendScene.Click(FrontendScene.Entry(rules, "GM_KING_BODY").List.NextButton.gameObject);
        Assert.True(MetaGame.Instance.HasSavedValues(false, GameplayModifierType.HouseRule));
        FrontendScene.ClickNav(StringTable.Strings.UI_BACK);

        Assert.True(menu.IsCurrentState<MainMenuState>());
        Assert.False(Game.HasInstance);
        Assert.False(MetaGame.Instance.HasSavedValues(false, GameplayModifierType.HouseRule));

        FrontendScene.Click("CustomGameButton");
        Assert.True(menu.IsCurrentState<HouseRulesState>());
        GameplayModifierUIEntry king = FrontendScene.Entry(rules, "GM_KING_BODY");
        Assert.Equal("GMCC_KING_BODY_DEFAULT", king.GetSelectedOptionAsset().name);
        Assert.False(FrontendScene.HasNav(StringTable.Strings.UI_REVERT_TO_DEFAULTS));

        FrontendScene.Click(king.List.PreviousButton.gameObject);
        Assert.Equal("GMCC_KING_BODY_HIGH", king.GetSelectedOptionAsset().name);
        FrontendScene.ClickNav(StringTable.Strings.UI_REVERT_TO_DEFAULTS);
        Assert.Equal("GMCC_KING_BODY_DEFAULT", king.GetSelectedOptionAsset().name);
        Assert.Equal("GMCC_KING_BODY_DEFAULT", MetaGame.Instance.GetSelectedGameplayModifierOptionAsset(false, king.GameplayModifier).name);
        Assert.False(FrontendScene.HasNav(StringTable.Strings.UI_REVERT_TO_DEFAULTS));
    }
}

/// <summary>The Frontend scene as the start program builds it, driven by clicks on its named objects.</summary>
static class FrontendScene
{
    public static StateMachine Load()
    {
        Type.GetType("Scenes, Player", true).GetMethod("Register").Invoke(null, null);
        EngineHost.Player.LoadScene("Frontend");
        EngineHost.Player.Run(60);
        return MonoBehaviourSingleton<FrontendManager>.Instance.StateMachine;
    }

    public static void Click(string name)
    {
        Assert.True(NGUIHost.UIClick.Click(name), name);
        EngineHost.Player.Run(30);
    }

    public static void Click(GameObject go)
    {
        Assert.True(go.activeInHierarchy, go.name);
        go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        EngineHost.Player.Run(30);
    }

    static IEnumerable<UIButton> NavButtons()
    {
        Type panel = typeof(FrontendManager).Assembly.GetType("RaldeRa.ArmelloUnity.UINavigationPanel");
        return ((Component)UnityEngine.Object.FindObjectOfType(panel)).GetComponentsInChildren<UIButton>()
            .Where(b => b.gameObject.activeInHierarchy && b.transform.parent.name.StartsWith("MouseKeyboardTouchButton"));
    }

    public static bool HasNav(string text)
    {
        return NavButtons().Any(b => b.GetComponentInChildren<UILabel>().text == text);
    }

    /// <summary>Clicks the bottom bar's button with this text.</summary>
    public static void ClickNav(string text)
    {
        UIButton button = NavButtons().First(b => b.GetComponentInChildren<UILabel>().text == text);
        Click(button.gameObject);
    }

    public static GameplayModifierAsset Modifier(string name)
    {
        return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<GameplayModifierAsset>().First(a => a.name == name);
    }

    public static GameplayModifierUIEntry Entry(GameplayModifierState state, string modifier)
    {
        FieldInfo entries = typeof(GameplayModifierState).GetField("Entries", BindingFlags.Instance | BindingFlags.NonPublic);
        return ((List<GameplayModifierUIEntry>)entries.GetValue(state)).First(e => e.GameplayModifier.name == modifier);
    }
}
