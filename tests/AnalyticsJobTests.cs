using System.Collections;
using System.Linq;
using System.Text;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using Xunit;

// Job 27: analytics. A finished match's record is kept in the Analytics save category until its events have gone to
// the GameAnalytics queue; a record left unsent by an earlier session goes out when the controller starts.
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

        AnalyticsController.Instance.ToString();
        EngineHost.Player.Run(10);

        Assert.Equal(new[] { 101, 103 }, GA_Queue.Items.Select(i => i.Hash).ToArray());
        Assert.Equal("PlayerGameplay:Beginner:Win:Singleplayer:SignetChosen:SIGNET_RAT_1", Parameters(101)["event_id"]);
        Assert.Equal("HERO_RAT_1", Parameters(101)["area"]);
        Assert.Equal("1", Parameters(101)["value"]);
        Assert.False(Parameters(103).ContainsKey("value"));
        Assert.Null(SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, GameKey, null));
        Assert.Equal("[]", Encoding.UTF8.GetString(SaveGame.Instance.LoadGameProgress(SaveGameCategory.Analytics, KeysKey, null)).Trim());
    }
}
