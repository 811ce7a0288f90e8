/*
 * Defines a localized guide page whose string table prefix is built from the asset's upper-cased
 * Unity name. For example, an asset named combat gives GAMEGUIDEPAGE_COMBAT.
 */
using UnityEngine;

using RaldeRa.UnityCommon;

using RaldeRa.Serialization;



namespace RaldeRa.ArmelloUnity

{

    public class GameGuidePageAsset : GameDatabaseAsset 
    {
        public bool AppendBuffAssets;

        [Localized]
        public string TitleText = string.Empty;

        [Localized]
        public string BodyText = string.Empty;

        public override string AssetIdString { get { return base.name.ToUpper(); } }

        public override string StringTablePrefix { get { return "GAMEGUIDEPAGE_" + AssetIdString; } }
    }

}
