/*
 * Per-map data: localized name, time-of-day and ambient prefabs, cloud prefabs, and a texture-swap
 * prefix.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class MapAsset : GameDatabaseAsset
	{
		[Localized]
		public string Name = string.Empty;
		public TimeOfDay TimeOfDay;
		public GameObject[] CloudPrefabs;
		public GameObject AmbientParticles;
		public string TextureSwapPrefix = string.Empty;
	}
}
