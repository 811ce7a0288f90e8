using System;
using System.Linq;
using System.Reflection;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// From the main menu, the card gallery lists the database's cards, the game guide shows its pages, and the
// credits show the sections of Text/Credits.csv (read with the CSV reader).
public class GalleryGuideCreditsJobTests : EngineTest
{
    static GameDatabaseManager Database { get { return MonoBehaviourSingleton<GameDatabaseManager>.Instance; } }

    static T State<T>(StateMachine menu) where T : BaseState { return menu.GetState<T>(); }

    // The gallery's classes are internal to the game: read through their fields.
    static BaseState Gallery(StateMachine menu) { return menu.GetState(typeof(MainMenuState).Assembly.GetType("RaldeRa.ArmelloUnity.CardGalleryState")); }

    static T F<T>(object o, string name)
    {
        for (System.Type t = o.GetType(); t != null; t = t.BaseType)
        {
            PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p != null) return (T)p.GetValue(o);
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new System.MissingMemberException(o.GetType().Name, name);
    }

    static Component[] Slots(BaseState gallery) { return F<System.Array>(gallery, "_cardSlots").Cast<Component>().ToArray(); }
    static CardAsset[] PageCards(BaseState gallery) { return Slots(gallery).Select(s => F<CardAsset>(s, "CardAsset")).Where(c => c != null).ToArray(); }

    // Pages of the gallery: each section (palace perils go with the king's treasures) fills whole pages.
    static int Pages(CardAsset[] cards, int slots)
    {
        return cards.GroupBy(c => c.CardData.Type == CardType.PalacePeril ? CardType.KingTreasure : c.CardData.Type)
            .Sum(g => (g.Count() + slots - 1) / slots);
    }
    static string PageLabel(BaseState gallery) { return F<UILabel>(gallery, "PageLabel").text; }
    static bool IsGallery(StateMachine menu) { return menu.CurrentState == Gallery(menu); }

    // The texts of the labels placed directly under the object.
    static string[] Labels(Component root)
    {
        return root.transform.Cast<Transform>().Select(t => t.GetComponent<UILabel>()).Where(l => l != null && l.gameObject.activeInHierarchy).Select(l => l.text).ToArray();
    }

    [Fact]
    public void GalleryGuideAndCreditsOpenFromTheMenu()
    {
        StateMachine menu = FrontendScene.Load();

        FrontendScene.Click("CardGalleryButton");
        BaseState gallery = Gallery(menu);
        Assert.True(IsGallery(menu));
        CardAsset[] cards = Database.GetDerivedAssets<CardAsset>().Where(c => c.EnableInCardGallery).ToArray();
        UILabel followers = F<CardGalleryHeaderItem>(gallery, "FollowerCardsHeaderItem").SectionUnlockTotalsLabel;
        Assert.Equal("0/" + cards.Count(c => c.CardData.Type == CardType.Follower), followers.text);
        Assert.True(followers.gameObject.activeInHierarchy);
        // The first page opens the item section, one card a slot, each labelled with its key.
        CardAsset[] page = PageCards(gallery);
        Assert.Equal(Math.Min(Slots(gallery).Length, cards.Count(c => c.CardData.Type == CardType.Item)), page.Length);
        Assert.All(page, c => Assert.Equal(CardType.Item, c.CardData.Type));
        Assert.All(Slots(gallery).Where(s => F<CardAsset>(s, "CardAsset") != null), s => Assert.Equal(F<CardAsset>(s, "CardAsset").SaveGameKey, F<UILabel>(s, "SaveGameKeyLabel").text));
        FrontendScene.ClickNav(StringTable.Strings.UI_BACK);
        Assert.True(menu.IsCurrentState<MainMenuState>());

        GameGuideState guide = State<GameGuideState>(menu);
        FrontendScene.Click("GameGuideButton");
        GameGuidePageAsset[] pages = Database.GetAssets<GameGuidePageAsset>().OrderBy(p => StringTable.Instance.GetText(p.TitleText), System.StringComparer.Ordinal).ToArray();
        GameGuideListItem[] items = guide.List.GetComponentsInChildren<GameGuideListItem>();
        Assert.Equal(pages.Length, items.Length);
        Assert.Equal(pages[0].TitleText, guide.PageTitle.text);
        FrontendScene.Click(items.Single(i => i.GuideIndex == 2).GetComponentInChildren<UIButton>().gameObject);
        Assert.Equal(pages[2].TitleText, guide.PageTitle.text);
        Assert.Contains(StringTable.Instance.GetText(pages[2].BodyText), Labels(guide.PageContainer.transform));
        FrontendScene.ClickNav(StringTable.Strings.UI_BACK);

        FrontendScene.Click("CreditsButton");
        CreditsState credits = State<CreditsState>(menu);
        Assert.True(menu.IsCurrentState<CreditsState>());
        // A section under each of the string table's credits headings.
        string[] headings = typeof(StringTable.Strings).GetProperties().Select(p => p.Name).Where(n => n.StartsWith("UI_CREDITS_HEADING_")).ToArray();
        Assert.Equal(14, headings.Length);
        Assert.Equal(headings.Select(StringTable.Instance.GetText).OrderBy(h => h), credits.CreditsScroller.LineAnchor.GetComponentsInChildren<UILabel>().Select(l => l.text).OrderBy(h => h));
    }

