using System;
using RaldeRa.Serialization;

namespace RaldeRa.Common
{
	/// <summary>
	/// Base of the rules data that a game database asset hands to the engine (cards, clans,
	/// heroes, loadout items, quests...). AssetId is the id of the asset that holds the data; the
	/// game database sets it when it passes the data on to EngineDataManager.
	/// </summary>
	[Serializable]
	public class EngineData
	{
		public GameDatabaseAssetId AssetId { get; set; }

		public EngineData()
		{
		}

		public EngineData(EngineData other)
		{
			AssetId = other.AssetId;
		}
	}
}
