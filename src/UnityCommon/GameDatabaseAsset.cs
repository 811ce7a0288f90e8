using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// One asset of the game database (a hero, a card, a clan...). Its id is the hash of its id
	/// string, which is the asset's name unless a subclass takes it from its data.
	/// </summary>
	public abstract class GameDatabaseAsset : ScriptableObject, ILocalizable
	{
		public GameDatabaseAssetId AssetId
		{
			get { return new GameDatabaseAssetId(AssetIdString); }
		}

		public virtual string AssetIdString
		{
			get { return name; }
		}

		public virtual string AssetDisplayName
		{
			get { return AssetIdString; }
		}

		public virtual IComparable AssetDisplaySortKey
		{
			get { return AssetDisplayName; }
		}

		public virtual string StringTablePrefix
		{
			get { return AssetIdString.ToUpper(); }
		}

		/// <summary>
		/// The rules data this asset hands to the engine; none by default.
		/// </summary>
		public virtual IEnumerable<EngineData> GetEngineData()
		{
			yield break;
		}
	}
}
