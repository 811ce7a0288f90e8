/*
 * Wraps a QuestInfo so the game database can treat it as an asset, yielding it as the asset's
 * single engine data entry.
 */
namespace RaldeRa.ArmelloUnity {
    using ArmelloEngine;
    using System.Collections.Generic;
    using UnityCommon;

    public class QuestInfoAsset : GameDatabaseAsset {
        public QuestInfo QuestInfoData;

        public override IEnumerable<RaldeRa.Common.EngineData> GetEngineData() {
            yield return QuestInfoData;
        }
    }
}
