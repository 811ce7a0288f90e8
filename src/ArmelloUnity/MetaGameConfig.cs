/*
 * Builds the engine's GameConfig from the game database and builds a PrologueConfig for one
 * prologue act. SetupGameConfig takes the config held by the root game asset and replaces each of
 * its content lists with one entry per database asset of the matching type. It then adds map
 * layout data read from the MapController prefab in Resources, and the Bane, King's Guard and King
 * data from the three inspector fields. SetupPrologueConfig builds preset tiles from a prefab and
 * builds one card per deck entry for the act. Both methods return null when their root database
 * asset is missing.
 */
using UnityEngine;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;


namespace RaldeRa.ArmelloUnity
{
    public class MetaGameConfig : MonoBehaviour
    {
        /// <summary>
        /// Set in the inspector; SetupGameConfig reads all three without a null check once a game
        /// asset exists, so each must be assigned.
        /// </summary>
        [GameDatabaseAssetPopup]
        public NPCAsset BaneAsset;
        [GameDatabaseAssetPopup]
        public NPCAsset KingsGuardAsset;
        [GameDatabaseAssetPopup]
        public NPCAsset KingAsset;

        /// <summary>
        /// Each list is replaced by a new one rather than appended to, so calling this again does
        /// not duplicate entries. Entries follow the order of the array that GetAssets returns.
        /// </summary>
        public GameConfig SetupGameConfig()
        {
            GameDatabaseManager gameDatabaseManager = GameDatabaseManager.Instance;

            GameAsset gameAsset = gameDatabaseManager.GetGameAsset();
            if (gameAsset != null)
            {
                GameConfig gameConfig = gameAsset.Config;

                TileAsset[] tileAssets = gameDatabaseManager.GetAssets<TileAsset>();
                // Capacity matches the asset count exactly, because exactly one TileConfig is
                // added per asset.
                gameConfig.TileConfigList = new List<TileConfig>(tileAssets.Length);

                foreach (TileAsset tileAsset in tileAssets)
                {
                    gameConfig.TileConfigList.Add(tileAsset.TileConfig);
                }

                CardAsset[] cardAssets = gameDatabaseManager.GetAssets<CardAsset>();
                gameConfig.CardList = new List<Card>(cardAssets.Length);

                foreach (CardAsset cardAsset in cardAssets)
                {
                    gameConfig.CardList.Add(cardAsset.CardData);
                }

                // Palace peril cards go into their own list, separate from the regular CardList,
                // even though both hold Card.
                PalacePerilCardAsset[] intervalCardAssets = gameDatabaseManager.GetAssets<PalacePerilCardAsset>();
                gameConfig.PalacePerilCardList = new List<Card>(intervalCardAssets.Length);

                foreach (PalacePerilCardAsset intervalCardAsset in intervalCardAssets)
                {
                    gameConfig.PalacePerilCardList.Add(intervalCardAsset.CardData);
                }

                QuestInfoAsset[] questInfoAssets = gameDatabaseManager.GetAssets<QuestInfoAsset>();
                gameConfig.QuestList = new List<QuestInfo>(questInfoAssets.Length);

                foreach (QuestInfoAsset questInfoiAsset in questInfoAssets)
                {
                    gameConfig.QuestList.Add(questInfoiAsset.QuestInfoData);
                }

                ExploreTableAsset[] exploreTableAssets = gameDatabaseManager.GetAssets<ExploreTableAsset>();
                gameConfig.ExploreTableList = new List<ExploreTable>(exploreTableAssets.Length);

                foreach (ExploreTableAsset exploreTableAsset in exploreTableAssets)
                {
                    gameConfig.ExploreTableList.Add(exploreTableAsset.ExploreTable);
                }

                ExploreOutcomeAsset[] exploreOutcomeAssets = gameDatabaseManager.GetAssets<ExploreOutcomeAsset>();
                gameConfig.ExploreOutcomeInfoList = new List<ExploreOutcomeInfo>(exploreOutcomeAssets.Length);

                foreach (ExploreOutcomeAsset exploreOutcomeAsset in exploreOutcomeAssets)
                {
                    gameConfig.ExploreOutcomeInfoList.Add(exploreOutcomeAsset.ExploreOutcomeInfo);
                }

                KingsDeclarationAsset[] kingsDeclarationAssets = gameDatabaseManager.GetAssets<KingsDeclarationAsset>();
                gameConfig.KingsDeclarationList = new List<KingsDeclarationInfo>(kingsDeclarationAssets.Length);

                foreach (KingsDeclarationAsset exploreOutcomeAsset in kingsDeclarationAssets)
                {
                    gameConfig.KingsDeclarationList.Add(exploreOutcomeAsset.KingsDeclarationData);
                }

                // this is kind of wacky, but works for now.
                MapController mapController = Resources.Load<MapController>("Singletons/MapController");
                // If the prefab cannot be loaded, the quadrant and angle dictionaries are not
                // assigned here and keep whatever the config already held.
                if (mapController != null)
                {
                    Dictionary<MapManager.Quadrant, List<Pos>> posListDictionary = new Dictionary<MapManager.Quadrant, List<Pos>>();
                    Dictionary<Pos, float> posDictionary = new Dictionary<Pos, float>();

                    // Starting at -1 also gives the enum value cast from -1 a list. If Count casts
                    // to 4, the keys are -1, 0, 1, 2 and 3, which makes five lists.
                    for (int quadrant = -1; quadrant < (int)MapManager.Quadrant.Count; ++quadrant )
                    {
                        MapManager.Quadrant quad = (MapManager.Quadrant)quadrant;
                        posListDictionary.Add(quad, new List<Pos>());
                    }

                    // Passing true includes locators on inactive child objects.
                    TileLocator[] tileLocators = mapController.GetComponentsInChildren<TileLocator>(true);

                    foreach (TileLocator tileLocator in tileLocators)
                    {
                        // Any quadrant value outside -1 to Count-1 has no key in the dictionary,
                        // so this indexer throws.
                        posListDictionary[tileLocator.Quadrant].Add(tileLocator.MapPos);
                        
                        Vector3 position = tileLocator.transform.position;
                        // Gives the angle in radians around the vertical axis, measured from +X
                        // toward +Z and ranging from -π to π; Y is ignored. For example, a
                        // position of (0, y, 1) gives π/2.
                        float angle = Mathf.Atan2(position.z, position.x);
                        // Add throws if two locators share the same MapPos.
                        posDictionary.Add(tileLocator.MapPos, angle);
                    }

                    gameConfig.QuadrantPosListDictionary = posListDictionary;
                    gameConfig.PosAngleDictionary = posDictionary;
                }

                gameConfig.BaneCreatureConfig = BaneAsset.CreatureConfig;
                gameConfig.BaneStatsConfig    = BaneAsset.StatsConfig;

                gameConfig.KingsGuardCreatureConfig = KingsGuardAsset.CreatureConfig;
                gameConfig.KingsGuardStatsConfig    = KingsGuardAsset.StatsConfig;

                gameConfig.KingCreatureConfig = KingAsset.CreatureConfig;
                gameConfig.KingStatsConfig    = KingAsset.StatsConfig;

                return gameConfig;
            }
            return null;
        }

