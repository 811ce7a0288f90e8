/*
 * Serializable quest settings: shared default rewards, a desired distance per tier, the side count
 * of the outcome die (default 10) and the tier count (default 5).
 */
using System;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
  [Serializable]
  public class TierSettings
  {
    public int DesiredDistance = 0;
  }

  [Serializable]
  public class QuestManagerConfig
  {
    public QuestRewardInfo[] DefaultQuestRewards;
    public TierSettings[] TierSettings;
    public int OutcomeRollDiceSides = 10;
    public int QuestTierCount = 5;
  }
}
