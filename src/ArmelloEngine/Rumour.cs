/*
 * Links a tile, a quest and a reward card, and survives save games by swapping object references
 * for instance ids. Before serialization the tile and quest become ids, or Invalid when null.
 * After loading they are looked up again through the tile and quest managers, which must already
 * hold them.
 */
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Rumour : ISaveGameData
	{
		[JsonProperty]
		private InstanceId _serializedTileInstanceId;

		public Tile Tile;

		[JsonProperty]
		private InstanceId _serializedQuestInfoInstanceId;

		public QuestInfo QuestInfo;

		[JsonProperty]
		public InstanceId RewardCardInstanceId;

		private Rumour()
		{
		}

		public Rumour(Tile tile, QuestInfo questInfo, InstanceId rewardCardInstanceId)
		{
			this.Tile = tile;
			this.QuestInfo = questInfo;
			this.RewardCardInstanceId = rewardCardInstanceId;
		}

		public void OnSaveGamePreSerialize()
		{
			this._serializedTileInstanceId = ((this.Tile != null) ? this.Tile.InstanceId : InstanceId.Invalid);
			this._serializedQuestInfoInstanceId = ((this.QuestInfo != null) ? this.QuestInfo.InstanceId : InstanceId.Invalid);
		}

		public void OnSaveGameDeserialized()
		{
			this.Tile = Game.Instance.TileManager.GetTileByInstanceId(this._serializedTileInstanceId);
			this.QuestInfo = Game.Instance.QuestManager.GetQuestInfoByInstanceId(this._serializedQuestInfoInstanceId);
		}
	}
}
