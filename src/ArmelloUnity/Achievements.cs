/*
 * Records achievements for a player through a swappable MonoBehaviour. Callers use the abstract
 * Achievements type, and the string overload wraps the id and forwards to the platform override.
 * AchievementsDefault reports every unlock as failed. AchievementsSteam asks Steam for the current
 * stats in Initialize, then sets and stores each achievement by the database asset's id string.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using SteamAchievements = Steamworks.SteamUserStats;

namespace RaldeRa.ArmelloUnity
{
    public abstract class Achievements : MonoBehaviour
    {
        public abstract bool SetAchievement(Player player, GameDatabaseAssetId assetId);

        public virtual void Initialize() { }

        /// <summary>
        /// Builds a GameDatabaseAssetId from the string and defers entirely to the platform
        /// override for the result.
        /// </summary>
        public bool SetAchievement(Player player, string assetIdString)
        {
            return SetAchievement(player, new GameDatabaseAssetId(assetIdString));
        }

        protected virtual void Awake()
        {
        }

        protected virtual void OnDestroy()
        {
        }
    }

    public class AchievementsDefault : Achievements
    {
        public override bool SetAchievement(Player player, GameDatabaseAssetId assetId)
        {
            return false;
        }
    }

    class AchievementsSteam : Achievements
    {
        public override void Initialize()
        {
            base.Initialize();

            SteamAchievements.RequestCurrentStats();
        }

        /// <summary>
        /// Returns false without calling into Steam when the Steam manager is not initialized or
        /// the id has no AchievementAsset; otherwise it returns true only when both setting the
        /// achievement and storing the stats succeed.
        /// </summary>
        public override bool SetAchievement(Player player, GameDatabaseAssetId assetId)
        {
            if (!SteamManager.Initialized)
            {
                return false;
            }

            AchievementAsset achievementAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<AchievementAsset>(assetId);

            if (achievementAsset == null)
            {
                return false;
            }

            if (!SteamAchievements.SetAchievement(achievementAsset.AssetIdString))
            {
                return false;
            }

            bool storeResult = SteamAchievements.StoreStats();

            return storeResult;
        }
    }
}
