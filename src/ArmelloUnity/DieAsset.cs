/*
 * Data asset for one die style: a localized name, model prefab, trail materials, particle effects
 * and audio events. It also has lookups that pick the trail for a dice source and the particles or
 * audio for a rolled symbol. Several enum values share one field where they share a look. Any
 * value not listed throws ArgumentOutOfRangeException, so a new DiceSource or DiceSymbol member
 * needs a case here.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;
using Path = System.IO.Path;



namespace RaldeRa.ArmelloUnity
{
	public class DieAsset : UnlockableGameDatabaseAsset
	{
		/// <summary>
		/// String-table key for the name; LocalizedName resolves it through the string table each
		/// time it is read.
		/// </summary>
		[Localized]
		[SerializeField]
		public string _name;

        public string HeroSelectSpriteName = string.Empty;

		public GameObject ModelPrefab;

		[FormerlySerializedAs("StatTrailMaterial")]
		public Material TrailMaterial;
		public Material ItemBonusTrailMaterial;
		public Material SunBonusTrailMaterial;
		public Material MoonBonusTrailMaterial;
		public Material RotTrailMaterial;
		public Material ExplodeTrailMaterial;

		public ParticleSystemController PiercingDieParticles;
		public ParticleSystemController StolenDieParticles;
		public ParticleSystemController PiercedDieParticles;
		public ParticleSystemController RotParticles;
		public ParticleSystemController ShieldParticles;
		public ParticleSystemController MoonParticles;
		public ParticleSystemController SunParticles;
		public ParticleSystemController SwordParticles;
		public ParticleSystemController WyldTreeParticles;
		public ParticleSystemController SpecialMovementParticles;
		public ParticleSystemController SpecialCollideParticles;

		public FMODAudioEvent ShieldAudio;
		public FMODAudioEvent RotAudio;
		public FMODAudioEvent MoonAudio;
		public FMODAudioEvent SunAudio;
		public FMODAudioEvent SwordAudio;
		public FMODAudioEvent WyldTreeAudio;

		/// <summary>
		/// The prefix is DICE_ followed by the upper-cased asset id, e.g. an id of "basic" gives
		/// DICE_BASIC.
		/// </summary>
		public override string StringTablePrefix { get { return "DICE_" + AssetIdString.ToUpper(); } }

		public string LocalizedName { get { return StringTable.Instance.GetText(_name); } }

		/// <summary>
		/// Fight, Wits and Spirit dice share the stat trail; Card, LoadoutItem and SpecialStatus
		/// share the item-bonus trail.
		/// </summary>
		public Material GetSourceTrailMaterial(DiceSource source)
		{
			switch (source)
			{
				case DiceSource.Fight:
				case DiceSource.Wits:
				case DiceSource.Spirit:
					return TrailMaterial;

				case DiceSource.Card:
				case DiceSource.LoadoutItem:
				case DiceSource.SpecialStatus:
					return ItemBonusTrailMaterial;

				case DiceSource.Rot:
					return RotTrailMaterial;

				case DiceSource.Explode:
					return ExplodeTrailMaterial;

				default:
					throw new ArgumentOutOfRangeException("source");
			}
		}

		/// <summary>
		/// Returns the symbol's effect prefab, which may be null when unassigned;
		/// PhysicalDie.PlayEffect checks for null and then skips the effect.
		/// </summary>
		public ParticleSystemController GetSymbolParticles(DiceSymbol symbol)
		{
			switch (symbol)
			{
				case DiceSymbol.Rot:
					return RotParticles;
				case DiceSymbol.Shield:
					return ShieldParticles;
				case DiceSymbol.Moon:
					return MoonParticles;
				case DiceSymbol.Sun:
					return SunParticles;
				case DiceSymbol.Sword:
					return SwordParticles;
				case DiceSymbol.WyldTree:
					return WyldTreeParticles;
				default:
					throw new ArgumentOutOfRangeException("symbol");
			}
		}

		/// <summary>
		/// PhysicalDie.PlayEffect calls PlayOneShot on the result with no null check, so each
		/// rollable symbol's audio field must be assigned.
		/// </summary>
		public FMODAudioEvent GetSymbolAudio(DiceSymbol symbol)
		{
			switch (symbol)
			{
				case DiceSymbol.Rot:
					return RotAudio;
				case DiceSymbol.Shield:
					return ShieldAudio;
				case DiceSymbol.Moon:
					return MoonAudio;
				case DiceSymbol.Sun:
					return SunAudio;
				case DiceSymbol.Sword:
					return SwordAudio;
				case DiceSymbol.WyldTree:
					return WyldTreeAudio;
				default:
					throw new ArgumentOutOfRangeException("symbol");
			}
		}
	}
}
