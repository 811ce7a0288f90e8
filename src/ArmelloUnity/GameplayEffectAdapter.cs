/*
 * Plays the particle and sound effects of played cards and quest rewards on the tile this
 * component sits on. Awake registers message handlers, and every tile's adapter receives every
 * ApplyEffect message, so ApplyEffect and OnQuestRewardLoadoutItemApplied keep only the events
 * whose creature stands on this tile or whose target tile is this tile. PlayEffect then picks an
 * attach point from the config's AttachType, and ActivateEffect spawns the particles and audio
 * there.
 */
using System;
using UnityEngine;

using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Effect settings held by card and quest reward assets; the copy constructor copies the three
	/// fields, so the copy shares the same particle prefab reference instead of duplicating it.
	/// </summary>
	[Serializable]
	public class GameplayEffectConfig
	{
		public EffectAttachType AttachType;
		public ParticleSystemController ParticleSystemController;
		public FMODAudioEvent Audio;

		private GameplayEffectConfig()
		{
			// Serialization only
		}

		public GameplayEffectConfig(GameplayEffectConfig effectConfig)
		{
			AttachType = effectConfig.AttachType;
			ParticleSystemController = effectConfig.ParticleSystemController;
			Audio = effectConfig.Audio;
		}
	}

	/// <summary>
	/// Needs a TileController on the same GameObject, because the tile it reports decides which
	/// events this adapter plays.
	/// </summary>
	public class GameplayEffectAdapter: MonoBehaviour
	{
		private MessageRegister _messageRegister;
		private TileController  _tileController;

		public void Awake()
		{
			_messageRegister = new MessageRegister();

			// The consumable message also carries a transaction, which the lambda drops so the
			// shared single-argument ApplyEffect can handle it.
			_messageRegister.Add<ConsumableCardEffects.Message.ApplyEffect, PlayedCardData, SimpleTransaction>(
					(pcd, trans) => { this.ApplyEffect(pcd); });
			_messageRegister.Add<TileCardEffects.Message.ApplyEffect, PlayedCardData>(ApplyEffect);
			_messageRegister.Add<EquippableCardEffects.Message.ApplyEffect, PlayedCardData>(ApplyEffect);

			_messageRegister.Add<QuestRewardInfo.Message.ApplyLoadoutItem, QuestRewardInfo, Creature>(OnQuestRewardLoadoutItemApplied);

			// Fetched here and used on every event; ApplyEffect and the quest handler read its
			// Tile without a null check.
			_tileController = gameObject.GetComponent<TileController>();
		}

		/// <summary>
		/// Unregisters the handlers so a destroyed tile no longer receives effect messages.
		/// </summary>
		protected void OnDestroy()
		{
			_messageRegister.Clear();
		}

		private void ApplyEffect(PlayedCardData playedCardData)
		{
			// A card a creature plays on itself stays hidden from the local player when that
			// creature is not visible to them.
			if (playedCardData.TargetCreature != null &&
				playedCardData.TargetCreature == playedCardData.SourceCreature &&
				!playedCardData.TargetCreature.IsVisibleToLocalPlayer(false))
			{
				return;
			}

			// Either test is enough, so a card aimed at a creature plays on the creature's tile,
			// and a card aimed at a tile plays on that tile.
			if ((playedCardData.TargetCreature != null &&
				    playedCardData.TargetCreature.MapPos == _tileController.Tile.MapPos)
			    || playedCardData.TargetTile == _tileController.Tile)
			{
				// Cards are looked up first, then palace peril cards when no regular card has the
				// id.
				CardAsset cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCardAsset(playedCardData.Card.AssetId);

				if (cardAsset == null)
				{
					cardAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetPalacePerilCardAsset(playedCardData.Card.AssetId);
				}

				Log.Assert(cardAsset != null,
					"Could not find card asset in Cards or PalacePerilCards: {0}", playedCardData.Card.AssetIdString);

				GameplayEffectConfig effect = cardAsset.EffectConfig;

				PlayEffect(effect, playedCardData.TargetCreature, playedCardData.SourceCreature);
			}
		}

		/// <summary>
		/// Tile attaches to this tile's transform, Creature to the affected creature's controller,
		/// and CardPlayer to the source creature's controller; if no controller is found, nothing
		/// plays.
		/// </summary>
		private void PlayEffect(GameplayEffectConfig cardEffectConfig, Creature affectedCreature, Creature sourceCreature)
		{
			switch (cardEffectConfig.AttachType)
			{
			case EffectAttachType.Tile:
				ActivateEffect(cardEffectConfig, transform);
				break;
			case EffectAttachType.Creature:
				CreatureController creatureController =
						MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(affectedCreature);
				if (creatureController != null)
				{
					ActivateEffect(cardEffectConfig, creatureController.gameObject.transform);
				}
				break;
			case EffectAttachType.CardPlayer:
				if (sourceCreature != null)
				{
					CreatureController sourceCreatureController =
							MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(sourceCreature);

					if (sourceCreatureController != null)
					{
						ActivateEffect(cardEffectConfig, sourceCreatureController.gameObject.transform);
					}
				}
				break;
			default:
				Log.Warn("Invalid card effect attach type: {0}", cardEffectConfig.AttachType);
				break;
			}
		}

		private void OnQuestRewardLoadoutItemApplied(QuestRewardInfo questRewardInfo, Creature creature)
		{
			if (!creature.IsVisibleToLocalPlayer(false))
			{
				return;
			}

			// Passes no source creature, so a reward config with the CardPlayer attach type plays
			// nothing.
			if (creature.MapPos == _tileController.Tile.MapPos)
			{
				PlayEffect(questRewardInfo.RewardEffectConfig, creature, null);
			}
		}

		/// <summary>
		/// The particle and the audio are each optional; either part plays without the other.
		/// </summary>
		private void ActivateEffect(GameplayEffectConfig cardEffectConfig, Transform attachTransform)
		{
			if (cardEffectConfig.ParticleSystemController != null)
			{
				ParticleSystemController particleSystemInstance =
						ParticleSystemController.Create(cardEffectConfig.ParticleSystemController, attachTransform);
				particleSystemInstance.Play();
				particleSystemInstance.DestroyWhenDone();
			}

			if (cardEffectConfig.Audio != null && cardEffectConfig.Audio.IsValid)
			{
				cardEffectConfig.Audio.Play(attachTransform);
			}
		}
	}
}
