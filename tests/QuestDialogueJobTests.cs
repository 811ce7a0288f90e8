using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 8's end: the local hero walks to its quest's tile (a tile click per step), the quest dialogue deals its
/// action cards, a click on the first dealt card takes that action, its reward is given, and the close button
/// that fades in then closes the dialogue: the quest is completed and the next rumour is picked (the next quest
/// spawns).
/// </summary>
public class QuestDialogueJobTests : EngineTest
{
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
        try
        {
            StartSingleplayerMatch();
            for (int f = 0; f < 30000 && spawned.Count < 2; f++)
            {
                EngineHost.Player.Step();
                if (f % 10 != 5) continue;
                AnswerPrompts();
                if (Game.Instance.Combat.InCombat) RollCombatDice();
                PlayLocalQuest(completed.Count == 0);
            }
            Assert.Equal(spawned.Take(1), completed);
            Assert.NotEmpty(rewards);
            Assert.Equal(2, spawned.Count);
        }
        finally { register.Clear(); }
    }
}
