using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The saved state of a tile that its type needs (a settlement's owner, a stone circle's spirit
	/// stone...). Tiles of other types hold a plain TileStateData, so every tile has one.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class TileStateData : ISaveGameData
	{
		public virtual void OnSaveGamePreSerialize()
		{
		}

		public virtual void OnSaveGameDeserialized()
		{
		}
	}
}
