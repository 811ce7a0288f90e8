/*
 * Database asset pairing an engine TileConfig with the id of a tile model asset, which the
 * TileModelAsset property looks up in the game database on every read.
 */
namespace RaldeRa.UnityCommon {
	using RaldeRa.ArmelloEngine;
	using RaldeRa.Serialization;
	using UnityEngine;

	public class TileAsset : GameDatabaseAsset
	{
		#region Properties

		public ArmelloUnity.TileModelAsset TileModelAsset {
			get {
				return MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAsset<ArmelloUnity.TileModelAsset>(this.TileModelAssetId);
			}
		}

		#endregion

		#region Public Fields

		public TileConfig TileConfig;

		[GameDatabaseAssetIdPopup(typeof(ArmelloUnity.TileModelAsset))]
		public GameDatabaseAssetId TileModelAssetId;

		#endregion
	}
}
