/*
 * Wraps a map gameplay modifier option whose only engine data is its GameplayModifierMapEngineData
 * field.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierMapAsset : GameplayModifierOptionAsset
	{
		public GameplayModifierMapEngineData Data;

		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return Data;
		}
	}
}