    // A card first drawn in a match is new: back in the menu, it marks the gallery and the card's section until the
    // card is clicked in the gallery, which reveals it; it counts as unlocked in its section either way.
    [Fact]
    public void DrawnCardIsNewUntilRevealedInTheGallery()
    {
        StartSingleplayerMatch();
        LocalPlayer local = Game.Instance.LocalPlayer;
        for (int f = 0; f < 3000 && local.Cards.Count == 0; f++)
        {
            EngineHost.Player.Step();
            if (f % 10 == 5) AnswerPrompts();
        }
        CardAsset drawn = Database.GetCardAsset(local.Cards[0].AssetId);
        Assert.Equal(CardType.Item, drawn.CardData.Type);
        Assert.Equal(-1, drawn.GetAddToHandCount());
        MetaGame.Instance.DestroyGame();

        StateMachine menu = FrontendScene.Load();
        MainMenuState main = State<MainMenuState>(menu);
        Assert.True(main.NewCardsInGallery.activeSelf);
        FrontendScene.Click("CardGalleryButton");
        BaseState gallery = Gallery(menu);
        CardGalleryHeaderItem section = F<CardGalleryHeaderItem>(gallery, "ItemCardsHeaderItem");
        Assert.StartsWith("1/", section.SectionUnlockTotalsLabel.text);
        Assert.True(section.NewCardsSprite.gameObject.activeSelf);

        FrontendScene.Click(section.Button.gameObject);
        Component slot = Slots(gallery).Single(s => F<CardAsset>(s, "CardAsset") == drawn);
        FrontendScene.Click(slot.gameObject);
        EngineHost.Player.Run(120);
        Assert.Equal(1, drawn.GetAddToHandCount());
        Assert.False(section.NewCardsSprite.gameObject.activeSelf);

        FrontendScene.ClickNav(StringTable.Strings.UI_BACK);
        Assert.False(main.NewCardsInGallery.activeSelf);
    }

