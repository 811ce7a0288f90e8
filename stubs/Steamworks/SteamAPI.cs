// Stand-in for Steamworks.NET: SteamAPI, SteamClient and Packsize. Init fails: the Steam client is not running.
namespace Steamworks
{
    public static class SteamAPI
    {
        /// <summary>Only a running Steam client could relaunch the game; there is none.</summary>
        public static bool RestartAppIfNecessary(AppId_t unOwnAppID)
        {
            return false;
        }

        /// <summary>False: the Steam client is not running.</summary>
        public static bool Init()
        {
            SteamState.Initialized = SteamState.ClientRunning;
            return SteamState.Initialized;
        }

        public static void RunCallbacks()
        {
            if (SteamState.Initialized)
                CallbackQueue.Run();
        }

        public static void Shutdown()
        {
            SteamState.Initialized = false;
        }
    }

    public static class SteamClient
    {
        private static SteamAPIWarningMessageHook_t _hook;

        public static void SetWarningMessageHook(SteamAPIWarningMessageHook_t pFunction)
        {
            _hook = pFunction;
        }
    }

    public static class Packsize
    {
        /// <summary>The structs here are plain managed ones, so their packing always matches.</summary>
        public static bool Test()
        {
            return true;
        }
    }
}
