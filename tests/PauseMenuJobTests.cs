using UnityEngine;
using Xunit;

/// <summary>
/// Job 28: the pause menu in a single-player match, by the start program's own script runner: Escape opens it and
/// Continue closes it; its options, gameplay options, controls and guide entries open their pages (each page's Back
/// returns to the menu, Escape closes it); Quit leaves for the main menu.
/// </summary>
public class PauseMenuJobTests : EngineTest
{
    const string Script = NewSingleplayerMatchScript + @"
key Escape
click PauseMenu/Continue
key Escape
click PauseMenu/AVOptions
until-object AVOptionsState/Resolution 60
click-text UI_BACK
click PauseMenu/GameplayOptions
until-object GameplayOptionsState/Rules/SideScrollingList(Clone) 60
click-text UI_BACK
click PauseMenu/Controls
until-object PCControlsOptionsState/MouseAndKeyboardPanel/HardwareCursor 60
click-text UI_BACK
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
        Assert.Equal(0, RunPlayerScript(Script, "--frames", "20000"));
        Assert.Equal(Scenes.Frontend, Application.loadedLevelName);
    }
}
