/*
 * Adds hero behaviour to the creature controller: facing the map centre when snapping, placing the
 * hero outside its castle for a run-on, naming the castle tile, and driving a ring of particles
 * for the hero power with asset id POW10. Init, called with the hero's asset, sets up the light
 * controller, creates the ring and syncs it with status effects already on the hero. Later
 * status-effect and visibility messages keep the ring's count and visibility current.
 */
using System;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.TurnManager.Message;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class HeroController : CreatureController
	{
		public Hero Hero
		{
			get { return (Hero)Creature; }
		}
		
		public HeroRotatingParticles ButcherParticlesPrefab;
		private HeroRotatingParticles _butcherParticles;
		
		public static class Message
		{
			public class HeroPowerActivated : RaldeRa.Common.IMessage<HeroPowerActivated, Hero> { }
			public class SpiritStoneCollectCompleted : RaldeRa.Common.IMessage<SpiritStoneCollectCompleted, Hero, Tile, SimpleTransaction> { }
		}
		
		protected override Quaternion CalculateSnapFaceDirection()
		{
			// Without a game or map controller there is no middle tile to face, so the base facing
			// is used.
			if (Game.HasInstance && MonoBehaviourSingleton<MapController>.HasInstance)
			{
				Pos middlePos = Game.Instance.MapManager.HexGrid.MiddlePos;
				
				Vector3 middleWorldPos = MonoBehaviourSingleton<MapController>.Instance.GetWorldPos(middlePos);
				Vector3 dirVector = Vector3.Normalize(middleWorldPos - transform.position);
				return Quaternion.LookRotation(dirVector);
			}
			else
			{
				return base.CalculateSnapFaceDirection();
			}
		}

		private void Awake()
		{
			base.Awake();

			// These messages arrive for every creature, so both handlers filter to this hero.
			// base.Awake runs before they are added.
			_messageRegister.Add<CreatureStatusEffectList.Message.ChangeStatusEffect, Creature, StatusEffect>(CheckButcherStatusEffect);
			_messageRegister.Add<CreatureController.Message.VisibilityChanged, CreatureController, bool>(OnVisibilityChanged);
		}

		public void Init(HeroAsset asset)
		{
			if(HeroLightController != null)
			{
				HeroLightController.Init(this, asset.HeroLightConfig);
			}

			var clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(Hero.ClanAssetId);
			var tileController = MonoBehaviourSingleton<MapController>.Instance.GetTileController(Hero.CastlePos);
			tileController.DisplayNameStringTableId = StringTable.CalculateIdHash("TILENAME_CLANCASTLE_{0}", clanAsset.AssetIdString);

			if (Hero.HeroPower != null && Hero.HeroPower.AssetId == new GameDatabaseAssetId("POW10"))
			{
				_butcherParticles = Instantiate(ButcherParticlesPrefab);
				_butcherParticles.Init(this);

				foreach(var statusEffect in Hero.StatusEffectList.StatusEffects)
				{
					CheckButcherStatusEffect(Hero, statusEffect);
				}
			}
		}

		public void SetToClanCastleRunOnPos()
		{
			TileController castleTile = MonoBehaviourSingleton<MapController>.Instance.GetTileController(Hero.CastlePos);
			// Points from the castle toward the world origin. For a castle at (10, 0, 0) this
			// gives (-1, 0, 0) and a run-on spot at (15, 0, 0), five units further out.
			Vector3 dirToCenter = Vector3.zero - castleTile.transform.position;
			dirToCenter.Normalize();
			Vector3 runOnPosition = castleTile.transform.position - (dirToCenter * 5f);

			transform.position = runOnPosition;
		}

		private void CheckButcherStatusEffect(Creature creature, StatusEffect statusEffect)
		{
			if(creature == Hero && statusEffect.LoadoutItem != null && statusEffect.LoadoutItem.AssetId == new GameDatabaseAssetId("POW10"))
			{
				// The ring shows one particle per extra locked die, capped at five: seven dice
				// give five particles.
				int particleCount = Mathf.Min(statusEffect.DiceBuff.ExtraLockedDice.Count, 5);
				_butcherParticles.SetParticleCount(particleCount);
			}
		}

		private void OnVisibilityChanged(CreatureController creatureController, bool visible)
		{
			if (creatureController == this && _butcherParticles != null)
			{
				_butcherParticles.SetVisibility(visible);
			}
		}
	}
}
