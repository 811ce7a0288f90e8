/*
 * Game-wide tuning and content container: board size and position lookups, card, quest, explore
 * and declaration lists, King timing and health windows, rot and bounty amounts, and creature and
 * stat configs for the Bane, the King's Guard and the King. Default turn, day and night counts are
 * not stored; they are derived from the King's health each time they are read.
 */
using System.Collections.Generic;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;
using UnityEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
  [System.Serializable]
  public class GameConfig {
    /// <summary>
    /// Unity's serializer writes public fields, not auto-properties, so the get/set properties in
    /// this class are not filled by it; only the plain public fields are.
    /// </summary>
    public List<TileConfig> TileConfigList { get; set; }

    public RandomMapConfig[] MapProbabilities;

    /// <summary>
    /// Board dimensions default to 8 columns by 9 rows.
    /// </summary>
    public int NumXTiles = 8;
    public int NumYTiles = 9;

    public Dictionary<MapManager.Quadrant, List<Pos>> QuadrantPosListDictionary { get; set; }
    public Dictionary<Pos,float> PosAngleDictionary { get; set; }

    public List<Card> CardList { get; set; }
    public List<Card> PalacePerilCardList { get; set; }

    public QuestManagerConfig QuestManagerConfig;
    public List<QuestInfo> QuestList { get; set; }

    public List<ExploreTable> ExploreTableList { get; set; }
    public List<ExploreOutcomeInfo> ExploreOutcomeInfoList { get; set; }

    public SecretQuestEncounterConfig SecretQuestEncounterConfig;

    public List<KingsDeclarationInfo> KingsDeclarationList { get; set; }

    public int KingMaxTier = 8;
    public int KingRotPerTier = 1;

    public int KingStartGamePerilCount = 4;

    /// <summary>
    /// Range limits the inspector slider to 1 through 20 and does not clamp values set from code.
    /// </summary>
    [Range(1, 20)]
    public int AttackKingMinRound = 9;

    [Range(1, 20)]
    public int AttackKingMaxRound = 14;

    public int AttackKingMinHealth = 2;
    public int AttackKingMaxHealth = 5;

    public int SpiritStonesToBanishKing = 4;
    
    public int InfectedRot = 1;
    public int CorruptedRot = 5;

    public int BountyGold = 3;
    public int BountyPrestige = 1;

    public CreatureConfig BaneCreatureConfig { get; set; }
    public StatsConfig BaneStatsConfig { get; set; }

    public CreatureConfig KingsGuardCreatureConfig { get; set; }
    public StatsConfig KingsGuardStatsConfig { get; set; }

    public CreatureConfig KingCreatureConfig { get; set; }
    public StatsConfig KingStatsConfig { get; set; }

    /// <summary>
    /// Each King health point above one gives two turns; for example, Health 5 gives (5 - 1) * 2 =
    /// 8 turns. This reads KingStatsConfig, so that property must be set first.
    /// </summary>
    public int DefaultTurnCount { get { return ((KingStatsConfig.Health - 1) * 2); } }
    /// <summary>
    /// The turn count is always even, so night and day each get exactly half; for example, 8 turns
    /// give 4 nights and 4 days.
    /// </summary>
    public int DefaultNightCount { get { return DefaultTurnCount / 2; } }
    public int DefaultDayCount { get { return DefaultTurnCount / 2; } }

    #region Creature Configuration
    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
    public GameDatabaseAssetId[] AllHeroLoadoutItems;

    [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
    public GameDatabaseAssetId KingHeroPowerAssetId;
    #endregion
  }
}
