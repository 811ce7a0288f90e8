// Stand-in for the Steam client's side of Steamworks.NET: what this machine's (absent) client knows. Nothing here is set by the game.
using System.Collections.Generic;

namespace Steamworks
{
    internal static class SteamState
    {
        /// <summary>No Steam client runs on this machine unless a test says so.</summary>
        public static bool ClientRunning;
        /// <summary>True between a successful SteamAPI.Init and Shutdown.</summary>
        public static bool Initialized;

        public static CSteamID LocalUser = new CSteamID(76561197960265729UL);
        public static string PersonaName = "Player";

        public static readonly HashSet<uint> LicensedApps = new HashSet<uint>();
        public static readonly HashSet<uint> OwnedDlc = new HashSet<uint>();
        public static readonly Dictionary<int, ushort> OwnedItems = new Dictionary<int, ushort>();
        public static readonly Dictionary<int, SteamItemDetails_t[]> InventoryResults = new Dictionary<int, SteamItemDetails_t[]>();
        public static int NextInventoryResult = 1;

        public static readonly Dictionary<string, object> Stats = new Dictionary<string, object>();
        public static readonly HashSet<string> Achievements = new HashSet<string>();
        public static readonly Dictionary<string, string> RichPresence = new Dictionary<string, string>();
        public static readonly Dictionary<string, byte[]> CloudFiles = new Dictionary<string, byte[]>();

        public static void Reset()
        {
            ClientRunning = false;
            Initialized = false;
            LicensedApps.Clear();
            OwnedDlc.Clear();
            OwnedItems.Clear();
            InventoryResults.Clear();
            NextInventoryResult = 1;
            Stats.Clear();
            Achievements.Clear();
            RichPresence.Clear();
            CloudFiles.Clear();
            CallbackQueue.Clear();
        }
    }
}