    // Paging runs section by section and stops at both ends of the gallery instead of wrapping.
    [Fact]
    public void GalleryPagingStopsAtBothEnds()
    {
        StateMachine menu = FrontendScene.Load();
        FrontendScene.Click("CardGalleryButton");
        BaseState gallery = Gallery(menu);
        CardAsset[] first = PageCards(gallery);
        FrontendScene.ClickNav(StringTable.Strings.UI_PREVIOUS);
        Assert.Equal(first, PageCards(gallery));
        // The spell section starts on a page of its own after the items.
        CardAsset[] cards = Database.GetDerivedAssets<CardAsset>().Where(c => c.EnableInCardGallery).ToArray();
        for (int i = Pages(cards.Where(c => c.CardData.Type == CardType.Item).ToArray(), Slots(gallery).Length); i > 0; i--)
            FrontendScene.ClickNav(StringTable.Strings.UI_NEXT);
        Assert.NotEmpty(PageCards(gallery));
        Assert.All(PageCards(gallery), c => Assert.Equal(CardType.Spell, c.CardData.Type));

        int pages = Pages(cards, Slots(gallery).Length);
        for (int i = 0; i < pages + 2; i++) FrontendScene.ClickNav(StringTable.Strings.UI_NEXT);
        Assert.Equal(StringTable.FormatText(StringTable.Strings.CARD_GALLERY_PAGE_FOOTER, pages, pages), PageLabel(gallery));
        CardAsset[] last = PageCards(gallery);
        Assert.NotEmpty(last);
        Assert.All(last, c => Assert.Contains(c.CardData.Type, new[] { CardType.KingTreasure, CardType.PalacePeril }));
    }

    // The buff page of the guide appends one entry per status, card type, clan grounds and bounty buff, sorted by
    // name, leaving out scarcasting and other buffs (loadout items).
    [Fact]
    public void GuideBuffPageListsStatusCardClanAndBountyBuffsButScarcasting()
    {
        StateMachine menu = FrontendScene.Load();
        GameGuideState guide = State<GameGuideState>(menu);
        FrontendScene.Click("GameGuideButton");
        GameGuideListItem buffs = guide.List.GetComponentsInChildren<GameGuideListItem>()
            .Single(i => i.GetComponentInChildren<UILabel>().text == "GAMEGUIDEPAGE_BUFFS_TITLETEXT");
        FrontendScene.Click(buffs.GetComponentInChildren<UIButton>().gameObject);

        BuffType[] listed = { BuffType.SpecialStatus, BuffType.CardType, BuffType.ClanGrounds, BuffType.Bounty };
        BuffAsset[] all = Database.GetAssets<BuffAsset>().ToArray();
        Assert.Contains(all, b => !listed.Contains(b.BuffType));
        int scarcasting = all.Count(b => b.BuffType == BuffType.SpecialStatus && b.SpecialStatus.SpecialStatusConfig.Type == SpecialStatusType.Scarcasting);
        Assert.Equal(1, scarcasting);
        string[] entries = Labels(guide.PageContainer.transform).Where(t => t.StartsWith("[b]")).ToArray();
        Assert.Equal(all.Count(b => listed.Contains(b.BuffType)) - scarcasting, entries.Length);
        Assert.Equal(entries.OrderBy(e => e, System.StringComparer.Ordinal), entries);
    }

    // Credits: one section per CSV column under its heading; quoted cells keep their commas, blank cells are skipped.
    [Fact]
    public void CreditsColumnsBecomeSectionsWithoutBlankCells()
    {
        var root = new GameObject("Credits");
        root.SetActive(false);
        CreditsState credits = root.AddComponent<CreditsState>();
        var csv = new TextAsset();
        typeof(TextAsset).GetField("content", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(csv, "UI_CREDITS_A,UI_CREDITS_B\n\"Smith, Jo\",Ann\n,Bo\nCy,\n");
        credits.CreditsTextAsset = csv;
        CreditsScroller scroller = new GameObject("Scroller").AddComponent<CreditsScroller>();
        scroller.transform.parent = root.transform;
        scroller.LineAnchor = new GameObject("Lines").transform;
        scroller.LineAnchor.parent = scroller.transform;
        scroller.HeadingLabelPrefab = scroller.SubHeadingLabelPrefab = scroller.BodyTextLabelPrefab = new GameObject("Line").AddComponent<UILabel>();
        credits.CreditsScroller = scroller;
        root.SetActive(true);

        string[] lines = scroller.LineAnchor.GetComponentsInChildren<UILabel>().Select(l => l.text).ToArray();
        Assert.Equal(new[] { "UI_CREDITS_A", "Smith, Jo\nCy", "UI_CREDITS_B", "Ann\nBo" }, lines.Select(l => l.Replace("\r\n", "\n")));
    }
}
