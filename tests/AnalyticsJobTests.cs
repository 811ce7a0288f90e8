using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Text;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using Xunit;

// Analytics. A finished match's record is kept in the Analytics save category until its events have gone to
// the GameAnalytics queue; a record left unsent by an earlier session goes out when the program starts (its bootstrap
// starts the controller).
public class AnalyticsJobTests : EngineTest
{
    const string GameKey = "ANALYTICS_FINISHED_GAME_20261214093000AM";
    const string KeysKey = "ANALYTICS_FINISHED_GAME_KEYS";

    public AnalyticsJobTests() { GA_Queue.Clear(); }

    public override void Dispose()
    {
        if (MetaGame.HasInstance) MetaGame.Instance.DestroyGame();
        GA_Queue.Clear();
        base.Dispose();
    }

    static void Save(string key, string json)
    {
        SaveGame.Instance.SaveGameProgress(SaveGameCategory.Analytics, key, Encoding.UTF8.GetBytes(json));
    }

    static Hashtable Parameters(int hash) { return GA_Queue.Items.Single(i => i.Hash == hash).Parameters; }

    // A single-player match from the menu to its end, with the analytics controller that the program's bootstrap
    // starts: the dawn income of the first round is counted for the local hero while it runs; at the end the record is
    // written (on a worker thread), kept in the save until sent, and each of its events reaches the queue under the
    // hero's id.
    [Fact]
    public void MatchEventsAreRecordedAndQueuedWhenItEnds()
    {
        StartSingleplayerMatch();
        string hero = Game.Instance.LocalPlayer.Hero.AssetIdString;
        Game.Instance.End();

        Stopwatch watch = Stopwatch.StartNew();
        while (!SendingDone() && watch.Elapsed.TotalSeconds < 120)
        {
            EngineHost.Player.Step();
            System.Threading.Thread.Sleep(1);
        }

        Assert.True(SendingDone());
        GA_Queue.Item dawn = GA_Queue.Items.Single(i => (string)i.Parameters["area"] == hero &&
            (string)i.Parameters["event_id"] == "PlayerGameplay:Total:WinnersAndLosers:Singleplayer:CreatureStats:Gold:Obtained:DawnIncome");
        Assert.Equal("1", dawn.Parameters["value"]);
    }

    // The end's record has gone out once the save lists no finished game and the queue has its events.
    static bool SendingDone()
    {
        byte[] keys = SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, KeysKey, null);
        return GA_Queue.Items.Count > 0 && keys != null && Encoding.UTF8.GetString(keys).Trim() == "[]";
    }

    // The record an earlier session saved when its match ended (the process quit before the events were sent):
    // the unsent events are queued at start, the one already sent is not, and the record leaves the save.
    [Fact]
    public void UnsentFinishedGameOfAnEarlierSessionIsQueuedAtStart()
    {
        Save(GameKey, @"{
  ""GameKey"": """ + GameKey + @""", ""GameType"": ""Singleplayer"",
  ""CreatureNames"": [ ""HERO_RAT_1"", ""HERO_RAT_1"", ""Bane01"" ],
  ""EventNames"": [ ""PlayerGameplay:Beginner:Win:Singleplayer:SignetChosen:SIGNET_RAT_1"", ""PlayerGameplay:Total:Win:Singleplayer:Turns"", ""Bane Gameplay:Spawned"" ],
  ""EventValues"": [ 1.0, 12.0, null ],
  ""EventHashes"": [ 101, 102, 103 ],
  ""EventSentAndReceived"": [ false, true, false ],
  ""EventsConfirmed"": 1
}");
        Save(KeysKey, "[ \"" + GameKey + "\" ]");

        Assert.Equal(0, RunPlayerScript("wait 10"));

        Assert.Equal(new[] { 101, 103 }, GA_Queue.Items.Select(i => i.Hash).ToArray());
        Assert.Equal("PlayerGameplay:Beginner:Win:Singleplayer:SignetChosen:SIGNET_RAT_1", Parameters(101)["event_id"]);
        Assert.Equal("HERO_RAT_1", Parameters(101)["area"]);
        Assert.Equal("1", Parameters(101)["value"]);
        Assert.False(Parameters(103).ContainsKey("value"));
        Assert.Null(SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, GameKey, null));
        Assert.Equal("[]", Encoding.UTF8.GetString(SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, KeysKey, null)).Trim());
    }

    static string Record(string key, int events)
    {
        var names = new StringBuilder();
        var hashes = new StringBuilder();
        var flags = new StringBuilder();
        for (int i = 0; i < events; i++)
        {
            string sep = i == 0 ? "" : ", ";
            names.Append(sep + "\"Bane Gameplay:Event" + i + "\"");
            hashes.Append(sep + (1000 + i));
            flags.Append(sep + "false");
        }
        string creatures = string.Join(", ", Enumerable.Repeat("\"Bane01\"", events).ToArray());
        string values = string.Join(", ", Enumerable.Repeat("null", events).ToArray());
        return "{ \"GameKey\": \"" + key + "\", \"GameType\": \"Singleplayer\", \"CreatureNames\": [ " + creatures + " ], \"EventNames\": [ " + names +
            " ], \"EventValues\": [ " + values + " ], \"EventHashes\": [ " + hashes + " ], \"EventSentAndReceived\": [ " + flags + " ], \"EventsConfirmed\": 0 }";
    }

    // At most 50 events go to the queue per frame, from the start; a listed game whose record is missing is dropped
    // from the list and sends nothing.
    [Fact]
    public void SendingIsSpreadOverFramesAndAMissingRecordIsDropped()
    {
        const string missing = "ANALYTICS_FINISHED_GAME_MISSING";
        Save(GameKey, Record(GameKey, 120));
        Save(KeysKey, "[ \"" + missing + "\", \"" + GameKey + "\" ]");

        Scenes.Register();
        EngineHost.Player.LoadScene(Scenes.Splash);
        int[] counts = new int[10];
        for (int frame = 0; frame < counts.Length; frame++)
        {
            counts[frame] = GA_Queue.Items.Count;
            EngineHost.Player.Step();
        }

        Assert.Equal(new[] { 0, 50, 100, 120 }, counts.Distinct());
        Assert.Equal(Enumerable.Range(1000, 120), GA_Queue.Items.Select(i => i.Hash));
        Assert.Equal("[]", Encoding.UTF8.GetString(SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, KeysKey, null)).Trim());
    }
}
