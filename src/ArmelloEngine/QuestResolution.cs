/*
 * Collects the effects of resolving a quest: reserved reward card instances, temporary cards by
 * new instance id with their asset, summed stat changes, and tile positions to clear of peril.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class QuestResolution
    {
        public List<InstanceId> CardRewardList = new List<InstanceId>();
        public Dictionary<InstanceId, GameDatabaseAssetId> TemporaryCardRewardList = 
            new Dictionary<InstanceId, GameDatabaseAssetId>();

        public Dictionary<CreatureStatsType, int> StatChangeDictionary = new Dictionary<CreatureStatsType, int>();
        
        public List<Pos> RemovePerilPosList = new List<Pos>();
    }
}
