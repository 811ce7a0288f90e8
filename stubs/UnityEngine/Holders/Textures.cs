// Stand-in for the engine's textures (Texture, Texture2D, Texture3D, Cubemap, RenderTexture) and Sprite: sizes, formats and pixels held in memory.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        [SerializeField] internal int m_Width = 1;
        [SerializeField] internal int m_Height = 1;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }

        // Blank placeholder textures (the Resources loader creates them).
        internal Texture() { }

        /// <summary>
        /// Gives the instance ID wrapped as a pointer, not a handle to a graphics resource as in
        /// Unity.
        /// </summary>
        public IntPtr GetNativeTexturePtr() { return new IntPtr(GetInstanceID()); }
    }

    public class Texture2D : Texture
    {
        [SerializeField] internal TextureFormat m_Format = TextureFormat.RGBA32;
        [SerializeField] internal bool m_MipChain = true;
        Color[] m_Pixels;

        internal Texture2D() { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false) { }

        /// <summary>
        /// The linear flag is ignored in this stub, while Unity uses it to mark the texture as
        /// holding linear rather than sRGB data.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
        {
            m_Width = width;
            m_Height = height;
            m_Format = format;
            m_MipChain = mipmap;
        }

        /// <summary>
        /// The nativeTex argument is ignored: this stub builds a plain in-memory texture, while
        /// Unity wraps the given native texture.
        /// </summary>
        public static Texture2D CreateExternalTexture(int width, int height, TextureFormat format, bool mipmap, bool linear, IntPtr nativeTex)
        {
            return new Texture2D(width, height, format, mipmap, linear);
        }

        /// <summary>
        /// Empty in this stub; Unity switches the texture to the given native texture.
        /// </summary>
        public void UpdateExternalTexture(IntPtr nativeTex) { }

        public TextureFormat format { get { return m_Format; } }

        public int mipmapCount
        {
            get
            {
                if (!m_MipChain) return 1;
                int count = 1, size = Math.Max(m_Width, m_Height);
                while (size > 1) { size /= 2; count++; }
                return count;
            }
        }

        Color[] Pixels
        {
            get
            {
                int n = Math.Max(0, m_Width * m_Height);
                if (m_Pixels == null || m_Pixels.Length != n)
                {
                    m_Pixels = new Color[n];
                    for (int i = 0; i < n; i++) m_Pixels[i] = Color.white;
                }
                return m_Pixels;
            }
        }

        // Coordinates clamp to the edges.
        int Index(int x, int y)
        {
            x = Mathf.Clamp(x, 0, m_Width - 1);
            y = Mathf.Clamp(y, 0, m_Height - 1);
            return y * m_Width + x;
        }

        public Color GetPixel(int x, int y) { return m_Width > 0 && m_Height > 0 ? Pixels[Index(x, y)] : Color.clear; }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return;
            Pixels[Index(x, y)] = color;
        }

        /// <summary>
        /// The miplevel argument is ignored and the full-size pixels always come back, unlike
        /// Unity, which returns that mip level's pixels.
        /// </summary>
        public Color32[] GetPixels32(int miplevel)
        {
            Color[] pixels = Pixels;
            Color32[] result = new Color32[pixels.Length];
            for (int i = 0; i < pixels.Length; i++) result[i] = pixels[i];
            return result;
        }

        public Color32[] GetPixels32() { return GetPixels32(0); }

        public void SetPixels32(Color32[] colors)
        {
            Color[] pixels = Pixels;
            if (colors == null || colors.Length != pixels.Length) throw new ArgumentException("Array size must be width*height of the texture.");
            for (int i = 0; i < pixels.Length; i++) pixels[i] = colors[i];
        }

        // Nothing to upload.
        public void Apply() { }
    }

    public class Texture3D : Texture
    {
        [SerializeField] internal int m_Depth = 1;
        [SerializeField] internal TextureFormat m_Format = TextureFormat.RGBA32;

        internal Texture3D() { }

        public int depth { get { return m_Depth; } }
        public TextureFormat format { get { return m_Format; } }
    }

    public class Cubemap : Texture
    {
        [SerializeField] internal TextureFormat m_Format = TextureFormat.RGBA32;

        internal Cubemap() { }

        public TextureFormat format { get { return m_Format; } }
    }

    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> s_Temporary = new List<RenderTexture>();
        static readonly List<RenderTexture> s_TemporaryInUse = new List<RenderTexture>();

        RenderTextureFormat m_Format;
        RenderTextureReadWrite m_ReadWrite;
        bool m_Created;

        internal RenderTexture() { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
            // "Default" formats resolve to the concrete format the device would pick.
            m_Format = format == RenderTextureFormat.Default ? RenderTextureFormat.ARGB32
                : format == RenderTextureFormat.DefaultHDR ? RenderTextureFormat.ARGBHalf : format;
            m_ReadWrite = readWrite;
            antiAliasing = 1;
        }

        public static RenderTexture active { get; set; }

        public RenderTextureFormat format { get { return m_Format; } }
        public int depth { get; set; }
        public int antiAliasing { get; set; }
        public bool sRGB { get { return m_ReadWrite == RenderTextureReadWrite.sRGB || (m_ReadWrite == RenderTextureReadWrite.Default && QualitySettings.activeColorSpace == ColorSpace.Linear); } }

        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }
        public bool IsCreated() { return m_Created; }

        public static bool SupportsStencil(RenderTexture rt) { return (object)rt != null && rt.depth >= 24; }

        public static RenderTexture GetTemporary(int width, int height) { return GetTemporary(width, height, 0, RenderTextureFormat.Default); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default); }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            RenderTexture probe = new RenderTexture(width, height, depthBuffer, format, RenderTextureReadWrite.Default);
            for (int i = 0; i < s_Temporary.Count; i++)
            {
                RenderTexture rt = s_Temporary[i];
                if (rt && rt.m_Width == width && rt.m_Height == height && rt.depth == depthBuffer && rt.m_Format == probe.m_Format)
                {
                    s_Temporary.RemoveAt(i);
                    s_TemporaryInUse.Add(rt);
                    return rt;
                }
            }
            probe.Create();
            s_TemporaryInUse.Add(probe);
            return probe;
        }

        /// <summary>
        /// Released textures stay pooled for good in this stub, whereas Unity destroys pooled
        /// temporaries left unused for a few frames.
        /// </summary>
        public static void ReleaseTemporary(RenderTexture temp)
        {
            if ((object)temp == null) return;
            if (s_TemporaryInUse.Remove(temp)) s_Temporary.Add(temp);
        }
    }

    public class Sprite : Object
    {
        [SerializeField] internal Rect m_Rect = new Rect(0f, 0f, 1f, 1f);
        [SerializeField] internal float m_PixelsPerUnit = 100f;

        internal Sprite() { }

        public Rect textureRect { get { return m_Rect; } }

        public Bounds bounds
        {
            // Always centred on the origin, unlike Unity, where the sprite's pivot shifts the
            // centre.
            get { return new Bounds(Vector3.zero, new Vector3(m_Rect.width / m_PixelsPerUnit, m_Rect.height / m_PixelsPerUnit, 0f)); }
        }
    }
}
