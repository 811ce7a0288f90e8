// Stand-in control for tests only (not part of Steamworks.NET): sets what this machine's Steam client would answer. It is internal,
// visible to the tests' assembly alone (Steamworks.csproj), so neither the game nor the start can reach it.
namespace Steamworks.StandIn
{
    internal static class SteamStandIn
    {
        /// <summary>Makes SteamAPI.Init succeed from now on (a Steam client running and logged in). Ownership stays off until set below.</summary>
        public static void SetClientRunning(bool running)
        {
            SteamState.ClientRunning = running;
            if (!running)
                SteamState.Initialized = false;
        }

        public static void SetAppLicensed(uint appId, bool licensed)
        {
            if (licensed) SteamState.LicensedApps.Add(appId);
            else SteamState.LicensedApps.Remove(appId);
        }

        public static void SetDlcOwned(uint appId, bool owned)
        {
            if (owned) SteamState.OwnedDlc.Add(appId);
            else SteamState.OwnedDlc.Remove(appId);
        }

        public static void SetItemOwned(int itemDef, bool owned)
        {
            if (owned) SteamState.OwnedItems[itemDef] = 1;
            else SteamState.OwnedItems.Remove(itemDef);
        }

        /// <summary>Achievements set through SteamUserStats.SetAchievement while the client ran.</summary>
        public static bool IsAchievementSet(string name)
        {
            return SteamState.Achievements.Contains(name);
        }

        /// <summary>Back to a machine without a Steam client: nothing owned, nothing queued, no callbacks registered.</summary>
        public static void Reset()
        {
            SteamState.Reset();
        }
    }
}
