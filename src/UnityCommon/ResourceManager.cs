/*
 * Requests are served from the free list for their hash before a new texture is built, and each
 * texture handed out is recorded as in use. Startup probes what Default resolves to, so a Default
 * request and one naming that format land in the same pool. UnloadUnused frees the GPU memory of
 * every idle texture and empties the free lists.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Pools render textures keyed by a hash of size, depth, resolved format, colour space and
	/// anti-aliasing. A texture is tracked as in use from CreateRenderTexture until
	/// ReleaseRenderTexture returns it to the free list.
	/// </summary>
	internal class ResourceManager : MonoBehaviourSingleton<ResourceManager>
	{
		private RenderTextureFormat _defaultColorFormat;
		private RenderTextureFormat _defaultDepth16Format;
		private RenderTextureFormat _defaultDepth24Format;
		private SortedList<int, List<RenderTexture>> _freeRenderTextures = new SortedList<int, List<RenderTexture>>();
		private SortedList<int, List<RenderTexture>> _inUseRenderTextures = new SortedList<int, List<RenderTexture>>();

		public ResourceManager()
			: base() { }

		/// <summary>
		/// Creates and releases throwaway 1x1 temporary textures with no depth, 16-bit and 24-bit
		/// depth just to read the format Default gives each. GetFormat depends on these values.
		/// </summary>
		public override void InitSingletonInstance()
		{
			RenderTexture temporaryRenderTexture = RenderTexture.GetTemporary( 1, 1 );
			_defaultColorFormat = temporaryRenderTexture.format;
			RenderTexture.ReleaseTemporary( temporaryRenderTexture );

			temporaryRenderTexture = RenderTexture.GetTemporary( 1, 1, 16 );
			_defaultDepth16Format = temporaryRenderTexture.format;
			RenderTexture.ReleaseTemporary( temporaryRenderTexture );

			temporaryRenderTexture = RenderTexture.GetTemporary( 1, 1, 24 );
			_defaultDepth24Format = temporaryRenderTexture.format;
			RenderTexture.ReleaseTemporary( temporaryRenderTexture );
		}

		public RenderTexture CreateRenderTexture(int width, int height, [Optional, DefaultParameterValue( 0 )] int depthBuffer, [Optional, DefaultParameterValue( RenderTextureFormat.Default )] RenderTextureFormat format, bool sRGB = false, int antiAliasing = 1)
		{
			RenderTexture renderTexture;
			int renderTextureHash = CalculateRenderTextureHash( width, height, depthBuffer, format, sRGB, antiAliasing );

			List<RenderTexture> freeRenderTextures;
			// The most recently freed texture is reused first. One whose hardware resource is not
			// created is re-created before it is handed out.
			if( _freeRenderTextures.TryGetValue( renderTextureHash, out freeRenderTextures ) && freeRenderTextures.Count > 0 )
			{
				renderTexture = freeRenderTextures[freeRenderTextures.Count - 1];
				if( !renderTexture.IsCreated() )
					renderTexture.Create();
				freeRenderTextures.RemoveAt( freeRenderTextures.Count - 1 );
			}
			else
			{
				// The sRGB flag picks sRGB read/write, otherwise Linear. DontSaveInBuild keeps the
				// texture out of player builds.
				renderTexture = new RenderTexture( width, height, depthBuffer, format, sRGB ? RenderTextureReadWrite.sRGB : RenderTextureReadWrite.Linear );
				renderTexture.antiAliasing = antiAliasing;
				renderTexture.hideFlags |= HideFlags.DontSaveInBuild;
				renderTexture.Create();
			}

			List<RenderTexture> inUseRenderTextures;
			if( !_inUseRenderTextures.TryGetValue( renderTextureHash, out inUseRenderTextures ) )
			{
				inUseRenderTextures = new List<RenderTexture>();
				_inUseRenderTextures.Add( renderTextureHash, inUseRenderTextures );
			}
			inUseRenderTextures.Add( renderTexture );

			return renderTexture;
		}

		public void ReleaseRenderTexture(RenderTexture renderTexture)
		{
			// The key is rebuilt from the texture's own properties, so they must still match what
			// it was created with. A hash never created makes the SortedList indexer throw
			// KeyNotFoundException, and a texture not in the in-use list fails the assert.
			int renderTextureHash = CalculateRenderTextureHash( renderTexture.width, renderTexture.height, renderTexture.depth, renderTexture.format, renderTexture.sRGB, renderTexture.antiAliasing );
			Log.Assert( _inUseRenderTextures[renderTextureHash].Remove( renderTexture ) );

			List<RenderTexture> freeRenderTextures;
			if( !_freeRenderTextures.TryGetValue( renderTextureHash, out freeRenderTextures ) )
			{
				freeRenderTextures = new List<RenderTexture>();
				_freeRenderTextures.Add( renderTextureHash, freeRenderTextures );
			}
			freeRenderTextures.Add( renderTexture );
		}

		public void UnloadUnused()
		{
			// Release frees the GPU memory and the lists are emptied, so later requests build new
			// textures. Textures still in use are left alone.
			foreach( var kvp in _freeRenderTextures )
			{
				foreach( var rt in kvp.Value )
					rt.Release();
				kvp.Value.Clear();
			}

			Resources.UnloadUnusedAssets();
		}

		private int CalculateRenderTextureHash(int width, int height, int depthBuffer, RenderTextureFormat format, bool sRGB, int antiAliasing)
		{
			format = GetFormat( format, depthBuffer );

			unchecked
			{
				// Each field is scrambled by HashInt and folded in as hash*23 plus value from a
				// seed of 17. The unchecked block lets overflow wrap instead of throwing.
				int hash = 17;
				hash = hash * 23 + HashInt( width );
				hash = hash * 23 + HashInt( height );
				hash = hash * 23 + HashInt( depthBuffer );
				hash = hash * 23 + HashInt( (int)format );
				hash = hash * 23 + HashInt( sRGB ? 1 : 0 );
				hash = hash * 23 + HashInt( antiAliasing );
				return hash;
			}
		}

		private int HashInt(int x)
		{
			unchecked
			{
				x = ((x >> 16) ^ x) * 0x45d9f3b;
				x = ((x >> 16) ^ x) * 0x45d9f3b;
				x = ((x >> 16) ^ x);
				return x;
			}
		}

		private RenderTextureFormat GetFormat(RenderTextureFormat format, int depthBuffer)
		{
			// Only Default is resolved, using the depth to choose among the probed formats. For
			// example, depthBuffer 24 gives the 24-bit probe's format, while 32 logs a fatal error
			// and returns Default unresolved.
			if( format == RenderTextureFormat.Default )
			{
				if( depthBuffer == 0 )
					return _defaultColorFormat;
				else if( depthBuffer == 16 )
					return _defaultDepth16Format;
				else if( depthBuffer == 24 )
					return _defaultDepth24Format;
				else
				{
					Log.FatalError( "Invalid depth buffer bits specified" );
					return RenderTextureFormat.Default;
				}
			}
			else
				return format;
		}
	}
}