        /// <summary>
        /// The blocked flags are tested against the act stored on the asset's PrologueConfig, not
        /// against the prologueAct argument.
        /// </summary>
        public PrologueConfig SetupPrologueConfig(PrologueAct prologueAct, ref GameConfig gameConfig)
        {
            GameDatabaseManager gameDatabaseManager = GameDatabaseManager.Instance;

            PrologueAsset prologueAsset = gameDatabaseManager.GetPrologueAsset(prologueAct);
            if (prologueAsset != null)
            {
                PrologueConfig prologueConfig = prologueAsset.Config;

                GameObject prologueTilesPrefab = prologueAsset.PrologueTilesPrefab;
                // Without a prefab, PresetTileInfoArray and CardList stay as they were on the
                // asset's config.
                if (prologueTilesPrefab != null)
                {
                    List<TileInfo> presetTileInfoList = new List<TileInfo>();

                    PresetTileLocator[] presetTileLocators = prologueTilesPrefab.GetComponentsInChildren<PresetTileLocator>(true);

                    foreach (PresetTileLocator presetTileLocator in presetTileLocators)
                    {
                        List<PrologueAct> blockedActs = new List<PrologueAct>(presetTileLocator.BlockedActs);
                        // A tile is blocked only when the config's act appears in the locator's
                        // BlockedActs list.
                        bool blocked = blockedActs.Contains(prologueConfig.PrologueAct);

                        // AI blocking is tested separately, against AIBlockedActs, so a tile can
                        // be blocked for the AI while players can still use it.
                        bool aiBlocked = System.Array.IndexOf(presetTileLocator.AIBlockedActs, prologueConfig.PrologueAct) != -1;

                        TileInfo presetTileInfo = new TileInfo(presetTileLocator.MapPos, 
                                                               presetTileLocator.TileType, 
                                                               presetTileLocator.PresetNameStringTableKey, 
                                                               blocked,
                                                               aiBlocked);

                        presetTileInfoList.Add(presetTileInfo);
                    }

                    prologueConfig.PresetTileInfoArray = presetTileInfoList.ToArray();

                    CardAsset[] cardAssets = gameDatabaseManager.GetAssets<CardAsset>();
                    // Capacity comes from the total number of card assets, but the entries come
                    // from CardsInDecks.
                    prologueConfig.CardList = new List<Card>(cardAssets.Length);

                    foreach (Serialization.GameDatabaseAssetId gameDatabaseAssetId in prologueConfig.CardsInDecks)
                    {
                        // Each id yields its own Card with DeckCount 1, so an id listed three
                        // times produces three entries. InstanceId.Invalid marks the card as
                        // having no instance yet.
                        CardAsset cardAsset = GameDatabaseManager.Instance.GetCardAsset(gameDatabaseAssetId);

                        Card card = new Card(cardAsset.CardData, InstanceId.Invalid, false);
                        card.DeckCount = 1;

                        prologueConfig.CardList.Add(card);
                    }
                }

                return prologueConfig;
            }
            return null;
        }
    }
}
