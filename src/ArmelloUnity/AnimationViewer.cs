/*
 * Exposes a single shared component of inspector fields for a two-sided combat: flags to start,
 * complete or reset it, the attacker and defender creature assets, each side's damage and
 * shield-breaker switches.
 */
namespace RaldeRa.ArmelloUnity {
	using RaldeRa.UnityCommon;
    using UnityEngine;

	public class AnimationViewer : MonoBehaviourSingleton<AnimationViewer>
	{
		public bool CompleteCombat = false;
		public bool StartCombat = false;
		
		public bool DoReset = false;

		[GameDatabaseAssetPopup]
		public CreatureAsset AttackerAsset = null;
		[GameDatabaseAssetPopup]
		public CreatureAsset DefenderAsset = null;
		
		public int AttackerDamage = 1;
		public int DefenderDamage = 1;

		public bool AttackerShieldBreaker = false;
		public bool DefenderShieldBreaker = false;
	}
}
