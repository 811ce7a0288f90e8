using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Loads every asset of the game database (Resources under GameDatabase/) and answers lookups
	/// by type and id. On loading it hands each asset's rules data to EngineDataManager, so the
	/// engine sees the same database. Assets are kept in load order; when two assets of one type
	/// share an id, the first one is kept.
	/// </summary>
	public class GameDatabaseManager : MonoBehaviourSingleton<GameDatabaseManager>
	{
		public const string ResourcesPath = "GameDatabase";

		private List<GameDatabaseAsset> _assets;
		private Dictionary<Type, List<GameDatabaseAsset>> _assetsByType;
		private Dictionary<Type, Dictionary<GameDatabaseAssetId, GameDatabaseAsset>> _assetsById;
		private Dictionary<Type, GameDatabaseAsset[]> _assetArrays;
		private Dictionary<GameDatabaseAssetId, string> _assetIdStrings;

		public override void InitSingletonInstance()
		{
			Load();
		}

		private void Load()
		{
			_assets = new List<GameDatabaseAsset>();
			_assetsByType = new Dictionary<Type, List<GameDatabaseAsset>>();
			_assetsById = new Dictionary<Type, Dictionary<GameDatabaseAssetId, GameDatabaseAsset>>();
			_assetArrays = new Dictionary<Type, GameDatabaseAsset[]>();
			_assetIdStrings = new Dictionary<GameDatabaseAssetId, string>();

			foreach (GameDatabaseAsset asset in Resources.LoadAll<GameDatabaseAsset>(ResourcesPath))
			{
				Type type = asset.GetType();
				GameDatabaseAssetId assetId = asset.AssetId;
				string assetIdString = asset.AssetIdString;

				Dictionary<GameDatabaseAssetId, GameDatabaseAsset> byId;
				if (!_assetsById.TryGetValue(type, out byId))
				{
					byId = new Dictionary<GameDatabaseAssetId, GameDatabaseAsset>();
					_assetsById.Add(type, byId);
					_assetsByType.Add(type, new List<GameDatabaseAsset>());
				}
				if (byId.ContainsKey(assetId))
				{
					Log.Warn("GameDatabaseManager: {0} '{1}' ({2}) has the id of another asset and is skipped", type.Name, assetIdString, asset.name);
					continue;
				}

				byId.Add(assetId, asset);
				_assetsByType[type].Add(asset);
				_assets.Add(asset);
				_assetIdStrings[assetId] = assetIdString;

				foreach (EngineData engineData in asset.GetEngineData())
				{
					if (engineData != null)
					{
						EngineDataManager.Instance.AddEngineData(assetId, assetIdString, engineData);
					}
				}
			}
		}

		private void EnsureLoaded()
		{
			if (_assets == null)
			{
				Load();
			}
		}

		/// <summary>
		/// The assets of exactly this type, as an array of that type (so it can be cast to T[]).
		/// The array is shared: callers that reorder it clone it first.
		/// </summary>
		public GameDatabaseAsset[] GetAssets(Type type)
		{
			EnsureLoaded();

			GameDatabaseAsset[] array;
			if (!_assetArrays.TryGetValue(type, out array))
			{
				List<GameDatabaseAsset> list;
				if (!_assetsByType.TryGetValue(type, out list))
				{
					list = new List<GameDatabaseAsset>();
				}
				array = (GameDatabaseAsset[])Array.CreateInstance(type, list.Count);
				list.CopyTo(array);
				_assetArrays.Add(type, array);
			}
			return array;
		}

		public T[] GetAssets<T>() where T : GameDatabaseAsset
		{
			return (T[])GetAssets(typeof(T));
		}

		/// <summary>
		/// The asset of exactly this type with this id, or null.
		/// </summary>
		public GameDatabaseAsset GetAsset(Type type, GameDatabaseAssetId assetId)
		{
			EnsureLoaded();

			Dictionary<GameDatabaseAssetId, GameDatabaseAsset> byId;
			GameDatabaseAsset asset;
			if (_assetsById.TryGetValue(type, out byId) && byId.TryGetValue(assetId, out asset))
			{
				return asset;
			}
			return null;
		}

		public T GetAsset<T>(GameDatabaseAssetId assetId) where T : GameDatabaseAsset
		{
			return (T)GetAsset(typeof(T), assetId);
		}

		/// <summary>
		/// The assets of this type and of every type derived from it, in load order.
		/// </summary>
		public IEnumerable<GameDatabaseAsset> GetDerivedAssets(Type type)
		{
			EnsureLoaded();

			foreach (GameDatabaseAsset asset in _assets)
			{
				if (type.IsInstanceOfType(asset))
				{
					yield return asset;
				}
			}
		}

		public IEnumerable<T> GetDerivedAssets<T>() where T : GameDatabaseAsset
		{
			foreach (GameDatabaseAsset asset in GetDerivedAssets(typeof(T)))
			{
				yield return (T)asset;
			}
		}

		/// <summary>
		/// The readable id string of an asset, or the id's hex form when no asset has it.
		/// </summary>
		public string LookupAssetIdString(GameDatabaseAssetId assetId)
		{
			EnsureLoaded();

			string assetIdString;
			if (_assetIdStrings.TryGetValue(assetId, out assetIdString))
			{
				return assetIdString;
			}
			return assetId.ToString();
		}
	}
}
