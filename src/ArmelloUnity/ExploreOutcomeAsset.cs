/*
 * Wraps one ExploreOutcomeInfo so it can be stored as a database asset.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
	public class ExploreOutcomeAsset : GameDatabaseAsset
	{
		public ExploreOutcomeInfo ExploreOutcomeInfo;
	}
}
