/*
 * Asset types for gameplay modifier options: the base holds localized text and returns its first
 * engine data entry as its option data, and the timers subclass supplies that entry from its one
 * Data field.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierOptionAsset : GameDatabaseAsset
	{
		[Localized, FormerlySerializedAs("Name")] public string OptionName;
		[Localized] public string Description;
        [Localized, FormerlySerializedAs("LongDescription")] public string LongName;
		
		public GameplayModifierOptionEngineData GameplayModifierOptionData { get { return (GameplayModifierOptionEngineData)GetEngineData().FirstOrDefault(); } }
	}

	public class GameplayModifierTimersAsset : GameplayModifierOptionAsset
	{
		public GameplayModifierTimersEngineData Data;


		public override IEnumerable<EngineData> GetEngineData()
		{
			// Yields exactly one entry, so the base's FirstOrDefault returns this Data.
			yield return Data;
		}
	}
}
