/*
 * Database entry pairing a tile's high- and low-detail model prefabs with its terrain audio type.
 */
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class TileModelAsset : GameDatabaseAsset
	{
		public GameObject ModelHighPrefab;
		public GameObject ModelLowPrefab;
		public GameAudioTerrainType GameAudioTerrainType = GameAudioTerrainType.None;
	}
}
