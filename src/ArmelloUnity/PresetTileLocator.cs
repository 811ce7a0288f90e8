/*
 * Tile locator that also runs in edit mode and stores a preset tile's type, the prologue acts that
 * block it for players and for AI, and a string-table key for its name.
 */
namespace RaldeRa.ArmelloUnity {
	using RaldeRa.ArmelloEngine;
	using RaldeRa.UnityCommon;
	using UnityEngine;

	[ExecuteInEditMode]
	[SelectionBase]
	public class PresetTileLocator : TileLocator
	{
		#region Public property and fields

		public TileType TileType;

		public PrologueAct[] BlockedActs = null;

		public PrologueAct[] AIBlockedActs = null;

		public string PresetNameStringTableKey = null;

		#endregion

		#region Private fields

		TileType _vizTileType;
		GameObject _vizPrefab = null;

		#endregion
	}
}
