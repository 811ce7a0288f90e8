/*
 * Bundles a creature's serialized presentation settings (prefabs, audio, footstep, stealth tween
 * and projectile values) on top of a CreatureConfig. The asset id and engine data come from that
 * config, and the display name pairs the name looked up through the StringTable singleton with
 * that id.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Serializable lets Unity save and edit it inline inside a creature asset.
	/// </summary>
	[Serializable]
	public class StealthConfig
	{
		public FMODAudioEvent StealthAudioOn;
		public FMODAudioEvent StealthAudioOff;
		public float TweenAlpha = 0.4f;
		public float TweenDuration = 0.25f;
		public GoEaseType TweenType = GoEaseType.SineOut;
	}

	public abstract class CreatureAsset : GameDatabaseAsset
	{
		public string ChatPortraitSpriteName = string.Empty;
		public string BattlerAnimSpriteOverride = string.Empty;
        /// <summary>
        /// Holds a string table key rather than display text; LocalizedName resolves it on every
        /// read.
        /// </summary>
        [Localized]
        [SerializeField]
        private string _name;
        public CreatureConfig CreatureConfig;
        public CreatureController CreatureControllerPrefab;
        public GameObject ModelPrefab;
        public ModelAttachment[] ModelAttachments;
        public string PortraitSpriteName;
        public FMODAudioEvent FootstepAudio;

		public ParticleSystemController FootstepParticles;

        public float FootstepTriggerRadius = 0.025f;

        public StealthConfig StealthConfig;

        public float BattleChargeDistance = 0f;

        public GameObject ProjectileModel;

        public float ProjectileDuration = 0.25f;
        public float ProjectileHitRadius = 0.25f;

		public abstract string CombatPanelSpriteName{ get; }

        public override string AssetIdString
        {
            get { return CreatureConfig.AssetIdString; }
        }

        public override string AssetDisplayName
        {
            // For example, a key that resolves to "Wolf" with id "X" gives "Wolf [X]".
            get { return string.Format("{0} [{1}]", LocalizedName, AssetIdString); }
        }

        public override IEnumerable<EngineData> GetEngineData()
        {
            // Lazy iterator that yields only the config, and only once enumeration starts.
            yield return CreatureConfig;
        }

        public string LocalizedName
        {
            get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(_name); }
        }

        public string NameStringTableId
        {
            get { return _name; }
        }
    }
}
