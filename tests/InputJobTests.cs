using System;
using System.Linq;
using InControl;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Job 25: keys reach the game's input actions, and the controls options page rebinds an action, saves the binding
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

    // The controls page as the options scene holds it: a row toggle per action over its binding label.
    class Page
    {
        public StateMachine Machine;
        public PCControlsOptionsState State;
        public GameObject Other;

        public static Page Open()
        {
            var page = new Page();
            var root = new GameObject("OptionsUI");
            root.AddComponent<UICamera>();
            page.Machine = root.AddComponent<StateMachine>();

            var go = new GameObject("PCControls");
            go.SetActive(false);
            go.transform.SetParent(root.transform, false);
            page.State = go.AddComponent<PCControlsOptionsState>();
            page.State.MouseSensitivitySlider = Child(go, "Sensitivity").AddComponent<UISlider>();
            page.State.HardwareCursorToggle = Child(go, "HardwareCursor").AddComponent<UIToggle>();
            page.State.BackAudio = new FMODAudioEvent();
            page.State.HoverAudio = new FMODAudioEvent();
            GameObject keys = Child(go, "MouseAndKeyboard");
            page.State.MouseAndKeyboardPanel = keys;
            page.State.PS3ControllerPanel = Child(go, "PS3");
            page.State.PS4ControllerPanel = Child(go, "PS4");
            page.State.Xbox360ControllerPanel = Child(go, "Xbox360");
            page.State.XboxOneControllerPanel = Child(go, "XboxOne");
            foreach (string action in new[] { "HeroShelf", "Inventory" })
            {
                GameObject row = Child(keys, action + "Row");
                row.AddComponent<UIToggle>();
                GameObject binding = Child(row, action + "Binding");
                binding.AddComponent<UILabel>();
                Type bindingType = typeof(PCControlsOptionsState).Assembly.GetType("RaldeRa.ArmelloUnity.UIInputButtonBinding");
                Component b = binding.AddComponent(bindingType);
                bindingType.GetField("ActionName").SetValue(b, action);
            }
            go.SetActive(true);

            page.Other = new GameObject("MainMenu");
            page.Other.transform.SetParent(root.transform, false);
            page.Machine.AddState(page.Other.AddComponent<CreditsLikeState>());
            page.Machine.AddState(page.State);
            page.Machine.ChangeState<PCControlsOptionsState>();
            EngineHost.Player.Run(2);
            return page;
        }

        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        public string Label(string action)
        {
            return GameObject.Find(action + "Binding").GetComponent<UILabel>().text;
        }

        public void Rebind(string action, KeyCode key)
        {
            Assert.True(NGUIHost.UIClick.Click(action + "Row"));
            EngineHost.Player.Step();
            Tap(key);
        }

        public void Apply()
        {
            string panel = UnityEngine.Object.FindObjectOfType(typeof(PCControlsOptionsState).Assembly.GetType("RaldeRa.ArmelloUnity.UINavigationPanel")).name;
            Assert.True(NGUIHost.UIClick.Click(panel + "/MouseKeyboardTouchButton/Button"));
        }

        public void Leave()
        {
            Machine.ChangeState<CreditsLikeState>();
        }
    }

    // Any other page of the menu to leave the controls page for.
    class CreditsLikeState : BaseState { }

    static string[] KeysOf(PlayerAction action)
    {
        return action.Bindings.Select(b => b.Name).ToArray();
    }

    // Rebinding on the controls page takes effect at once, and once applied it is what the next start loads.
    [Fact]
    public void AppliedRebindingIsSavedAndReloaded()
    {
        Page page = Page.Open();
        Assert.Equal("H", page.Label("HeroShelf"));
        page.Rebind("HeroShelf", KeyCode.K);
        Assert.Equal("K", page.Label("HeroShelf"));
        Assert.Equal(new[] { "K" }, KeysOf(Actions.HeroShelf));
        page.Apply();

        // A new start reads the saved bindings.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        InputActionsBase actions = Actions;
        EngineHost.ScriptedInput.PressKey(KeyCode.K);
        EngineHost.Player.Step();
        Assert.True(actions.HeroShelf.IsPressed);
        EngineHost.ScriptedInput.ReleaseKey(KeyCode.K);
        EngineHost.ScriptedInput.PressKey(KeyCode.H);
        EngineHost.Player.Step();
        Assert.False(actions.HeroShelf.IsPressed);
    }

    // A key taken for one action is removed from the action that had it.
    [Fact]
    public void KeyTakenFromAnotherActionIsRemovedThere()
    {
        Page page = Page.Open();
        page.Rebind("Inventory", KeyCode.H);
        Assert.Equal(new[] { "H" }, KeysOf(Actions.Inventory));
        Assert.Empty(Actions.HeroShelf.Bindings);
        Assert.Equal("", page.Label("HeroShelf"));
    }

    // Escape cancels listening and never becomes a binding.
    [Fact]
    public void EscapeCancelsRebinding()
    {
        Page page = Page.Open();
        page.Rebind("HeroShelf", KeyCode.Escape);
        Tap(KeyCode.K);
        Assert.Equal(new[] { "H" }, KeysOf(Actions.HeroShelf));
        Assert.Equal("H", page.Label("HeroShelf"));
    }

    // Leaving the page without Apply puts back the saved bindings.
    [Fact]
    public void LeavingWithoutApplyRestoresSavedBindings()
    {
        Page page = Page.Open();
        page.Rebind("HeroShelf", KeyCode.K);
        page.Apply();
        page.Machine.ChangeState<CreditsLikeState>();
        page.Machine.ChangeState<PCControlsOptionsState>();
        EngineHost.Player.Run(2);
        page.Rebind("HeroShelf", KeyCode.L);
        Assert.Equal(new[] { "L" }, KeysOf(Actions.HeroShelf));
        page.Leave();
        Assert.Equal(new[] { "K" }, KeysOf(Actions.HeroShelf));
    }
}
