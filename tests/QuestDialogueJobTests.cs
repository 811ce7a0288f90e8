using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using Xunit;

/// <summary>
/// A quest's end, as README's prologue script plays it from the menu: in act 1 the local hero picks its rumour, steps
/// onto lit tiles to its quest's tile, takes the quest dialogue's test card and closes the dialogue with its close
/// button: the quest is completed with its reward, and at the hero's next turn the next rumour is picked.
/// </summary>
public class QuestDialogueJobTests : EngineTest
{
    const string Script = @"
until-object SingleplayerButton
wait 30
click SingleplayerButton
click PrologueButton
click PCButtonCollider
click UIPrologueButton 1
until-scene Main
click QuestRumourCard 1
" + CardDrawScript + @"
click-lit Movement
wait 300
click-lit Movement
wait 300
click TestActionCardPrefab(Clone)
click CloseButton
click UINextTurnButton
click QuestRumourCard 1
wait 300
";

    [Fact]
    public void LocalHeroCompletesItsQuestThroughTheDialogue()
    {
        var spawned = new List<Quest>();
        var completed = new List<Quest>();
        var rewards = new List<QuestRewardInfo>();
        var register = new MessageRegister();
        register.Add<QuestManager.Message.SpawnQuest, Quest, SimpleTransaction>((q, tx) => { if (q.Player == Game.Instance.LocalPlayer) spawned.Add(q); });
        register.Add<QuestManager.Message.CompleteQuest, Quest>(q => { if (q.Player == Game.Instance.LocalPlayer) completed.Add(q); });
        register.Add<Quest.Message.VisualizeReward, QuestRewardInfo, InstanceId, bool>((r, id, juice) => rewards.Add(r));
        int status;
        try { status = RunPlayerScript(Script, "--frames", "20000"); }
        finally { register.Clear(); }

        Assert.Equal(0, status);
        Assert.Equal(2, spawned.Count);
        Assert.Equal(new[] { spawned[0] }, completed);
        Assert.Equal(spawned[0].Tile.MapPos, Game.Instance.LocalPlayer.Hero.MapPos);
        Assert.NotEmpty(rewards);
    }
}
