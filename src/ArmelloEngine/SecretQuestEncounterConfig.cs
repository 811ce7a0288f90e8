/*
 * Names the Druid and Doctor secret quests and the Doctor's card. The manager removes the Druid
 * quest at each day start and spawns the Doctor quest only while that card is excluded.
 */
using System;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public class SecretQuestEncounterConfig
	{
		[GameDatabaseAssetIdPopup(typeof(QuestInfoAsset))]
		public GameDatabaseAssetId DruidQuestKey;

		[GameDatabaseAssetIdPopup(typeof(QuestInfoAsset))]
		public GameDatabaseAssetId DoctorQuestKey;

		[GameDatabaseAssetIdPopup(typeof(CardAsset))]
		public GameDatabaseAssetId DoctorCardAssetId;
	}
}
