/*
 * Wraps a creature-config gameplay modifier option, handing on its
 * GameplayModifierCreatureConfigEngineData as the only engine data.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierCreatureConfigAsset : GameplayModifierOptionAsset
	{
		public GameplayModifierCreatureConfigEngineData Data;

		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return Data;
		}
	}
}
