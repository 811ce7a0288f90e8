/*
 * Loads the news feed prefab in a coroutine started when the singleton initialises, setting
 * LoadState to Loading, then Success or Failed. It fetches a remote version number, downloads the
 * versioned asset bundle when the saved local version is not newer, and falls back to the bundled
 * Resources prefab if that fails. Callers must poll LoadState before reading NewsFeedPrefab.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

public class NewsFeedManager: MonoBehaviourSingleton<NewsFeedManager>
{
	public NewsFeedLoadState LoadState { get; private set; }

	public GameObject NewsFeedPrefab { get; private set; }

	public override void InitSingletonInstance()
	{
		StartCoroutine(LoadAssetBundle());
	}

	private static bool d_newsfeedclearversion()
	{
		MonoBehaviourSingleton<SaveGame>.Instance.ClearKey(SaveGameCategory.PlayerStats, "NewsFeedVersion");

		return true;
	}

	private IEnumerator LoadAssetBundle()
	{
		LoadState = NewsFeedLoadState.Loading;

		// -1 marks that no version has been saved yet, so any remote version of 0 or more is
		// downloaded.
		int localVersion = MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", -1);
		Debug.Log("Local version of news feed: " + localVersion);

		// Stays 0 if the version file fails to load or parse, since TryParse writes 0 on failure;
		// with no saved version the bundle for version 0 is still requested.
		int remoteVersion = 0;

		using (WWW www = new WWW("http://newsfeed-cdn.example/newsfeed_version.txt"))
		{
			yield return www;

			if (!string.IsNullOrEmpty(www.error))
			{
				Log.Error("Could not load remote version file: " + www.error);
			}
			else if(!int.TryParse(www.text.Trim(), out remoteVersion))
			{
				Log.Error("Invalid contents of remote version file");
			}
			else
			{
				Debug.Log("Remote version of news feed: " + remoteVersion);
			}
		}

		GameObject prefab = null;

		if (localVersion <= remoteVersion)
		{
			float startTime = Time.timeSinceLevelLoad;

			Debug.Log("Loading news feed: " + remoteVersion);

			// The version number is the cache key, so a version already downloaded comes from the
			// local cache.
			using (WWW www = WWW.LoadFromCacheOrDownload("http://newsfeed-cdn.example/newsfeed", remoteVersion))
			{
				yield return www;

				if (!string.IsNullOrEmpty(www.error))
				{
					Debug.LogError(www.error);
					Debug.Log("Loading news feed: " + remoteVersion + "failed. Attempting to load local version");
				}
				else
				{
					AssetBundle assetBundle = www.assetBundle;

					AssetBundleRequest request = assetBundle.LoadAssetAsync("Assets/Art/UI/Resources/newsfeed.prefab",
							typeof(GameObject));
					yield return request;

					Debug.Log("Loading news feed: " + remoteVersion + " succeeded. Took " +
							(Time.timeSinceLevelLoad - startTime) + " seconds.");

					prefab = request.asset as GameObject;

					if (prefab != null)
					{
						// The version is saved only after the prefab is actually found inside the
						// bundle.
						MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", remoteVersion);
					}
				}
			}
		}

		// Reached after a failed download, a missing prefab in the bundle, or a saved version
		// newer than the remote one.
		if (prefab == null)
		{
			ResourceRequest request = Resources.LoadAsync<GameObject>("newsfeed");
			yield return request;

			prefab = request.asset as GameObject;

			if (prefab == null)
			{
				Debug.Log("Loading local news feed: " + localVersion + "failed. Aborting");
				LoadState = NewsFeedLoadState.Failed;
				yield break;
			}
		}

		NewsFeedPrefab = prefab;
		LoadState = NewsFeedLoadState.Success;
	}
}
}
