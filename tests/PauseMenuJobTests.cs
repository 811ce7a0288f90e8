using System.IO;
using System.Linq;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>
/// The pause menu in a single-player match, by the start program's own script runner: Escape opens it and
/// Continue closes it; its options, gameplay options, controls and guide entries open their pages (each page's Back
/// returns to the menu, Escape closes it); on the options page the lowest graphics preset applies in the match (the
/// map takes its low tile models without an error); on the controls page a key rebound and applied is saved and used
/// back in the match; Quit leaves for the main menu.
/// </summary>
public class PauseMenuJobTests : EngineTest
{
    const string Script = NewSingleplayerMatchScript + @"
key Escape
click PauseMenu/Continue
key Escape
click PauseMenu/AVOptions
until-object AVOptionsState/Resolution 60
click AVOptionsState/Graphics/PreviousButton
click AVOptionsState/Graphics/PreviousButton
click-text UI_OPTIONS_APPLY_CHANGES
click-text UI_BACK
click PauseMenu/GameplayOptions
until-object GameplayOptionsState/Rules/SideScrollingList(Clone) 60
click-text UI_BACK
click PauseMenu/Controls
until-object PCControlsOptionsState/MouseAndKeyboardPanel/HardwareCursor 60
text PCControlsOptionsState/MouseAndKeyboardPanel/HeroShelfRow/HeroShelfBinding
text PCControlsOptionsState/MouseAndKeyboardPanel/InventoryRow/InventoryBinding
click PCControlsOptionsState/MouseAndKeyboardPanel/HeroShelfRow
key I
click-text UI_OPTIONS_APPLY_CHANGES
text PCControlsOptionsState/MouseAndKeyboardPanel/HeroShelfRow/HeroShelfBinding
text PCControlsOptionsState/MouseAndKeyboardPanel/InventoryRow/InventoryBinding
click-text UI_BACK
click PauseMenu/Continue
key I
until-object ShelfCharacterPanel 600
key I
key Escape
click PauseMenu/GameGuide
until-object GameGuideState/ListPanel/List/ListItem(Clone) 60
key Escape
key Escape
click PauseMenu/Quit
until-scene Frontend
wait 30
";

    [Fact]
    public void PauseMenuOpensItsPagesAndQuitsToTheMenu()
    {
        Assert.Equal(0, RunPlayerScript(Script, out string output, "--frames", "20000"));
        Assert.Equal(Scenes.Frontend, Application.loadedLevelName);
        // The low preset was applied in the match, and the map's switch to the low tile models raised no exception.
        string log = string.Concat(Directory.GetFiles(Path.Combine(DataPath, "logs")).Select(File.ReadAllText));
        Assert.Contains("Current graphics option: GRAPHICSOPTIONSLOW_NAME", log);
        Assert.DoesNotContain("[EXCEPTION]", log);
        // The rows show each action's key: H and I at first, then I on the hero shelf's row and none on the inventory's.
        string[] shown = output.Split('\n').Where(l => l.Contains("Binding: ")).Select(l => l.Substring(l.LastIndexOf('/') + 1)).ToArray();
        Assert.Equal(new[] { "HeroShelfBinding: \"H\"", "InventoryBinding: \"I\"", "HeroShelfBinding: \"I\"", "InventoryBinding: \"\"" }, shown);
        // A new start reads the applied binding.
        EngineHost.Player.Reset();
        EngineHost.Player.PersistentDataPath = DataPath;
        Assert.Equal(new[] { "I" }, MonoBehaviourSingleton<InputController>.Instance.CurrentActions.HeroShelf.Bindings.Select(b => b.Name));
    }
}
