/*
 * Holds one player's quest state: candidate clan and rot quests, current rumours, the active and
 * completed quests, the tier, and previously chosen values. Only JsonProperty members are saved.
 * The two candidate lists are saved as instance id lists built in OnSaveGamePreSerialize.
 * OnSaveGameDeserialized turns them back into QuestInfo objects through the quest manager. Both
 * hooks also pass on to each rumour, the active quest and every completed quest, which restore
 * their own references. The player is stored only as an id and looked up from the game on each
 * access.
 */
using System.Collections.Generic;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerQuestData : ISaveGameData
    {
        #region Fields

        /// <summary>
        /// The only saved link to the player; the Player property reads and writes it.
        /// </summary>
        [JsonProperty]
        private PlayerId _playerId;
        /// <summary>
        /// Filled only by OnSaveGamePreSerialize and read back by OnSaveGameDeserialized; empty
        /// otherwise.
        /// </summary>
        [JsonProperty]
        private List<InstanceId> _serializedPotentialQuestInfoInstanceIdList;
        [JsonProperty]
        private List<InstanceId> _serializedPotentialRotQuestInfoInstanceIdList;

        #endregion

        #region Properties

        /// <summary>
        /// Not a JsonProperty, so these lists are not saved directly; they are rebuilt from the id
        /// lists on load.
        /// </summary>
        public List<QuestInfo> PotentialClanQuestList = new List<QuestInfo>();
        public List<QuestInfo> PotentialRotQuestList = new List<QuestInfo>();
        [JsonProperty]
        public List<Rumour> CurrentRumours;
        [JsonProperty]
        public List<Quest> CompletedQuests = new List<Quest>();
        [JsonProperty]
        public Quest ActiveQuest;
        [JsonProperty]
        public int CurrentTier;
        [JsonProperty]
        public CreatureStatsType PreviouslyChosenStatType;
        [JsonProperty]
        public Pos PreviousQuestPos;

        public Player Player
        {
            get { return Game.Instance.GetPlayer(_playerId); }
            // Assigning null stores PlayerId.Invalid rather than leaving the old id.
            set { _playerId = value != null ? value.Info.Id : PlayerId.Invalid; }
        }

        #endregion

        #region Methods 

        public void OnSaveGamePreSerialize()
        {
            // New lists on each save, so repeated saves never accumulate duplicate ids.
            _serializedPotentialQuestInfoInstanceIdList = new List<InstanceId>();
            foreach (QuestInfo potentialQuestInfo in PotentialClanQuestList)
            {
                _serializedPotentialQuestInfoInstanceIdList.Add(potentialQuestInfo.InstanceId);
            }

            _serializedPotentialRotQuestInfoInstanceIdList = new List<InstanceId>();
            foreach (QuestInfo potentialRotQuestInfo in PotentialRotQuestList)
            {
                _serializedPotentialRotQuestInfoInstanceIdList.Add(potentialRotQuestInfo.InstanceId);
            }

            // Rumours may be absent (null); the completed list starts as an empty list and is
            // walked as is.
            if (CurrentRumours != null)
            {
                foreach (Rumour activeRumor in CurrentRumours)
                {
                    activeRumor.OnSaveGamePreSerialize();
                }
            }

            if (ActiveQuest != null)
            {
                ActiveQuest.OnSaveGamePreSerialize();
            }

            foreach (Quest completedQuest in CompletedQuests)
            {
                completedQuest.OnSaveGamePreSerialize();
            }
        }

        public void OnSaveGameDeserialized()
        {
            // A null id list, as in save data without this property, adds nothing.
            if (_serializedPotentialQuestInfoInstanceIdList != null)
            {
                foreach (InstanceId questInfoInstanceId in _serializedPotentialQuestInfoInstanceIdList)
                {
                    // Appends to whatever the list already holds; on a freshly created instance it
                    // starts empty.
                    PotentialClanQuestList
                        .Add(Game.Instance.QuestManager.GetQuestInfoByInstanceId(questInfoInstanceId));
                }
            }

            if (_serializedPotentialRotQuestInfoInstanceIdList != null)
            {
                foreach (InstanceId questInfoInstanceId in _serializedPotentialRotQuestInfoInstanceIdList)
                {
                    PotentialRotQuestList
                        .Add(Game.Instance.QuestManager.GetQuestInfoByInstanceId(questInfoInstanceId));
                }
            }

            if (CurrentRumours != null)
            {
                foreach (Rumour activeRumour in CurrentRumours)
                {
                    activeRumour.OnSaveGameDeserialized();
                }
            }

            if (ActiveQuest != null)
            {
                ActiveQuest.OnSaveGameDeserialized();
            }

            foreach (Quest completedQuest in CompletedQuests)
            {
                completedQuest.OnSaveGameDeserialized();
            }
        }

        #endregion
    }
}
