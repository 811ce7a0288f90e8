using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The engine's view of the game database: the rules data (EngineData) of every asset, looked
	/// up by the asset id that holds it. The game database fills it when it loads; the returned
	/// objects are the shared definitions, so callers copy them before changing them.
	/// </summary>
	public class EngineDataManager
	{
		private static EngineDataManager _instance;
		public static EngineDataManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new EngineDataManager();
				}
				return _instance;
			}
		}

		private readonly Dictionary<Type, Dictionary<GameDatabaseAssetId, EngineData>> _dataByType = new Dictionary<Type, Dictionary<GameDatabaseAssetId, EngineData>>();
		private readonly Dictionary<Type, List<EngineData>> _dataListByType = new Dictionary<Type, List<EngineData>>();
		private readonly Dictionary<GameDatabaseAssetId, string> _assetIdStrings = new Dictionary<GameDatabaseAssetId, string>();

		/// <summary>
		/// Records one piece of data under the id of the asset that holds it; a second piece of the
		/// same type and id replaces the first.
		/// </summary>
		public void AddEngineData(GameDatabaseAssetId assetId, string assetIdString, EngineData data)
		{
			data.AssetId = assetId;
			_assetIdStrings[assetId] = assetIdString;

			Type type = data.GetType();
			Dictionary<GameDatabaseAssetId, EngineData> byId;
			List<EngineData> list;
			if (!_dataByType.TryGetValue(type, out byId))
			{
				byId = new Dictionary<GameDatabaseAssetId, EngineData>();
				_dataByType.Add(type, byId);
				list = new List<EngineData>();
				_dataListByType.Add(type, list);
			}
			else
			{
				list = _dataListByType[type];
			}

			EngineData previous;
			if (byId.TryGetValue(assetId, out previous))
			{
				list[list.IndexOf(previous)] = data;
			}
			else
			{
				list.Add(data);
			}
			byId[assetId] = data;
		}

		/// <summary>
		/// Null when no data of type T has this id.
		/// </summary>
		private T GetData<T>(GameDatabaseAssetId assetId) where T : EngineData
		{
			Dictionary<GameDatabaseAssetId, EngineData> byId;
			EngineData data;
			if (_dataByType.TryGetValue(typeof(T), out byId) && byId.TryGetValue(assetId, out data))
			{
				return (T)data;
			}
			return null;
		}

		private T[] GetAllData<T>() where T : EngineData
		{
			List<EngineData> list;
			if (!_dataListByType.TryGetValue(typeof(T), out list))
			{
				return new T[0];
			}
			T[] result = new T[list.Count];
			for (int i = 0; i < list.Count; i++)
			{
				result[i] = (T)list[i];
			}
			return result;
		}

		public Card GetCard(GameDatabaseAssetId assetId)
		{
			return GetData<Card>(assetId);
		}

		/// <summary>
		/// Every card definition, in database order.
		/// </summary>
		public Card[] GetCards()
		{
			return GetAllData<Card>();
		}

		public LoadoutItem GetLoadoutItem(GameDatabaseAssetId assetId)
		{
			return GetData<LoadoutItem>(assetId);
		}

		public HeroConfig GetHeroConfig(GameDatabaseAssetId heroAssetId)
		{
			return GetData<HeroConfig>(heroAssetId);
		}

		public CreatureConfig GetCreatureConfig(GameDatabaseAssetId creatureAssetId)
		{
			return GetData<CreatureConfig>(creatureAssetId);
		}

		public AIConfig GetAIConfig(GameDatabaseAssetId heroAssetId)
		{
			return GetData<AIConfig>(heroAssetId);
		}

		public QuestInfo GetQuestInfo(GameDatabaseAssetId questAssetId)
		{
			return GetData<QuestInfo>(questAssetId);
		}

		/// <summary>
		/// The config whose Type matches; null when the database has none.
		/// </summary>
		public SpecialStatusConfig GetSpecialStatusConfig(SpecialStatusType type)
		{
			foreach (SpecialStatusConfig config in GetAllData<SpecialStatusConfig>())
			{
				if (config.Type == type)
				{
					return config;
				}
			}
			return null;
		}

		/// <summary>
		/// The hero's own override wins; when it names no loadout item, the bonus item of the
		/// hero's clan applies.
		/// </summary>
		public LoadoutItem GetClanBonusLoadoutItem(GameDatabaseAssetId heroAssetId)
		{
			HeroConfig heroConfig = GetHeroConfig(heroAssetId);
			if (heroConfig == null)
			{
				return null;
			}

			LoadoutItem loadoutItem = GetLoadoutItem(heroConfig.OverrideClanBonusLoadoutItemAssetId);
			if (loadoutItem == null)
			{
				ClanConfig clanConfig = GetData<ClanConfig>(heroConfig.ClanAssetId);
				if (clanConfig != null)
				{
					loadoutItem = GetLoadoutItem(clanConfig.BonusLoadoutItemAssetId);
				}
			}
			return loadoutItem;
		}

		/// <summary>
		/// The readable id string of an asset, or the id's hex form when it is unknown.
		/// </summary>
		public string LookupAssetIdString(GameDatabaseAssetId assetId)
		{
			string assetIdString;
			if (_assetIdStrings.TryGetValue(assetId, out assetIdString))
			{
				return assetIdString;
			}
			return assetId.ToString();
		}
	}
}
