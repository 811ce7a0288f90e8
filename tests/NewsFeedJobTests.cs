using System.Collections.Generic;
using System.IO;
using System.Linq;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// The news feed. With no network the download fails and the feed shipped in Resources ("newsfeed") is shown.
public class NewsFeedJobTests : EngineTest
{
    static NewsFeedManager Manager { get { return MonoBehaviourSingleton<NewsFeedManager>.Instance; } }

    static void WaitLoaded(NewsFeedManager manager)
    {
        EngineHost.Player.Run(30, () => manager.LoadState != NewsFeedLoadState.Loading);
    }

    // The main menu's news panel ends its loading animation once the shipped feed is there and shows the first item;
    // the feed's next and previous buttons page between its two items.
    [Fact]
    public void OfflineMenuShowsTheShippedFeedAndPagesItsItems()
    {
        FrontendScene.Load();
        NewsFeed panel = Object.FindObjectOfType<NewsFeed>();
        Assert.Equal(NewsFeedLoadState.Success, Manager.LoadState);
        Assert.False(panel.LoadingAnimation.gameObject.activeSelf);
        NewsFeedItem[] items = panel.GetComponentInChildren<NewsFeedCollection>().NewsFeedItems;
        Assert.Equal(new[] { true, false }, items.Select(i => i.ShowHideTween.IsVisible));

        FrontendScene.Click("NewsFeed/newsfeed/NextButton");
        Assert.Equal(new[] { false, true }, items.Select(i => i.ShowHideTween.IsVisible));
        FrontendScene.Click("NewsFeed/newsfeed/PreviousButton");
        Assert.Equal(new[] { true, false }, items.Select(i => i.ShowHideTween.IsVisible));
    }

    // A feed version remembered from an earlier download, newer than what the (unreachable) server reports,
    // skips the download and still shows the shipped feed, keeping the remembered version.
    [Fact]
    public void RememberedNewerVersionStillShowsShippedFeed()
    {
        MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", 3);
        NewsFeedManager manager = Manager;
        WaitLoaded(manager);
        Assert.Equal(NewsFeedLoadState.Success, manager.LoadState);
        Assert.NotNull(manager.NewsFeedPrefab.GetComponent<NewsFeedCollection>());
        Assert.Equal(3, MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", -1));
    }

    // With neither the download nor a shipped feed, loading ends failed instead of waiting forever, and the main menu's
    // news panel ends its loading animation and shows no feed, throwing nothing.
    [Fact]
    public void NoFeedAnywhereEndsFailed()
    {
        string original = EngineHost.Player.ResourcesRoot;
        string copy = Path.Combine(DataPath, "Resources");
        CopyDirectory(original, copy);
        File.Delete(Path.Combine(copy, "newsfeed.json"));
        var exceptions = new List<string>();
        Application.LogCallback log = (c, st, t) => { if (t == LogType.Exception) exceptions.Add(c); };
        Application.logMessageReceived += log;
        try
        {
            EngineHost.Player.ResourcesRoot = copy;
            FrontendScene.Load();
            NewsFeedManager manager = Manager;
            WaitLoaded(manager);
            Assert.Equal(NewsFeedLoadState.Failed, manager.LoadState);
            Assert.Null(manager.NewsFeedPrefab);
            NewsFeed panel = Object.FindObjectOfType<NewsFeed>();
            Assert.False(panel.LoadingAnimation.gameObject.activeSelf);
            Assert.Null(panel.GetComponentInChildren<NewsFeedCollection>());
            Assert.Empty(exceptions);
        }
        finally
        {
            Application.logMessageReceived -= log;
            EngineHost.Player.ResourcesRoot = original;
        }
    }

    static void CopyDirectory(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string dir in Directory.GetDirectories(from)) CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
    }
}
