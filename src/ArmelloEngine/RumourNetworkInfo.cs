/*
 * Rumour data held as a map position and a quest asset id instead of object references, plus the
 * reward card id.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class RumourNetworkInfo
	{
		public Pos Pos;

		public GameDatabaseAssetId QuestAssetId;

		public InstanceId RewardCardInstanceId;

		public RumourNetworkInfo()
		{
		}
	}
}
