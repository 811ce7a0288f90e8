#region namespaces

using UnityEngine;

#endregion

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// Size estimates for textures; all sizes are in bits.
    /// </summary>
    public static class TextureUtility
    {
        /// <summary>
        /// Per-pixel bits for most formats, but ASTC returns the bits of the whole top-level image
        /// at 128 bits per block, with integer division. Example: 256x256 ASTC 4x4 gives 4096
        /// blocks * 128 = 524288.
        /// </summary>
        public static int GetTextureFormatBitsPerPixel(TextureFormat format, int width, int height)
        {
            switch (format)
            {
                case TextureFormat.Alpha8: return 8; // A 8 bit alpha only Texture
                case TextureFormat.ARGB4444: return 16;
                case TextureFormat.RGB24: return 24; // A 24 bit color Texture without alpha.
                case TextureFormat.RGBA32: return 32; // A 32 bit color Texture with alpha.
                case TextureFormat.ARGB32: return 32; // A 32 bit (A8R8G8B8) color Texture with alpha.
                case TextureFormat.RGB565: return 16; // A 16 bit color texture format
                case TextureFormat.DXT1: return 4; // DXT1 compressed texture format
                case TextureFormat.DXT5: return 8; // DXT5 compressed texture format
                case TextureFormat.BGRA32: return 32;
                case TextureFormat.PVRTC_RGB2: return 2; // PowerVR (iOS) 2 bits/pixel compressed color texture format
                case TextureFormat.PVRTC_RGBA2: return 2; // PowerVR (iOS) 2 bits/pixel compressed with alpha channel texture format
                case TextureFormat.PVRTC_RGB4: return 4; // PowerVR (iOS) 4 bits/pixel compressed color texture format
                case TextureFormat.PVRTC_RGBA4: return 4; // PowerVR (iOS) 4 bits/pixel compressed with alpha channel texture format
                case TextureFormat.ETC_RGB4: return 4; // ETC (GLES2.0) 4 bits/pixel compressed RGB texture format
                case TextureFormat.ATC_RGB4: return 4; // ATC (ATITC) 4 bits/pixel compressed RGB texture format
                case TextureFormat.ATC_RGBA8: return 8; // ATC (ATITC) 8 bits/pixel compressed RGB texture format
                case TextureFormat.EAC_R: return 4;
                case TextureFormat.EAC_R_SIGNED: return 4;
                case TextureFormat.EAC_RG: return 8;
                case TextureFormat.EAC_RG_SIGNED: return 8;
                case TextureFormat.ETC2_RGB: return 4;
                case TextureFormat.ETC2_RGBA1: return 4;
                case TextureFormat.ETC2_RGBA8: return 8;
                case TextureFormat.ASTC_RGB_4x4: return ((width * height) / (4 * 4) * 128);
                case TextureFormat.ASTC_RGB_5x5: return ((width * height) / (5 * 5) * 128);
                case TextureFormat.ASTC_RGB_6x6: return ((width * height) / (6 * 6) * 128);
                case TextureFormat.ASTC_RGB_8x8: return ((width * height) / (8 * 8) * 128);
                case TextureFormat.ASTC_RGB_10x10: return ((width * height) / (10 * 10) * 128);
                case TextureFormat.ASTC_RGB_12x12: return ((width * height) / (12 * 12) * 128);
                case TextureFormat.ASTC_RGBA_4x4: return ((width * height) / (4 * 4) * 128);
                case TextureFormat.ASTC_RGBA_5x5: return ((width * height) / (5 * 5) * 128);
                case TextureFormat.ASTC_RGBA_6x6: return ((width * height) / (6 * 6) * 128);
                case TextureFormat.ASTC_RGBA_8x8: return ((width * height) / (8 * 8) * 128);
                case TextureFormat.ASTC_RGBA_10x10: return ((width * height) / (10 * 10) * 128);
                case TextureFormat.ASTC_RGBA_12x12: return ((width * height) / (12 * 12) * 128);
                // Unlisted formats log an error and return 0, which zeroes any size built on them.
                default: Debug.LogError("Invalid texture format: " + format); return 0;
            }
        }

        public static int GetRenderTextureFormatBitsPerPixel(RenderTextureFormat format, int depth, bool isStencil)
        {
            switch (format)
            {
                case RenderTextureFormat.ARGB32: return 32;
                // A 24-bit depth buffer with stencil counts as 32 bits; otherwise the depth value
                // is the bit count.
                case RenderTextureFormat.Depth: return isStencil && depth == 24 ? 32 : depth;
                case RenderTextureFormat.ARGBHalf: return 64;
                case RenderTextureFormat.RGB565: return 16;
                case RenderTextureFormat.ARGB4444: return 16;
                case RenderTextureFormat.ARGB1555: return 16;
                // Default and DefaultHDR return 0, so they add nothing to size estimates.
                case RenderTextureFormat.Default: return 0;
                case RenderTextureFormat.DefaultHDR: return 0;
                case RenderTextureFormat.ARGBFloat: return 128;
                case RenderTextureFormat.RGFloat: return 64;
                case RenderTextureFormat.RGHalf: return 32;
                case RenderTextureFormat.RFloat: return 32;
                case RenderTextureFormat.RHalf: return 16;
                case RenderTextureFormat.R8: return 8;
                case RenderTextureFormat.ARGBInt: return 32;
                case RenderTextureFormat.RGInt: return 64;
                case RenderTextureFormat.RInt: return 32;
                default: Debug.LogError("Invalid render texture format: " + format); return 0;
            }
        }

        /// <summary>
        /// Block edge in pixels, used as the smallest mip dimension; 1 for every format not listed.
        /// </summary>
        public static int GetTextureFormatBlockSize(TextureFormat format)
        {
            switch (format)
            {
                case TextureFormat.ASTC_RGB_4x4:
                case TextureFormat.ASTC_RGBA_4x4:
                case TextureFormat.DXT1:
                case TextureFormat.DXT5: return 4;

                case TextureFormat.ASTC_RGB_5x5:
                case TextureFormat.ASTC_RGBA_5x5: return 5;
                case TextureFormat.ASTC_RGB_6x6:
                case TextureFormat.ASTC_RGBA_6x6: return 6;
                case TextureFormat.ASTC_RGB_8x8:
                case TextureFormat.ASTC_RGBA_8x8: return 8;
                case TextureFormat.ASTC_RGB_10x10:
                case TextureFormat.ASTC_RGBA_10x10: return 10;
                case TextureFormat.ASTC_RGB_12x12:
                case TextureFormat.ASTC_RGBA_12x12: return 12;

                default: return 1;
            }
        }

        /// <summary>
        /// Sums width*height*depth*bitsPerPixel over the mip levels, halving each dimension per
        /// level but never below blockSize (depth never below 1). Example: 8x8, depth 1, 4 mips, 32 bpp, block 1 gives
        /// (64+16+4+1)*32 = 2720 bits. A mipmapCount of 0 gives 0.
        /// </summary>
        public static long CalculateSize(int width, int height, int depth, int mipmapCount, int bitsPerPixel, int blockSize)
        {
            long size = 0;
            for (int i = 0; i < mipmapCount; ++i)
            {
                // long arithmetic: a single 8192x8192 level at 32 bpp is already 2^31 bits.
                size += (long)width * height * depth * bitsPerPixel;
                width = Mathf.Max(width >> 1, blockSize);
                height = Mathf.Max(height >> 1, blockSize);
                depth = Mathf.Max(depth >> 1, 1);
            }
            return size;
        }
    }
}
