/*
 * Extension methods for Unity textures. One part keeps a static reference count per texture. The
 * other estimates memory size: it picks each texture's bits per pixel and block size through
 * TextureUtility and sums the bits with CalculateSize.
 */
#region namespaces

using System.Collections.Generic;
using UnityEngine;
using Vectrosity;

#endregion

namespace RaldeRa.UnityCommon
{
	public static class UnityExtensionMethods
	{
        /// <summary>
        /// This map is shared by all callers, and entries are never removed, even when a count
        /// reaches zero.
        /// </summary>
        private static Dictionary<Texture, int> _textureRefs = new Dictionary<Texture, int>();

	    public static int AddRef(this Texture texture)
	    {
	        int val;
            // A missing entry reads as 0, so the first AddRef on a texture returns 1.
            _textureRefs.TryGetValue(texture, out val);
            val++;
            _textureRefs[texture] = val;
            return val;
	    }

	    public static int RemoveRef(this Texture texture)
	    {
	        // The indexer throws KeyNotFoundException for a texture that was never passed to
	        // AddRef.
	        return --_textureRefs[texture];
	    }

	    public static int GetRefCount(this Texture texture)
	    {
	        int val;
            _textureRefs.TryGetValue(texture, out val);
            return val;
	    }

        public static int GetBitsPerPixel(this RenderTexture texture)
        {
            // Stencil support matters because a 24-bit depth format with stencil counts as 32
            // bits.
            return TextureUtility.GetRenderTextureFormatBitsPerPixel(texture.format, texture.depth, RenderTexture.SupportsStencil(texture));
        }

        public static int GetBitsPerPixel(this Texture2D texture)
        {
            return TextureUtility.GetTextureFormatBitsPerPixel(texture.format, texture.width, texture.height);
        }

        public static int GetBitsPerPixel(this Texture3D texture)
        {
            return TextureUtility.GetTextureFormatBitsPerPixel(texture.format, texture.width, texture.height);
        }

        public static int GetBitsPerPixel(this Cubemap cubemap)
        {
            return TextureUtility.GetTextureFormatBitsPerPixel(cubemap.format, cubemap.width, cubemap.height);
        }

        public static int GetBlockSize(this Texture2D texture)
        {
            return TextureUtility.GetTextureFormatBlockSize(texture.format);
        }

        public static int GetBlockSize(this Texture3D texture)
        {
            return TextureUtility.GetTextureFormatBlockSize(texture.format);
        }

        public static int GetBlockSize(this Cubemap cubemap)
        {
            return TextureUtility.GetTextureFormatBlockSize(cubemap.format);
        }

        /// <summary>
        /// The result is in bits. Only Texture2D uses its mip count; the other types count one
        /// level. Cubemaps use depth 6 for the faces, so a 256x256 RGBA32 cubemap gives
        /// 256*256*6*32 = 12,582,912.
        /// </summary>
        public static long GetSize(this Texture texture)
        {
            if (texture is Texture2D)
            {
                var tex = (Texture2D)texture;
                return TextureUtility.CalculateSize(tex.width, tex.height, 1, tex.mipmapCount, tex.GetBitsPerPixel(), tex.GetBlockSize());
            }
            else if (texture is RenderTexture)
            {
                var tex = (RenderTexture)texture;
                return TextureUtility.CalculateSize(tex.width, tex.height, 1, 1, tex.GetBitsPerPixel(), 1);
            }
            else if (texture is Texture3D)
            {
                var tex = (Texture3D)texture;
                return TextureUtility.CalculateSize(tex.width, tex.height, tex.depth, 1, tex.GetBitsPerPixel(), tex.GetBlockSize());
            }
            else if (texture is Cubemap)
            {
                var tex = (Cubemap)texture;
                return TextureUtility.CalculateSize(tex.width, tex.height, 6, 1, tex.GetBitsPerPixel(), tex.GetBlockSize());
            }

            // Any other texture type is logged as fatal and counts as 0.
            Log.FatalError("Unsupported texture type: {0}", texture.GetType());
            return 0;
        }
    }
}
