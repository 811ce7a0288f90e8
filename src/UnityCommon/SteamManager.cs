using UnityEngine;
using System.Text;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Bootstrapped singleton that starts the Steam API, pumps its callbacks every frame and shuts
    /// it down.
    /// </summary>
    class SteamManager : MonoBehaviourSingleton<SteamManager>
    {
        private bool m_bInitialized = false;
        private Steamworks.SteamAPIWarningMessageHook_t m_SteamAPIWarningMessageHook;
        private readonly Steamworks.AppId_t m_AppID = new Steamworks.AppId_t(480); /// 480 is the ID for Valve's test app.

        public override bool ShouldBootstrap { get { return true; } }

        /// <summary>
        /// Stays false if start-up failed or quit early. Check this before making any Steamworks
        /// call.
        /// </summary>
        public static bool Initialized { get { return MonoBehaviourSingleton<SteamManager>.Instance.m_bInitialized; } }
        public Steamworks.AppId_t AppID { get { return m_AppID; } }

        private static void SteamAPIDebugTextHook(int nSeverity, StringBuilder pchDebugText)
        {
            Debug.LogWarning(pchDebugText);
        }

        /// <summary>
        /// Order matters here. The packsize check comes first, then the relaunch check, then Init,
        /// and only after Init the hook and the persona query.
        /// </summary>
        public override void InitSingletonInstance()
        {
            // Start Steam API
            if (!Steamworks.Packsize.Test())
            {
                // Only logged. Start-up still goes on.
                Debug.LogError("[Steamworks.NET] Packsize Test returned false, the wrong version of Steamworks.NET is being run in this platform.", this);
            }
            try
            {
                // If Steam is not running or the game wasn't started through Steam, SteamAPI_RestartAppIfNecessary starts the 
                // Steam client and also launches this game again if the User owns it. This can act as a rudimentary form of DRM.

                // This is only used in Debug builds for testing, assume the user owns the game - Steam is releasing it, they do
                if (Debug.isDebugBuild && Steamworks.SteamAPI.RestartAppIfNecessary(m_AppID))
                {
                    // Steam relaunches the game through its client, so this instance quits and
                    // does nothing more.
                    App.Instance.Quit();
                    return;
                }

                // Initializes the Steamworks API.
                // If this returns false then this indicates one of the following conditions:
                // [*] The Steam client isn't running. A running Steam client is required to provide implementations of the various Steamworks interfaces.
                // [*] The Steam client couldn't determine the App ID of game. If you're running your application from the executable or debugger directly then you must have a [code-inline]steam_appid.txt[/code-inline] in your game directory next to the executable, with your app ID in it and nothing else. Steam will look for this file in the current working directory. If you are running your executable from a different directory you may need to relocate the [code-inline]steam_appid.txt[/code-inline] file.
                // [*] Your application is not running under the same OS user context as the Steam client, such as a different user or administration access level.
                // [*] Ensure that you own a license for the App ID on the currently active Steam account. Your game must show up in your Steam library.
                // [*] Your App ID is not completely set up, i.e. in Release State: Unavailable, or it's missing default packages.
                // Valve's documentation for this is located here:
                // https://partner.steamgames.com/documentation/bootstrap_error
                m_bInitialized = Steamworks.SteamAPI.Init();
                if (!m_bInitialized)
                {
                    if (Debug.isDebugBuild)
                    {
                        Debug.LogWarning("[Steamworks.NET] SteamAPI_Init() failed. Refer to Valve's documentation or the comment above this line for more information.", this);
                    }
                    else
                    {
                        Debug.LogError("[Steamworks.NET] SteamAPI_Init() failed. Refer to Valve's documentation or the comment above this line for more information.", this);
                    }
                    // Returns with m_bInitialized false, so Update and DestroySingletonInstance
                    // skip all Steam calls.
                    return;
                }

                // The delegate is kept in a field so the garbage collector cannot free it while
                // native Steam code still holds it.
                if (m_SteamAPIWarningMessageHook == null)
                {
                    // Set up our callback to recieve warning messages from Steam.
                    // You must launch with "-debug_steamapi" in the launch args to recieve warnings.
                    m_SteamAPIWarningMessageHook = new Steamworks.SteamAPIWarningMessageHook_t(SteamAPIDebugTextHook);
                    Steamworks.SteamClient.SetWarningMessageHook(m_SteamAPIWarningMessageHook);
                }
                Log.Trace("Steam User Name: {0}\n", Steamworks.SteamFriends.GetPersonaName());
            }
            catch (System.DllNotFoundException e)
            { // We catch this exception here, as it will be the first occurence of it.
                // Debug builds only warn and carry on without Steam. Other builds quit.
                if (Debug.isDebugBuild)
                {
                    Debug.LogWarning("[Steamworks.NET] Could not load [lib]steam_api.dll/so/dylib. It's likely not in the correct location. Refer to the README for more details.\n" + e, this);
                }
                else
                {
                    Debug.LogError("[Steamworks.NET] Could not load [lib]steam_api.dll/so/dylib. It's likely not in the correct location. Refer to the README for more details.\n" + e, this);
                    App.Instance.Quit();
                }
            }
        }

        /// <summary>
        /// Shutdown is called only when Init succeeded.
        /// </summary>
        public override void DestroySingletonInstance()
        {
            if (!m_bInitialized)
                return;

            Steamworks.SteamAPI.Shutdown();
        }

        /// <summary>
        /// Callbacks run only after a successful Init. Without this pump, Steam results are never
        /// delivered.
        /// </summary>
        void Update()
        {
            if (!m_bInitialized)
                return;

            // Run Steam client callbacks
            Steamworks.SteamAPI.RunCallbacks();
        }

    }


}
