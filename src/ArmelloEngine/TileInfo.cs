using System;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// One tile of a map as the map generator (or a prologue act's preset layout) describes it:
	/// where it is and what it is. The authority sends the whole array in
	/// NetworkGameEvents.SetupGame, and every peer builds its tiles from it in
	/// TileManager.SetupTiles.
	/// </summary>
	[Serializable]
	public class TileInfo
	{
		public Pos Pos;
		public TileType TileType;
		/// <summary>
		/// Invalid for a preset tile; TileManager.SetupTiles then gives it one.
		/// </summary>
		public InstanceId InstanceId;

		public string PresetNameStringTableKey;
		public bool IsPrologueBlocked;
		public bool IsPrologueAIBlocked;

		public TileInfo(Pos pos, TileType tileType, InstanceId instanceId)
		{
			Pos = pos;
			TileType = tileType;
			InstanceId = instanceId;
		}

		/// <summary>
		/// A tile placed by hand in a prologue act's layout, with its own name and the blocks the
		/// act puts on it.
		/// </summary>
		public TileInfo(Pos pos, TileType tileType, string presetNameStringTableKey, bool blocked, bool aiBlocked)
			: this(pos, tileType, InstanceId.Invalid)
		{
			PresetNameStringTableKey = presetNameStringTableKey;
			IsPrologueBlocked = blocked;
			IsPrologueAIBlocked = aiBlocked;
		}

		public override string ToString()
		{
			return string.Format("[TileInfo: Pos={0}, TileType={1}, InstanceId={2}]", Pos, TileType, InstanceId);
		}
	}
}
