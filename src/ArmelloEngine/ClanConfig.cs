/*
 * Serializable clan record holding a string asset id and a loadout item asset id, whose popup
 * attribute is typed to LoadoutItemAsset.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;
using System;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloEngine {
    [Serializable]
    public class ClanConfig : EngineData {
        public string AssetIdString = string.Empty;
        [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
        public GameDatabaseAssetId BonusLoadoutItemAssetId;
    }
}
