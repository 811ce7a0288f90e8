/*
 * Represents one quest in progress: its tile, owning player, quest info, the chosen action and
 * outcome, and three journal texts. Resolution runs as a chain of transactions.
 * ResolveQuestOutcome picks the outcome. On the authority, it also re-includes reserved reward
 * cards this outcome will not award. It then either lets a ResolveTest listener accept the next
 * step or completes it directly. ResolveDefaultRewards then gathers every reward into a fresh
 * QuestResolution and offers ResolveAction listeners the final step. CompleteResolveQuestOutcome
 * broadcasts that resolution and completes the caller's transaction. Tile and QuestInfo are saved
 * as instance ids and looked up again on load.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Quest : ISaveGameData
    {
        #region Fields

        [JsonProperty]
        private InstanceId _serializedTileInstanceId;
        /// <summary>
        /// Not saved directly; restored from _serializedTileInstanceId on load.
        /// </summary>
        public Tile Tile;
        
        [JsonProperty]
        private PlayerId _playerId;
        
        [JsonProperty]
        private InstanceId _serializedQuestInfoInstanceId;
        /// <summary>
        /// Outcome, PotentialActionList, SelectedAction and Resolution are not JsonProperty
        /// members, so a save keeps none of them.
        /// </summary>
        public QuestInfo QuestInfo;
        public QuestOutcome Outcome;
        public List<QuestAction> PotentialActionList = new List<QuestAction>();

        #endregion

        #region Properties

        public Player Player
        {
            get { return Game.Instance.GetPlayer(_playerId); }
            set { _playerId = value != null ? value.Info.Id : PlayerId.Invalid; }
        }

        /// <summary>
        /// Card reserved by ChooseTestRewardCard for a successful test; Invalid when none was
        /// chosen.
        /// </summary>
        [JsonProperty]
        public InstanceId TestRewardCardInstanceId { get; set; }
        public QuestAction SelectedAction { get; set; }
        public QuestResolution Resolution { get; set; }
        
        // Only need the journal texts to be serialized after selecting action
        [JsonProperty]
        public string RumourJournalText { get; private set; } // set by the server at the start of the quest
        [JsonProperty]
        public string EncounterJournalText { get; private set; } // set by the server when playing the intro sequence
        [JsonProperty]
        public string OutcomeJournalText { get; private set; } // set by the server when doing the action that determines the outcome
        
        #endregion

        #region Methods

        // Only select outcome if authority. Perform the locally visible stuff here
        public void ResolveQuestOutcome(SimpleTransaction questResolvedTransaction)
        {
            // SelectedAction must be set first; SelectQuestOutcome and the reward steps all read
            // it.
            Log.Assert(SelectedAction != null);

            // Built first so it can be passed down the chain; it is the step that runs once
            // ResolveDefaultRewards lets its transaction complete.
            SimpleTransaction completeResolveQuestTransaction = SimpleTransaction.Create(() => CompleteResolveQuestOutcome(questResolvedTransaction));
            // Uses the owning hero's current stats, so a Test action rolls against their live
            // values.
            Outcome = SelectedAction.SelectQuestOutcome(QuestInfo, Player.Hero.CreatureStats);
            
            if (Game.Instance.IsAuthority)
            {
                // Per action: for a Test action whose success outcome was not picked, the quest's
                // reserved test card is included again. For a Test action that did succeed, the
                // else branch runs; since the outcome then differs from DefaultOutcome, that
                // default outcome's card is included. For any other action, its default card is
                // included unless this outcome is that action's DefaultOutcome.
                foreach (QuestAction action in PotentialActionList)
                {
                    if (action.Type == QuestActionType.Test &&
                        Outcome != action.TestSuccessOutcome)
                    {
                        if (TestRewardCardInstanceId != InstanceId.Invalid)
                        {
                            Game.Instance.DeckManager.IncludeCardAsAuthority(TestRewardCardInstanceId);
                        }
                    }
                    else if (Outcome != action.DefaultOutcome && 
                        action.DefaultOutcome.AdditionalRewardCardInstanceId != InstanceId.Invalid)
                    {
                        Game.Instance.DeckManager.IncludeCardAsAuthority(action.DefaultOutcome.AdditionalRewardCardInstanceId);
                    }
                }
            }

            // A fresh resolution per call, so rewards from an earlier resolution never carry over.
            Resolution = new QuestResolution();

            SimpleTransaction resolveDefaultRewardsTransaction = 
                SimpleTransaction.Create(() => ResolveDefaultRewards(SelectedAction, completeResolveQuestTransaction));

            // Only a Test action gives ResolveTest listeners the chance to accept the transaction
            // and complete it themselves later.
            if (SelectedAction.Type == QuestActionType.Test)
            {
                Message.ResolveTest.Send(this, resolveDefaultRewardsTransaction);
            }

            // Without an accepting listener, rewards are resolved at once.
            if (!resolveDefaultRewardsTransaction.Accepted)
            {
                resolveDefaultRewardsTransaction.AcceptAndComplete();
            }
        }
        
        public void ResolveDefaultRewards(QuestAction action, SimpleTransaction questResolvedTransaction)
        {
            // Default rewards pass no card id, so a RandomCard default draws a temporary card.
            List<QuestRewardInfo> defaultRewards = QuestInfo.GetDefaultRewards(action);
            foreach (QuestRewardInfo defaultReward in defaultRewards)
            {
                ResolveReward(defaultReward, InstanceId.Invalid, false);
            }
            // The test reward, with its reserved card, is given only when the picked outcome was
            // stamped Success.
            if (Outcome.TestResult == QuestOutcomeTestResult.Success) 
            {
                ResolveReward(QuestInfo.TestReward, TestRewardCardInstanceId, true);
            }
            // The outcome's additional reward is always resolved, using the card chosen for that
            // outcome.
            ResolveReward(Outcome.AdditionalReward, Outcome.AdditionalRewardCardInstanceId, true);

            // Listeners may accept the final step; otherwise it completes immediately and
            // CompleteResolveQuestOutcome runs.
            Message.ResolveAction.Send(questResolvedTransaction);
            if (!questResolvedTransaction.Accepted)
            {
                questResolvedTransaction.AcceptAndComplete();
            }
        }

        public void CompleteResolveQuestOutcome(SimpleTransaction questResolvedTransaction)
        {
            // Publishes the accumulated Resolution as the ResolveQuest network event before
            // completing the caller's transaction.
            NetworkGameEvent<NetworkGameEvents.ResolveQuest, QuestResolution>.SendAsAuthority(Resolution);
            questResolvedTransaction.AcceptAndComplete();
        }
        
        /// <summary>
        /// Adds one reward's effect to Resolution; the card id decides between a reserved card and
        /// a temporary one.
        /// </summary>
        private void ResolveReward(QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool isOutcome)
        {
            switch (reward.Type)
            {
                case QuestRewardType.RandomCard:
                {
                    // With no reserved card, a random asset of the reward's card type goes into
                    // the temporary list under a newly generated instance id.
                    if (rewardCardInstanceId == InstanceId.Invalid)
                    {
                        GameDatabaseAssetId cardAssetId = Game.Instance.DeckManager.GetRandomCardAssetId(reward.CardType);
                        Resolution.TemporaryCardRewardList.Add(Game.Instance.GenerateInstanceId(), cardAssetId);
                    }
                    else
                    {
                        Resolution.CardRewardList.Add(rewardCardInstanceId);
                    }
                }
                    break;
                case QuestRewardType.SpecificCard:
                // A SpecificCard reward with no reserved card adds nothing.
                if (rewardCardInstanceId != InstanceId.Invalid)
                {
                    Resolution.CardRewardList.Add(rewardCardInstanceId);
                }
                    break;
                case QuestRewardType.Stat:
                // Stat rewards accumulate per stat: two +1 Health rewards give +2.
                if (Resolution.StatChangeDictionary.ContainsKey(reward.StatType))
                {
                    Resolution.StatChangeDictionary[reward.StatType] += reward.StatValue;
                }
                else
                {
                    Resolution.StatChangeDictionary.Add(reward.StatType, reward.StatValue);
                }
                    break;
                case QuestRewardType.PalaceEntry:
                // The tile's position is recorded for peril removal only if the tile currently has
                // peril.
                if (Tile.HasPeril())
                {
                    Resolution.RemovePerilPosList.Add(Tile.MapPos);
                }
                    break;
                case QuestRewardType.FullHeal:
                    // Based on current stats, not pending changes: Body 5 and Health 2 gives +3,
                    // and a +1 Health reward resolved earlier makes the total +4.
                    int healthToGainAtFullHeal = Player.Hero.CreatureStats.Body - Player.Hero.CreatureStats.Health;
                    if (Resolution.StatChangeDictionary.ContainsKey(CreatureStatsType.Health))
                    {
                        Resolution.StatChangeDictionary[CreatureStatsType.Health] += healthToGainAtFullHeal;
                    }
                    else
                    {
                        Resolution.StatChangeDictionary.Add(CreatureStatsType.Health, healthToGainAtFullHeal);
                    }
                    break;
                // Adds nothing to Resolution but is still visualized below, since its type is not
                // None.
                case QuestRewardType.LoadoutItem: //do nothing.
                    break;
            }

            if (reward.Type != QuestRewardType.None)
            {
                // For Test actions, the test reward and the default outcome's additional reward
                // are not visualized here; all other rewards are.
                if (SelectedAction.Type != QuestActionType.Test ||
                    (reward != QuestInfo.TestReward && reward != SelectedAction.DefaultOutcome.AdditionalReward))
                {
                    Message.VisualizeReward.Send(reward, rewardCardInstanceId, isOutcome);
                }
            }
        }

        public void OnSaveGamePreSerialize()
        {
            // A null tile or quest info is saved as InstanceId.Invalid.
            _serializedTileInstanceId = Tile != null ? Tile.InstanceId : InstanceId.Invalid;
            _serializedQuestInfoInstanceId = QuestInfo != null ? QuestInfo.InstanceId : InstanceId.Invalid;
        }

        public void OnSaveGameDeserialized()
        {
            Tile = Game.Instance.TileManager.GetTileByInstanceId(_serializedTileInstanceId);
            QuestInfo = Game.Instance.QuestManager.GetQuestInfoByInstanceId(_serializedQuestInfoInstanceId);
        }

        public bool ChooseTestRewardCard()
        {
            // Returns false when no card could be chosen; the id is stored either way.
            TestRewardCardInstanceId = QuestInfo.TestReward.ChooseAndExcludeRewardCard();
            return TestRewardCardInstanceId != InstanceId.Invalid;
        }

        /// <summary>
        /// A no-op when no test card was reserved.
        /// </summary>
        public void IncludeTestReservedCard()
        {
            if (TestRewardCardInstanceId != InstanceId.Invalid)
            {
                Game.Instance.DeckManager.IncludeCardAsAuthority(TestRewardCardInstanceId);
            }
        }

        /// <summary>
        /// Each journal setter sends JournalTextUpdated so listeners see the new text; the private
        /// setters leave these as the only write paths besides loading.
        /// </summary>
        public void SetRumourJournalText(string rumourJournalText)
        {
            RumourJournalText = rumourJournalText;
            Message.JournalTextUpdated.Send(this);
        }
        
        public void SetEncounterJournalText(string encounterJournalText)
        {
            EncounterJournalText = encounterJournalText;
            Message.JournalTextUpdated.Send(this);
        }
        
        public void SetOutcomeJournalText(string outcomeJournalText)
        {
            OutcomeJournalText = outcomeJournalText;
            Message.JournalTextUpdated.Send(this);
        }
        
        #endregion

        #region Messages

        public class Message
        {
            public class ResolveTest : IMessage<ResolveTest, Quest, SimpleTransaction> {}
            public class VisualizeReward : IMessage<VisualizeReward, QuestRewardInfo, InstanceId, bool> {}
            public class ResolveAction : IMessage<ResolveAction, SimpleTransaction> {}
            public class JournalTextUpdated : IMessage<JournalTextUpdated, Quest> {}
        }
        
        #endregion
    }
}
