using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Tooltips in a running match: a status feed line that names a hero links the name to the hero tooltip, and with
// the pointer over that link the hero tooltip shows.
public class StatusFeedToolTipTests : EngineTest
{
    public override void Dispose()
    {
        UICamera.hoveredObject = null;
        base.Dispose();
    }

    [Fact]
    public void HoveringAHeroLinkOnAStatusFeedLineShowsTheHeroToolTip()
    {
        StartSingleplayerMatch();
        StatusFeed feed = MonoBehaviourSingleton<StatusFeed>.Instance;
        Hero hero = Game.Instance.LocalPlayer.Hero;

        // The shipped string tables hold no text (every line shows its key), so the test's own line gets a text
        // with the hero placeholder; the feed writes the hero's link into it as for its other hero lines.
        uint id = StringTable.CalculateIdHash("TEST_STATUSFEED_HERO_LINE");
        var texts = (Dictionary<uint, string>)typeof(StringTable).GetField("_texts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(StringTable.Instance);
        texts[id] = "<hero> looks around.";
        object link = typeof(StatusFeed).GetMethod("GetCreatureStringTableId", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(feed, new object[] { hero });
        feed.ShowLine(id, StringTable.ReplacementKey.hero, link);

        UILabel line = null;
        EngineHost.Player.Run(60, () => (line = feed.LineAnchor.GetComponentsInChildren<UILabel>().FirstOrDefault(l => l.text.Contains("herotooltip://"))) != null);
        Assert.NotNull(line);
        Assert.Null(ToolTipController.CurrentToolTipController);

        // The pointer on the hero's name on the line (new lines slide in, so it follows the name for a few frames
        // until the tooltip shows).
        UICamera.hoveredObject = line.gameObject;
        for (int frame = 0; frame < 30 && ToolTipController.CurrentToolTipController == null; frame++)
        {
            RaycastHit hit = new RaycastHit();
            hit.point = LinkPoint(line);
            UICamera.lastHit = hit;
            EngineHost.Player.Step();
        }

        ToolTipController shown = ToolTipController.CurrentToolTipController;
        Assert.NotNull(shown);
        Assert.Same(line.gameObject, shown.gameObject);
        HeroToolTip tip = line.GetComponentInParent<UIRoot>().GetComponentInChildren<HeroToolTip>();
        Assert.NotNull(tip);
        Assert.Equal(MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(hero.AssetId).LocalizedName, tip.HeadingLabel.text);
        Assert.Equal(hero.CreatureStats.Prestige.ToString(), tip.PrestigeLabel.text);

        // Off the line, the tooltip goes.
        UICamera.hoveredObject = null;
        EngineHost.Player.Run(2);
        Assert.Null(ToolTipController.CurrentToolTipController);
        Assert.False(tip.gameObject.activeSelf);
    }

    // A point of the label (in world space) well inside its hero link, found through the label's own link lookup:
    // of the points over the link, the one nearest their middle.
    static Vector3 LinkPoint(UILabel label)
    {
        Vector3[] corners = label.localCorners;
        List<Vector3> over = new List<Vector3>();
        for (float y = corners[1].y; y >= corners[0].y - label.fontSize * 4; y -= 1f)
            for (float x = corners[0].x; x <= corners[2].x; x += 1f)
            {
                Vector3 world = label.transform.TransformPoint(new Vector3(x, y, 0f));
                string url = label.GetUrlAtPosition(world);
                if (url != null && url.Trim('"').StartsWith("herotooltip://")) over.Add(world);
            }
        Assert.NotEmpty(over);
        Vector3 middle = over.Aggregate(Vector3.zero, (sum, p) => sum + p) / over.Count;
        return over.OrderBy(p => (p - middle).sqrMagnitude).First();
    }
}
