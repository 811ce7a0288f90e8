using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Job 23: tooltips. A hero link in a label (as the status feed writes it) shows the hero tooltip while the pointer
// is over the link; plain tooltip controllers show their asset's texts; one tooltip shows at a time.
public class ToolTipJobTests : EngineTest
{
    Hero _hero;
    HeroAsset _heroAsset;

    public override void Dispose()
    {
        UICamera.hoveredObject = null;
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        base.Dispose();
    }

    // A single-player match set up to the board, with the local hero's figure on it (the controller the match scene
    // makes for each hero: here bare and asleep, bound to its creature).
    void MatchWithHeroFigure()
    {
        MetaGame.Instance.StartSingleplayerGame();
        _heroAsset = GameDatabaseManager.Instance.GetAssets<HeroAsset>().OrderBy(h => h.AssetIdString).First();
        Game.Instance.LocalPlayer.PreGameConfig.ChosenHeroAssetId = _heroAsset.AssetId;
        MetaGame.Instance.PlayerSelection.MakeAISelections();
        Game.Instance.Setup(1234);
        _hero = Game.Instance.LocalPlayer.Hero;

        new GameObject("CreatureControllerManager").AddComponent<CreatureControllerManager>();
        GameObject model = new GameObject("Hero");
        model.SetActive(false);
        HeroController figure = model.AddComponent<HeroController>();
        typeof(CreatureController).GetProperty("Creature").SetValue(figure, _hero);
        CreatureControllerManager.Instance.CreatureControllers.Add(figure);
    }

    // A status-feed line: a label under the UI root whose text starts with the link, with the hero link tooltip.
    static UILabel LinkLine(string text)
    {
        GameObject root = new GameObject("UI Root");
        root.AddComponent<UIRoot>();
        GameObject line = new GameObject("Line");
        line.SetActive(false);
        line.transform.parent = root.transform;
        UILabel label = line.AddComponent<UILabel>();
        label.pivot = UIWidget.Pivot.TopLeft;
        label.width = 600;
        label.text = text;
        Component controller = line.AddComponent(typeof(ToolTipController).Assembly.GetType("RaldeRa.ArmelloUnity.HeroToolTipURLController"));
        ((ToolTipController)controller).ToolTipPrefab = Resources.Load<HeroToolTip>("UI/HeroToolTip");
        line.SetActive(true);
        EngineHost.Player.Step();
        return label;
    }

    // The pointer over the first character of the label (or off it).
    static void Point(UILabel label, bool over)
    {
        UICamera.hoveredObject = over ? label.gameObject : null;
        RaycastHit hit = new RaycastHit();
        hit.point = label.transform.TransformPoint(new Vector3(2f, -2f, 0f));
        UICamera.lastHit = hit;
        EngineHost.Player.Run(2);
    }

    static HeroToolTip Shown()
    {
        ToolTipController current = ToolTipController.CurrentToolTipController;
        if (current == null) return null;
        HeroToolTip tip = (HeroToolTip)typeof(ToolTipController).GetField("_shownToolTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(current);
        return tip != null && tip.gameObject.activeInHierarchy ? tip : null;
    }

    static string HeroLink(Hero hero, string name)
    {
        return "[u][url=\"herotooltip://" + hero.AssetIdString + "\"]" + name + "[/url][/u] moves.";
    }

    [Fact]
    public void HoveringAHeroLinkShowsTheHeroToolTip()
    {
        MatchWithHeroFigure();
        UILabel line = LinkLine(HeroLink(_hero, "Hero"));
        Assert.Null(Shown());

        Point(line, true);
        HeroToolTip tip = Shown();
        Assert.NotNull(tip);
        Assert.Equal(_heroAsset.LocalizedName, tip.HeadingLabel.text);
        Assert.Equal(StringTable.Instance.GetText(Game.Instance.LocalPlayer.Info.Name), tip.PlayerNameLabel.text);
        Assert.Equal(_hero.CreatureStats.Wits.ToString(), tip.WitsLabel.text);
        Assert.Equal(_hero.CreatureStats.Health.ToString(), tip.BodyLabel.text);
        Assert.Equal(_hero.CreatureStats.Prestige.ToString(), tip.PrestigeLabel.text);
    }

    // Off the link the tooltip goes away; a link to a hero with no figure on the board, or a label without a link,
    // shows nothing.
    [Fact]
    public void HeroToolTipShowsOnlyOverALinkedHeroFigure()
    {
        MatchWithHeroFigure();
        UILabel line = LinkLine(HeroLink(_hero, "Hero"));
        Point(line, true);
        HeroToolTip tip = Shown();
        Assert.NotNull(tip);

        Hero other = Game.Instance.PlayerManager.Players.Select(p => p.Hero).First(h => h != _hero);
        Point(line, false);
        Assert.Null(Shown());
        Assert.False(tip.gameObject.activeSelf);

        line.text = HeroLink(other, "Other");
        Point(line, true);
        Assert.Null(Shown());

        line.text = "Nothing to see.";
        Point(line, true);
        Assert.Null(Shown());
    }

    // Plain tooltips: hovering shows the asset's heading and body in the generic panel; a new asset while shown
    // updates it; a second tooltip replaces the first; a disabled controller shows nothing.
    [Fact]
    public void OneToolTipAtATimeWithItsAssetTexts()
    {
        GameObject root = new GameObject("UI Root");
        root.AddComponent<UIRoot>();
        ToolTipAsset[] assets = GameDatabaseManager.Instance.GetAssets<ToolTipAsset>().Take(2).ToArray();
        ToolTipController first = Button(root, "First", assets[0]);
        ToolTipController second = Button(root, "Second", assets[1]);

        UICamera.hoveredObject = first.gameObject;
        EngineHost.Player.Run(2);
        Assert.True(first.IsCurrent);
        GenericToolTip panel = root.GetComponentInChildren<GenericToolTip>();
        Assert.Equal(StringTable.Instance.GetText(assets[0].HeadingText), panel.HeadingLabel.text);
        Assert.Equal(StringTable.Instance.GetText(assets[0].BodyText), panel.BodyLabel.text);

        first.UpdateToolTipAsset(assets[1]);
        Assert.Equal(StringTable.Instance.GetText(assets[1].HeadingText), panel.HeadingLabel.text);

        second.Show();
        Assert.True(second.IsCurrent);
        Assert.False(first.IsCurrent);
        Assert.Single(root.GetComponentsInChildren<GenericToolTip>(true));

        second.Hide();
        first.enabled = false;
        first.Show();
        Assert.Null(ToolTipController.CurrentToolTipController);
        Assert.False(panel.gameObject.activeSelf);
    }

    static ToolTipController Button(GameObject root, string name, ToolTipAsset asset)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = root.transform;
        go.AddComponent<BoxCollider>();
        ToolTipController c = go.AddComponent<ToolTipController>();
        c.ToolTip = asset;
        c.ToolTipPrefab = Resources.Load<GenericToolTip>("UI/GenericToolTip");
        return c;
    }
}
