/*
 * Holds a hero's starting setup: its three stats, starting gold and spirit stones, gender, clan,
 * loadout item asset ids and a nested StatsConfig. The copy constructor runs the base copy first,
 * then copies every field this class declares from the other instance.
 */
using System;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;

namespace RaldeRa.ArmelloEngine {
    [Serializable]
    public class HeroConfig : EngineData {
        public int Prestige;
        public int Spirit;
        public int Wits;
        public int InitialGold;

        public Gender Gender;

        [GameDatabaseAssetIdPopup(typeof (ClanAsset))] public GameDatabaseAssetId ClanAssetId;

        public int InitialSpiritStones;

        [GameDatabaseAssetIdPopup(typeof (LoadoutItemAsset))] public GameDatabaseAssetId OverrideClanBonusLoadoutItemAssetId;

        public StatsConfig StatsConfig = new StatsConfig();

        /// <summary>
        /// Starts as GameDatabaseAssetId.Invalid, unlike the other asset ids here, which keep their
        /// type's default until set.
        /// </summary>
        [GameDatabaseAssetIdPopup(typeof (LoadoutItemAsset))] public GameDatabaseAssetId HeroPowerLoadoutItem = GameDatabaseAssetId.Invalid;

        public HeroConfig() {
        }

        public HeroConfig( HeroConfig other ) : base( other ) {
            // Gives the copy a separate StatsConfig object built from the other's, rather than
            // sharing its reference.
            StatsConfig = new StatsConfig( other.StatsConfig );
            Prestige = other.Prestige;
            Spirit = other.Spirit;
            Wits = other.Wits;
            InitialGold = other.InitialGold;

            Gender = other.Gender;
            ClanAssetId = other.ClanAssetId;
            InitialSpiritStones = other.InitialSpiritStones;
            HeroPowerLoadoutItem = other.HeroPowerLoadoutItem;
            OverrideClanBonusLoadoutItemAssetId = other.OverrideClanBonusLoadoutItemAssetId;
        }
    }
}
