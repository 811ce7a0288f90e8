// Stand-in for the engine's UnityEngine.Application: levels, paths, platform, quit and the log event.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        static bool notifying;

        internal static void Notify(string condition, string stackTrace, LogType type)
        {
            LogCallback handlers = logMessageReceived;
            if (handlers == null || notifying) return;
            notifying = true;
            try
            {
                handlers(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.ToString());
            }
            finally
            {
                notifying = false;
            }
        }

        /// <summary>
        /// Always true here; in the editor Unity reports false outside Play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static string unityVersion { get { return "5.6.0f3"; } }

        public static RuntimePlatform platform
        {
            get
            {
                switch (Environment.OSVersion.Platform)
                {
                    case PlatformID.Win32NT: return RuntimePlatform.WindowsPlayer;
                    case PlatformID.MacOSX: return RuntimePlatform.OSXPlayer;
                    // Any other PlatformID, Unix included, gives LinuxPlayer in this stub; Unity
                    // reports the platform the player actually runs on.
                    default: return RuntimePlatform.LinuxPlayer;
                }
            }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentUICulture;
                while (culture.Parent != null && !culture.Parent.Equals(System.Globalization.CultureInfo.InvariantCulture)) culture = culture.Parent;
                SystemLanguage language;
                if (culture.Equals(System.Globalization.CultureInfo.InvariantCulture)) return SystemLanguage.English;
                return System.Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
            }
        }

        public static ThreadPriority backgroundLoadingPriority { get; set; }

        public static string persistentDataPath { get { return EngineHost.Player.PersistentDataPath; } }
        public static string streamingAssetsPath { get { return EngineHost.Player.StreamingAssetsPath; } }

        public static int loadedLevel { get { return EngineHost.Player.loadedLevel; } }
        public static string loadedLevelName { get { return EngineHost.Player.loadedLevelName; } }

        public static void LoadLevel(int index) { EngineHost.Player.RequestLoad(index, null); }
        public static void LoadLevel(string name)
        {
            int index = Index(name);
            if (index >= 0) EngineHost.Player.RequestLoad(index, null);
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.Player.RequestLoad(index, op);
            return op;
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            int index = Index(name);
            return index >= 0 ? LoadLevelAsync(index) : new AsyncOperation();
        }

        static int Index(string name)
        {
            int index = EngineHost.Player.SceneIndex(name);
            if (index < 0) Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
            return index;
        }

        /// <summary>
        /// Only prints the URL in this stub; Unity hands it to the system to open, for example in
        /// the default browser.
        /// </summary>
        public static void OpenURL(string url) { Console.Out.WriteLine("OpenURL: " + url); }

        public static void Quit() { EngineHost.Player.RequestQuit(); }
    }
}

namespace UnityEngine.SceneManagement
{
    // The code imports this namespace without naming a type of it.
    public static class SceneManager
    {
    }
}
