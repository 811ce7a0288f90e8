/*
 * Runs a whole single-player match through the engine host and waits for the local player to be
 * ready. It then opens the hero shelf with a scripted key press and clicks each of its tabs. After
 * each click it checks which page is active and that only that page's panel is shown.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using UnityEngine;
using Xunit;

// The hero shelf in a running match: key H opens it on its character page, and a click on each of its tabs shows
// that tab's page.
public class HeroShelfJobTests : EngineTest
{
    [Fact]
    public void ShelfTabsSwitchItsPages()
    {
        StartSingleplayerMatch();
        // Steps at most 8000 frames and answers prompts every tenth frame (frames 5, 15, 25 and so
        // on), so dialogs raised while loading do not hold back readiness.
        for (int f = 0; f < 8000 && !LocalPlayerReady(); f++)
        {
            EngineHost.Player.Step();
            if (f % 10 == 5) AnswerPrompts();
        }
        HeroShelfController shelf = HeroShelfController.Instance;
        // The key is held for one frame and then released, and 30 frames pass so the shelf can
        // finish opening before the checks.
        EngineHost.ScriptedInput.PressKey(KeyCode.H);
        EngineHost.Player.Run(1);
        EngineHost.ScriptedInput.ReleaseKey(KeyCode.H);
        EngineHost.Player.Run(30);
        Assert.True(shelf.Opened);
        Assert.True(shelf.ShelfCharacterPanel.gameObject.activeSelf);

        foreach (HeroShelfInfoPanel page in new[] { HeroShelfInfoPanel.Inventory, HeroShelfInfoPanel.Journal, HeroShelfInfoPanel.Character })
        {
            // The tab's name is the enum value's name plus ShelfTab, for example JournalShelfTab.
            // The loop ends on Character, the page the shelf opened on.
            NGUIHost.UIClick.Click(page + "ShelfTab");
            EngineHost.Player.Run(2);
            Assert.Equal(page, shelf.ActiveShelfInfoPanel);
            Assert.Equal(page == HeroShelfInfoPanel.Inventory, shelf.ShelfInventoryPanel.gameObject.activeSelf);
            Assert.Equal(page == HeroShelfInfoPanel.Journal, shelf.ShelfJournalPanel.gameObject.activeSelf);
            Assert.Equal(page == HeroShelfInfoPanel.Character, shelf.ShelfCharacterPanel.gameObject.activeSelf);
            Assert.True(shelf.Opened);
        }
    }
}
