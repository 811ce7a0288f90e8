/*
 * Loads assets from platform-specific asset bundles under the streaming assets folder, using one
 * bundle per asset directory. The work runs in coroutines that report into a caller-owned
 * AsyncOperation. The bundle table and each bundle's asset cache use null entries to mark loads in
 * progress, so a second request for the same bundle or asset waits on the first loader instead of
 * starting its own. Unload lowers a reference count that addRef loads raise, and waits first if
 * the bundle is still loading.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public class AssetBundleLoader : MonoBehaviourSingleton<AssetBundleLoader>
	{
		/// <summary>
		/// Record for one bundle: the loaded bundle, a cache of its assets by path in which a null
		/// value marks a load still in progress, and the reference count that unloading checks.
		/// </summary>
		private class AssetBundleInfo
		{
			public AssetBundleInfo(AssetBundle bundle)
			{
				Bundle = bundle;
				LoadedAssets = new Dictionary<string, UnityEngine.Object>();
			}

			public int RefCount;
			public AssetBundle Bundle;
			public Dictionary<string, UnityEngine.Object> LoadedAssets;
			public int LoadedAssetCount;
		}

		/// <summary>
		/// The caller keeps this handle and polls IsDone. Asset stays null when the bundle or asset
		/// failed to load or the operation was cancelled. Cancel only takes effect when the loader
		/// next checks, at a frame boundary.
		/// </summary>
		public class AsyncOperation 
		{
			public UnityEngine.Object Asset;
			public int BundleId;
			public bool IsDone;

			private bool _cancel;
			
			public bool IsCancelled {
				get { return _cancel; }
			}

			public void Cancel()
			{
				_cancel = true;
			}
		}
	
		/// <summary>
		/// Keyed by bundle id. A null value means a coroutine is still loading that bundle, so
		/// later requests wait instead of loading it twice.
		/// </summary>
		private Dictionary<int, AssetBundleInfo> _bundles = new Dictionary<int, AssetBundleInfo>();

		public void LoadAsync<T>(string assetPath, AsyncOperation asyncOp, bool addRef = false) where T : UnityEngine.Object
		{
			StartCoroutine(_LoadAsync<T>(assetPath, asyncOp, addRef));
		}

		private IEnumerator _LoadAsync<T>(string assetPath, AsyncOperation asyncOp, bool addRef) where T : UnityEngine.Object
		{
			asyncOp.Asset = null;
			asyncOp.IsDone = false;
			
			string assetDir = Path.GetDirectoryName(assetPath);
			int bundleId;
			// The id comes from the asset's directory, so all assets in one directory share one
			// bundle file.
			string bundlePath = "file://" + GenerateBundlePath(assetDir, out bundleId);

			asyncOp.BundleId = bundleId;

			AssetBundleInfo info = null;
			WWW www = null;
			
			if (!_bundles.TryGetValue(bundleId, out info))
			{
				// The asset bundle has not started loading yet.
				// Start it now and reserve that particular slot 
				// in the dictionary to prevent others from
				// trying to load it as well.
				_bundles.Add(bundleId, null);
				
				www = new WWW(bundlePath);
				
				// Wait until the asset bundle has completed loading...
				while (!www.isDone && !asyncOp.IsCancelled) 
				{
					yield return null;
				}

				// On an error or a cancel the reserved slot is removed. This also releases any
				// coroutine waiting on that slot, which then gets no bundle.
				if (string.IsNullOrEmpty(www.error) && !asyncOp.IsCancelled)
				{
					info = new AssetBundleInfo(www.assetBundle);
					_bundles[bundleId] = info;
				}
				else
				{
					_bundles.Remove(bundleId);
				}
				
				www.Dispose();
			}
			else if (!asyncOp.IsCancelled)
			{
				while (info == null)
				{
					yield return null;
					
					// Stops waiting if this operation is cancelled or if the loading coroutine
					// removed the slot after failing. In that case info stays null and the
					// operation finishes with no asset.
					if (asyncOp.IsCancelled || !_bundles.TryGetValue(bundleId, out info))
						break;
				}
			}

			if (info != null)
			{
				if (addRef)
				{
					info.RefCount++;
				}
				
				Dictionary<string, UnityEngine.Object> loadedAssets = info.LoadedAssets;
				UnityEngine.Object asset;
				
				if (!loadedAssets.TryGetValue(assetPath, out asset))
				{
					// We are the first in the queue to start loading our asset...
					loadedAssets.Add(assetPath, null);
					
					// For component types the GameObject is loaded and T is taken from it with
					// GetComponent; if the component is missing the result is null.
					bool isComponent = typeof(T).IsSubclassOf(typeof(Component));
					AssetBundleRequest request = info.Bundle.LoadAssetAsync(assetPath, isComponent ? typeof(GameObject) : typeof(T));
					
					// Wait until the asset has completed loading...
					while (!request.isDone && !asyncOp.IsCancelled)
					{
						yield return null;
					}

					if (isComponent)
					{
						GameObject go = request.asset as GameObject;
						asset = go != null ? go.GetComponent<T>() : null;
					}
					else
					{
						asset = request.asset as T;
					}

					if (asset != null && !asyncOp.IsCancelled)
					{
						loadedAssets[assetPath] = asset;
						info.LoadedAssetCount++;
					}
					else
					{
						// Removing the placeholder lets a later request try again, and it ends the
						// wait of any coroutine queued behind this one.
						loadedAssets.Remove(assetPath);
					}
				}
				else if (!asyncOp.IsCancelled)
				{
					// The asset was already loading so all we need to 
					// do is wait until it's finished...
					while (asset == null)
					{
						yield return null;
						
						if (asyncOp.IsCancelled || !loadedAssets.TryGetValue(assetPath, out asset))
							break;
					}
				}

				asyncOp.Asset = asset as T;
			}
			
			asyncOp.IsDone = true;
		}

		public void LoadAsync<T>(string path, string assetName, AsyncOperation asyncOp, bool addRef = false) where T : UnityEngine.Object
		{
			LoadAsync<T>(UnityPath.Combine(path, assetName), asyncOp, addRef);
		}

		public bool BundleExistsOnDisk(string assetDir)
		{
			int bundleId;
			string fullPath = GenerateBundlePath(assetDir, out bundleId);
			return File.Exists(fullPath);
		}

		public bool IsBundleLoaded(int bundleId)
		{
			AssetBundleInfo info;
			return _bundles.TryGetValue(bundleId, out info) && info != null; 
		}

		public void Unload(int bundleId, bool unloadAllLoadedObjects = false)
		{
			// An id of 0 is treated as no bundle and ignored.
			if (bundleId == 0)
				return;
			
			AssetBundleInfo info;
			
			if (_bundles.TryGetValue(bundleId, out info))
			{
				if (info != null)
				{
					UnloadImmediate(info, bundleId, unloadAllLoadedObjects);
				}
				else
				{
					// The bundle is still loading, so the unload waits until loading finishes or
					// the slot is removed.
					StartCoroutine(UnloadDelayed(bundleId, unloadAllLoadedObjects));
				}
			}
		}

		private IEnumerator UnloadDelayed(int bundleId, bool unloadAllLoadedObjects)
		{
			AssetBundleInfo info;
					
			while (_bundles.TryGetValue(bundleId, out info) && info == null) 
			{
				yield return null;
			}
				
			if (info != null)
			{
				UnloadImmediate(info, bundleId, unloadAllLoadedObjects);
			}
		}

		private void UnloadImmediate(AssetBundleInfo info, int bundleId, bool unloadAllLoadedObjects)
		{
			// Only the release that brings the count to zero removes the entry and unloads the
			// bundle. The count rises only for loads made with addRef.
			if ((--info.RefCount) == 0)
			{
				_bundles.Remove(bundleId);

				info.Bundle.Unload(unloadAllLoadedObjects);
			}
		}
	
		public int GenerateBundleId(string assetDir)
		{
			// Normalize the asset directory by removing a directory separator from the end, if present.
			assetDir = assetDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			// As a result, "Levels/Forest/" and "Levels/Forest" hash to the same id.
			return assetDir.GetHashCode();
		}

		private string GenerateBundlePath(string assetDir, out int bundleId)
		{
			string assetSuffix;
			switch (Application.platform)
			{
				case RuntimePlatform.WindowsPlayer:
				case RuntimePlatform.WindowsEditor:
					assetSuffix = "_StandaloneWindows.unity3d";
					break;
				
				case RuntimePlatform.OSXEditor:
				case RuntimePlatform.OSXPlayer:
					assetSuffix = "_StandaloneOSX.unity3d";
					break;

				case RuntimePlatform.LinuxPlayer:
					assetSuffix = "_StandaloneLinux.unity3d";
					break;
				
				case RuntimePlatform.IPhonePlayer:
					assetSuffix = "_iPhone.unity3d";
					break;
				
				case RuntimePlatform.Android:
					assetSuffix = "_Android.unity3d";
					break;
				
				case RuntimePlatform.WP8Player:
					assetSuffix = "_WP8Player.unity3d";
					break;

				case RuntimePlatform.PS4:
					assetSuffix = "_PS4.unity3d";
					break;
				
				default:
					assetSuffix = "_Default.unity3d";
					break;
			}

			bundleId = GenerateBundleId(assetDir);
			// Builds streamingAssetsPath/AssetBundles/assetDir/AssetBundle_ followed by the id as
			// 8 hex digits and the platform suffix. For example, id 0x1A2B3C4D on Android ends in
			// AssetBundle_1A2B3C4D_Android.unity3d.
			return UnityPath.Combine(UnityPath.Combine(UnityPath.Combine(Application.streamingAssetsPath, "AssetBundles"), assetDir), "AssetBundle_" + bundleId.ToString("X8") + assetSuffix);
		}
	}
}
