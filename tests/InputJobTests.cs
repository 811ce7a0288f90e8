using System;
using System.Linq;
using InControl;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Keys reach the game's input actions, and the controls options page rebinds an action, saves the binding
// on Apply and restores the saved one when left without applying.
public class InputJobTests : EngineTest
{
    static InputActionsBase Actions { get { return MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.CurrentActions; } }

    static void Tap(KeyCode key)
    {
        EngineHost.ScriptedInput.PressKey(key);
        EngineHost.Player.Step();
        EngineHost.ScriptedInput.ReleaseKey(key);
        EngineHost.Player.Step();
    }

    [Fact]
    public void KeyPressReachesTheGameAction()
    {
        InputActionsBase actions = Actions;
        EngineHost.ScriptedInput.PressKey(KeyCode.H);
        EngineHost.Player.Step();
        Assert.True(actions.HeroShelf.WasPressed);
        Assert.False(actions.Inventory.IsPressed);
        EngineHost.ScriptedInput.ReleaseKey(KeyCode.H);
        EngineHost.Player.Step();
        Assert.True(actions.HeroShelf.WasReleased);
    }

    // Rebinding from the start with a script, on the controls page's rows as the menu holds them: a key taken from
    // another action is removed there, Escape cancels listening and never becomes a binding, and what is applied is
    // saved and used at the next start.
    [Fact]
    public void ControlsPageRebindsSavesAndReloads()
    {
        Assert.Equal(0, RunPlayerScript(@"
until-object SingleplayerButton
wait 30
click OptionsButton
click OptionsControlsButton
wait 30
click HeroShelfRow
key K
click InventoryRow
key K
click JournalRow
key Escape
key L
click-text UI_OPTIONS_APPLY_CHANGES
wait 10
"));
        // A new start reads the saved bindings.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        InputActionsBase actions = Actions;
        Assert.Empty(actions.HeroShelf.Bindings);
        Assert.Equal(new[] { "J" }, KeysOf(actions.Journal));
        EngineHost.ScriptedInput.PressKey(KeyCode.K);
        EngineHost.Player.Step();
        Assert.True(actions.Inventory.IsPressed);
    }

    static string[] KeysOf(PlayerAction action)
    {
        return action.Bindings.Select(b => b.Name).ToArray();
    }

    static void Rebind(string action, KeyCode key)
    {
        FrontendScene.Click(action + "Row");
        Tap(key);
    }

    // Leaving the page without Apply puts back the saved bindings.
    [Fact]
    public void LeavingWithoutApplyRestoresSavedBindings()
    {
        FrontendScene.Load();
        FrontendScene.Click("OptionsControlsButton");
        Rebind("HeroShelf", KeyCode.K);
        FrontendScene.ClickNav(StringTable.Strings.UI_OPTIONS_APPLY_CHANGES);
        Rebind("HeroShelf", KeyCode.L);
        Assert.Equal("L", GameObject.Find("HeroShelfBinding").GetComponent<UILabel>().text);
        FrontendScene.ClickNav(StringTable.Strings.UI_BACK);
        Assert.Equal(new[] { "K" }, KeysOf(Actions.HeroShelf));
    }
}
