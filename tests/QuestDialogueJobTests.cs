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
            Hero hero = Game.Instance.LocalPlayer.Hero;
            PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
            UIQuestDialoguePanel panel = MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance;
            for (int f = 0; f < 30000 && spawned.Count < 2; f++)
            {
                EngineHost.Player.Step();
                if (f % 10 != 5) continue;
                AnswerPrompts();
                if (Game.Instance.Combat.InCombat) RollCombatDice();
                if (LocalPlayerReady() && spawned.Count == 1 && completed.Count == 0)
                {
                    // A step towards the quest's tile, around mountains, the palace and other pieces.
                    Tile target = spawned[0].Tile;
                    if (hero.CreatureStats.ActionPoints == 0) input.CompleteTurn();
                    else input.SelectTile(Game.Instance.TileManager.GetAdjacentTiles(hero.MapPos)
                        .Where(t => t == target || t.Type != TileType.Mountains && t.Category != TileCategory.Palace && !t.IsOccupied())
                        .OrderBy(t => Pos.HexDistance(t.MapPos, target.MapPos)).First());
                }
                else if (LocalPlayerReady() && completed.Count > 0) input.CompleteTurn();
                // The first dealt card that takes the pointer, then the close button once it does.
                QuestActionCard card = panel.AllActionCards.FirstOrDefault(c => c != null && c.GetComponent<Collider>().enabled);
                if (card != null) card.gameObject.SendMessage("OnClick");
                if (panel.CloseButtonParent.activeInHierarchy && panel.CloseButtonParent.GetComponentInChildren<Collider>().enabled)
                    NGUIHost.UIClick.Click("CloseButton");
            }
            Assert.Equal(spawned.Take(1), completed);
            Assert.NotEmpty(rewards);
            Assert.Equal(2, spawned.Count);
        }
        finally { register.Clear(); }
    }
}
