/*
 * Wraps a boolean gameplay modifier option whose only engine data is its
 * GameplayModifierBooleanEngineData field.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierBooleanAsset : GameplayModifierOptionAsset
	{
		public GameplayModifierBooleanEngineData Data;

		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return Data;
		}
	}
}
