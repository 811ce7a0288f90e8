/*
 * Holds the editable definition of one quest, and the inspector attributes show the encounter,
 * clan or prologue fields only when Type matches. The copy constructors produce a separate
 * instance with a given or newly generated InstanceId, and they construct the actions and the
 * appearance requirement anew. Callers read the quest through three members. TestRewardType maps
 * the test reward onto a smaller category. ActionsOfType filters Actions once per type and caches
 * the result. GetDefaultRewards combines the test stat, the shared defaults from
 * QuestManager.Config and an unlockable action's stat cost.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine
{
  [Serializable]
  public class QuestInfo : EngineData
  {
    public InstanceId InstanceId { get; set; }
    public QuestType Type;
    [HideableGameDatabaseAssetIdPopup (typeof(ClanAsset), "Type", new object[] { QuestType.ClanQuest, QuestType.PrologueQuest }, HideableAttributeType.ShowIfFound)]
    public GameDatabaseAssetId ClanAssetId;
    [Range(1, 7)]
    public int Tier;
    [Hideable ("Type", new object[] { QuestType.Encounter }, HideableAttributeType.ShowIfFound)]
    public GameObject EncounterAnim;
    [Hideable ("Type", new object[] { QuestType.Encounter }, HideableAttributeType.ShowIfFound)]
    public EncounterAppearanceRequirement AppearanceRequirement;
    [HideableGameDatabaseAssetIdPopup (typeof(AchievementAsset), "Type", new object[] { QuestType.Encounter }, HideableAttributeType.ShowIfFound)]
    public GameDatabaseAssetId EncounterAchievementAssetId;
    [Hideable ("Type", new object[] { QuestType.ClanQuest, QuestType.RotQuest, QuestType.PrologueQuest }, HideableAttributeType.ShowIfFound)]
    public CreatureStatsType TestStat;
    [Hideable ("Type", new object[] { QuestType.ClanQuest, QuestType.RotQuest, QuestType.PrologueQuest }, HideableAttributeType.ShowIfFound)]
    public QuestRewardInfo TestReward;
    [Hideable ("Type", new object[] { QuestType.ClanQuest, QuestType.RotQuest, QuestType.PrologueQuest }, HideableAttributeType.ShowIfFound)]
    public TileType TileType;
    [Localized (1, 30)] public string Title;
    [Localized (2, 140)] public string RumourText;
    [Localized (2, 140)] public string JournalRumourText;
    [Localized (2, 140)] public string EncounterText;
    [Localized (2, 140)] public string JournalEncounterText;
    public string StatusFeedEncounterOverrideStringId;
    public QuestAction[] Actions;
    [Hideable ("Type", new object[] { QuestType.PrologueQuest }, HideableAttributeType.ShowIfFound)]
    public Pos PrologueSpawnPos = Pos.InvalidPos;
    /// <summary>
    /// Lazily filled by ActionsOfType and keyed by action type. The field initializer gives every
    /// instance, copies included, an empty cache of its own.
    /// </summary>
    Dictionary<QuestActionType, List<QuestAction>> _sortedActions = new Dictionary<QuestActionType, List<QuestAction>> ();

    public QuestInfo () {}

    /// <summary>
    /// Copies the serialized fields of other and uses key as the identity. other.Actions must not
    /// be null, because its Length is read.
    /// </summary>
    public QuestInfo (QuestInfo other, InstanceId key) : base (other)
    {
      InstanceId = key;

      Type = other.Type;
      ClanAssetId = other.ClanAssetId;
      PrologueSpawnPos = other.PrologueSpawnPos;
      Tier = other.Tier;
      EncounterAnim = other.EncounterAnim;
      AppearanceRequirement = new EncounterAppearanceRequirement (other.AppearanceRequirement);
      EncounterAchievementAssetId = other.EncounterAchievementAssetId;
      TestStat = other.TestStat;
      TestReward = other.TestReward;
      TileType = other.TileType;
      Title = other.Title;
      RumourText = other.RumourText;
      JournalRumourText = other.JournalRumourText;
      EncounterText = other.EncounterText;
      JournalEncounterText = other.JournalEncounterText;
      StatusFeedEncounterOverrideStringId = other.StatusFeedEncounterOverrideStringId;
      // Each action is constructed from the matching source action, so the copy does not share the
      // array with other.
      Actions = new QuestAction[other.Actions.Length];
      for (int i = 0, count = Actions.Length; i < count; ++i)
      {
        Actions [i] = new QuestAction (other.Actions [i]);
      }
    }

    /// <summary>
    /// Same as the keyed copy, but the id comes from Game.Instance, so a game instance must exist
    /// when this runs.
    /// </summary>
    public QuestInfo (QuestInfo other) : this (other, Game.Instance.GenerateInstanceId ())
    {
    }

    /// <summary>
    /// Card rewards are classified by card type, Stat rewards by SpiritStones or Rot, and
    /// PalaceEntry maps directly.
    /// </summary>
    public QuestTestRewardType TestRewardType
    {
      get
      {
        if (TestReward.Type == QuestRewardType.RandomCard ||
            TestReward.Type == QuestRewardType.SpecificCard)
        {
          switch (TestReward.CardType)
          {
            case CardType.Follower:
              return QuestTestRewardType.Follower;
            case CardType.Treasure:
              return QuestTestRewardType.Treasure;
          }
        } else if (TestReward.Type == QuestRewardType.Stat)
        {
          switch (TestReward.StatType)
          {
            case CreatureStatsType.SpiritStones:
              return QuestTestRewardType.SpiritStone;
            case CreatureStatsType.Rot:
              return QuestTestRewardType.Rot;
          }
        } else if (TestReward.Type == QuestRewardType.PalaceEntry) {
            return QuestTestRewardType.PalaceEntry;
        }
        // Reached for any other combination, such as a Stat reward of another stat or a card of
        // another card type. It logs an error and falls back to Follower rather than throwing.
        Log.Error ("Invalid quest test reward type.");
        return QuestTestRewardType.Follower;
      }
    }

    /// <summary>
    /// Returns the cached list itself, so the result reflects Actions as they were at the first
    /// query for that type. A type with no matching actions caches an empty list, and callers that
    /// modify the returned list change what later calls see.
    /// </summary>
    public List<QuestAction> ActionsOfType (QuestActionType actionType)
    {
      if (!_sortedActions.ContainsKey (actionType))
      {
        List<QuestAction> actions = new List<QuestAction> ();
        foreach (QuestAction action in Actions)
        {
          if (action.Type == actionType)
          {
            actions.Add (action);
          }
        }
        _sortedActions.Add (actionType, actions);
      }
      return _sortedActions [actionType];
    }

    /// <summary>
    /// Example: a ClanQuest with a non-None TestStat, given an Unlockable action whose Cost is a
    /// Stat reward, yields a Stat reward of TestStat worth 1, then every config default, then that
    /// cost. Other quest types get only the qualifying cost, or an empty list.
    /// </summary>
    public List<QuestRewardInfo> GetDefaultRewards (QuestAction action)
    {
      List<QuestRewardInfo> rewards = new List<QuestRewardInfo> ();

      // Quest selection menu always shows these rewards, and we need the values to perform the tests anyway.
      if (Type == QuestType.ClanQuest ||
          Type == QuestType.RotQuest ||
          Type == QuestType.PrologueQuest) {
        if (TestStat != CreatureStatsType.None) {
          QuestRewardInfo testReward = new QuestRewardInfo { Type = QuestRewardType.Stat, StatType = TestStat, StatValue = 1 };
          rewards.Add (testReward);
        }
        // QuestManager.Config must be set here, since its DefaultQuestRewards is read for these
        // three quest types.
        rewards.AddRange (QuestManager.Config.DefaultQuestRewards);
      }

      // These rewards are per-action
      if (action != null &&
          action.Type == QuestActionType.Unlockable &&
          action.Cost != null &&
          action.Cost.Type == QuestRewardType.Stat)
      {
        rewards.Add (action.Cost);
      }

      return rewards;
    }
  }
}
