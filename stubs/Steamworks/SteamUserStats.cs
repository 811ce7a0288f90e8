// Stand-in for Steamworks.NET: SteamUserStats. Stats and achievements of the local user are kept in memory; other users' stats and leaderboards are not reachable.
namespace Steamworks
{
    public static class SteamUserStats
    {
        public static bool RequestCurrentStats()
        {
            // No UserStatsReceived_t callback follows here, unlike Steamworks, which posts one
            // when the stats arrive.
            return SteamState.Initialized;
        }

        public static SteamAPICall_t RequestUserStats(CSteamID steamIDUser)
        {
            if (!SteamState.Initialized)
                return SteamAPICall_t.Invalid;
            return CallbackQueue.Complete(new UserStatsReceived_t
            {
                m_eResult = steamIDUser == SteamState.LocalUser ? EResult.k_EResultOK : EResult.k_EResultFail,
                m_steamIDUser = steamIDUser,
            });
        }

        public static bool SetStat(string pchName, int nData)
        {
            return Set(pchName, nData);
        }

        public static bool SetStat(string pchName, float fData)
        {
            return Set(pchName, fData);
        }

        public static bool GetStat(string pchName, out int pData)
        {
            return Get(pchName, out pData);
        }

        public static bool GetStat(string pchName, out float pData)
        {
            return Get(pchName, out pData);
        }

        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out int pData)
        {
            if (steamIDUser == SteamState.LocalUser)
                return Get(pchName, out pData);
            pData = 0;
            return false;
        }

        public static bool GetUserStat(CSteamID steamIDUser, string pchName, out float pData)
        {
            if (steamIDUser == SteamState.LocalUser)
                return Get(pchName, out pData);
            pData = 0;
            return false;
        }

        public static bool StoreStats()
        {
            return SteamState.Initialized;
        }

        public static bool SetAchievement(string pchName)
        {
            // Any non-empty name is accepted here; Steamworks returns false for a name the app
            // does not define as an achievement.
            if (!SteamState.Initialized || string.IsNullOrEmpty(pchName))
                return false;
            SteamState.Achievements.Add(pchName);
            return true;
        }

        public static SteamAPICall_t FindLeaderboard(string pchLeaderboardName)
        {
            if (!SteamState.Initialized)
                return SteamAPICall_t.Invalid;
            return CallbackQueue.Complete(new LeaderboardFindResult_t { m_bLeaderboardFound = 0 });
        }

        public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount)
        {
            return SteamAPICall_t.Invalid;
        }

        private static bool Set<T>(string name, T value)
        {
            // Any non-empty name is stored, with any value type; Steamworks fails for a stat the
            // app does not define or one of another type.
            if (!SteamState.Initialized || string.IsNullOrEmpty(name))
                return false;
            SteamState.Stats[name] = value;
            return true;
        }

        private static bool Get<T>(string name, out T value)
        {
            object stored;
            if (SteamState.Initialized && name != null && SteamState.Stats.TryGetValue(name, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }
    }
}
