// Stand-in for the engine's screen, cursor, device, quality and render settings (UnityEngine.Screen, Cursor, SystemInfo, QualitySettings, RenderSettings, LayerMask): plain settable state of a headless player.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class Screen
    {
        static int s_Width = 1920;
        static int s_Height = 1080;
        static bool s_FullScreen;
        static int s_RefreshRate = 60;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }
        public static bool fullScreen { get { return s_FullScreen; } set { s_FullScreen = value; } }
        /// <summary>
        /// A fixed 96 here, whereas Unity reports the display's real dpi.
        /// </summary>
        public static float dpi { get { return 96f; } }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static Resolution currentResolution
        {
            get { return new Resolution { width = s_Width, height = s_Height, refreshRate = s_RefreshRate }; }
        }

        // The modes the (virtual) display offers, smallest first.
        public static Resolution[] resolutions
        {
            get
            {
                return new[]
                {
                    new Resolution { width = 1280, height = 720, refreshRate = 60 },
                    new Resolution { width = 1600, height = 900, refreshRate = 60 },
                    new Resolution { width = 1920, height = 1080, refreshRate = 60 },
                };
            }
        }

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            // Takes effect at once in this stub, whereas Unity applies a resolution change only
            // after the current frame.
            s_Width = width;
            s_Height = height;
            s_FullScreen = fullscreen;
            if (preferredRefreshRate > 0) s_RefreshRate = preferredRefreshRate;
        }

        public static void SetResolution(int width, int height, bool fullscreen) { SetResolution(width, height, fullscreen, 0); }
    }

    public class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        internal static Texture2D texture;
        internal static Vector2 hotspot;

        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            // cursorMode is ignored here, whereas Unity uses it to choose a hardware or software
            // cursor.
            Cursor.texture = texture;
            Cursor.hotspot = hotspot;
        }
    }

    // Values of this machine where they are cheap to read; the graphics device is a null device.
    public sealed class SystemInfo
    {
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string operatingSystem
        {
            get { return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64bit" : ""); }
        }
        public static int processorCount { get { return Environment.ProcessorCount; } }

        public static string processorType
        {
            get
            {
                // Read from /proc/cpuinfo, so on a system without that file this gives "Unknown
                // processor" rather than Unity's real processor name.
                string name = ReadProcField("/proc/cpuinfo", "model name");
                return string.IsNullOrEmpty(name) ? "Unknown processor" : name;
            }
        }

        // Megabytes.
        public static int systemMemorySize
        {
            get
            {
                // Parsed from /proc/meminfo, so "MemTotal: 16384000 kB" gives 16000; with no
                // readable file or unparsable value this is 0, unlike Unity, which reports the
                // machine's memory.
                string total = ReadProcField("/proc/meminfo", "MemTotal");
                if (total == null) return 0;
                long kb;
                return long.TryParse(total.Replace("kB", "").Trim(), out kb) ? (int)(kb / 1024) : 0;
            }
        }

        static string ReadProcField(string file, string key)
        {
            try
            {
                if (!File.Exists(file)) return null;
                foreach (string line in File.ReadAllLines(file))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0 && line.Substring(0, colon).Trim() == key) return line.Substring(colon + 1).Trim();
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            return null;
        }

        public static int graphicsMemorySize { get { return 1024; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return "None"; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static int graphicsShaderLevel { get { return 50; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static int supportedRenderTargetCount { get { return 8; } }
        public static bool supports3DTextures { get { return true; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsRenderToCubemap { get { return true; } }
        public static bool supportsShadows { get { return true; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static int supportsStencil { get { return 1; } }
        public static bool supportsVibration { get { return false; } }
    }

    public enum NPOTSupport
    {
        None = 0,
        Restricted = 1,
        Full = 2,
    }

    public sealed class QualitySettings
    {
        static int s_Level;

        public static int vSyncCount { get; set; } = 1;
        public static int masterTextureLimit { get; set; }
        public static int maximumLODLevel { get; set; }
        public static int antiAliasing { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static int shadowCascades { get; set; }
        public static float shadowDistance { get; set; } = 150f;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        /// <summary>
        /// Always Linear here, whereas Unity reports the color space chosen in the player settings.
        /// </summary>
        public static ColorSpace activeColorSpace { get { return ColorSpace.Linear; } }

        /// <summary>
        /// Only the index is stored, whereas Unity also applies that level's settings, such as
        /// vSyncCount and antiAliasing.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static int GetQualityLevel() { return s_Level; }
    }

    public sealed class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color ambientSkyColor { get; set; } = new Color(0.212f, 0.227f, 0.259f, 1f);
    }

    public struct LayerMask
    {
        // Layers 0-7 are the engine's; a project's own layers take 8-31. With no project settings
        // file here, each new name is given the next free user layer the first time it is asked for.
        static readonly string[] s_Names = new string[32];
        static int s_NextUserLayer = 8;

        static LayerMask()
        {
            s_Names[0] = "Default";
            s_Names[1] = "TransparentFX";
            s_Names[2] = "Ignore Raycast";
            s_Names[4] = "Water";
            s_Names[5] = "UI";
        }

        [SerializeField] int m_Mask;

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        // -1 for an empty name or when all 32 layers are taken.
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            for (int i = 0; i < 32; i++) if (s_Names[i] == layerName) return i;
            // Unlike Unity, which returns -1 for any name not defined in the project, a new name
            // here takes the next free user layer, so the first new name gets 8.
            if (s_NextUserLayer >= 32) return -1;
            s_Names[s_NextUserLayer] = layerName;
            return s_NextUserLayer++;
        }

        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? s_Names[layer] ?? "" : ""; }
    }
}
