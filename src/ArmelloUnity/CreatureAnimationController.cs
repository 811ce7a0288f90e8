/*
 * Drives one creature's animator in step with game events: it subscribes to engine messages,
 * filters each for its own creature, sets animator booleans and triggers, and plays effects and
 * tweens. Many handlers accept a SimpleTransaction and keep it in a field, so the engine waits
 * until a later callback completes it. The On...Start, On...End and On...Complete methods are the
 * callbacks that do this. Flags such as _heroPowerAnimationOverridesStrike, _attackStrikeComplete
 * and _bowStrikeComplete carry state between the message that starts an animation and the callback
 * that finishes it. Coroutines wait each frame until a victim has stopped taking damage before
 * completing a transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;
using Combat = RaldeRa.ArmelloEngine.Combat;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// One instance lives beside a CreatureController, and the handlers react only when an event
	/// concerns that controller's Creature.
	/// </summary>
	public class CreatureAnimationController : MonoBehaviour
	{
		/// <summary>
		/// The constant strings are the parameter names passed to CreatureAnimator.SetBool,
		/// SetTrigger and Move, so renaming one changes which animator parameter is driven.
		/// </summary>
		public const string BattleChargeParameter = "Battle Charge";
		public const string BattleDefeatParameter = "Battle Defeat";
		public const string BattleDefenseParameter = "Battle Defense";
		public const string BattleRetreatParameter = "Battle Retreat";
		public const string BattleStrikeParameter = "Battle Strike";
		public const string BattleHitParameter = "Battle Hit";
		public const string HeroPowerParameter = "Hero Power";
		public const string AmbushedParameter = "Ambushed";
		public const string TauntParameter = "Taunt";
		public const string DawnParameter = "Dawn";

		/// <summary>
		/// Resources path loaded when an arrow reaches its target. The hit particles are spawned at
		/// the arrow's x_ArrowTip child.
		/// </summary>
		public const string ArrowHitParticlesResourcePath = "Effects/Wolf02_ArrowHit";
		/// <summary>
		/// Only the y and z parts are used: y is the arrow's absolute spawn height and z its push
		/// along the creature's forward axis. The x part is never read.
		/// </summary>
		public static readonly Vector3 ArrowOffset = new Vector3(0f, 0.369f, 0.02f);

		/// <summary>
		/// Holds every message subscription made in Awake and Start, plus the tinker one added
		/// later, so that OnDestroy can drop them all at once.
		/// </summary>
		private MessageRegister _messageRegister;
		/// <summary>
		/// Set by the combat-stat, burn-die and POW10 checks, and read and reset by the next
		/// OnAttack. When true, that attack plays the hero power animation instead of the strike
		/// trigger.
		/// </summary>
		private bool _heroPowerAnimationOverridesStrike;
		/// <summary>
		/// True while TriggerTinkerAnimation is subscribed to the hero shelf close message. This
		/// keeps the subscription from being added twice, and OnHeroPowerEnd uses it to remove the
		/// subscription.
		/// </summary>
		private bool _tinkerAnimationQueued;
		/// <summary>
		/// Set in InitiateCombatAnim when the opponent stands at King.KingPos, and read by
		/// LateUpdate to clamp root motion during a charge.
		/// </summary>
		private bool _isInCombatWithKing;

		/// <summary>
		/// Looping hero power effect that exists while a hero power stat effect is active. It is
		/// created once, paused and resumed with visibility, and destroyed when the effect turns
		/// off.
		/// </summary>
		private ParticleSystemController _heroPowerEffect;

		/// <summary>
		/// Each transaction field holds a transaction this component has accepted. The field is
		/// cleared when the matching callback completes it, and a null field means nothing is
		/// pending.
		/// </summary>
		private SimpleTransaction _stealTransaction;
		private SimpleTransaction _deathTransaction;
		private SimpleTransaction _combatTransaction;
		private SimpleTransaction _spiritStoneTransaction;
		private SimpleTransaction _tauntTransaction;
		private SimpleTransaction _kingDawnTransaction;
		private SimpleTransaction _ninjaStealthTransaction;
		private SimpleTransaction _cardStealTransaction;
		private SimpleTransaction _swapTileTransaction;

		/// <summary>
		/// Set only by OnStrikeAnimationComplete. CompleteAttackStrikeTransaction waits for it
		/// before completing the state transaction, then resets it.
		/// </summary>
		private bool _attackStrikeComplete;
		private Creature _attackStrikeVictim;
		private SimpleTransaction _attackStrikeStateTransaction;
		private SimpleTransaction _attackStrikeDamageTransaction;

		/// <summary>
		/// Set true by OnHeroPowerEnd, which ends any hero power animation.
		/// CompleteBowStrikeTransaction waits for it, so the bow strike state completes after the
		/// power animation has finished.
		/// </summary>
		private bool _bowStrikeComplete;
		private Creature _bowStrikeVictim;
		private SimpleTransaction _bowStrikeStateTransaction;
		private SimpleTransaction _bowStrikeDamageTransaction;
		/// <summary>
		/// Arrow instance from the last OnBowStrikeShootProjectile call. It is destroyed when its
		/// tween arrives.
		/// </summary>
		private GameObject _bowArrow;

		/// <summary>
		/// Accepted in OnHeroPrepareToExplore and completed by OnHeroPowerEarlyComplete, so
		/// exploring can go on before the power animation ends.
		/// </summary>
		private SimpleTransaction _explorePowerTransaction;

		/// <summary>
		/// Seconds for the death fade to zero alpha, after which Respawn runs and the death
		/// transaction completes.
		/// </summary>
		public float DeathAlphaDuration = 2f;
		public GoEaseType DeathAlphaEaseType = GoEaseType.SineOut;
		/// <summary>
		/// Share of half the tile-to-tile distance that a routed creature backs away. At 0.75 it
		/// moves 37.5% of the gap between the two tile centres.
		/// </summary>
		public float RoutRetreatTilePercentage = 0.75f;

		// rabbit hero power references
		private Transform _rabbit02Anvil;
		/// <summary>
		/// Prop transforms found by name in Init. They are hidden at rest, shown in
		/// OnHeroPowerStart and hidden again in OnHeroPowerEnd. Either one is null when the model
		/// lacks that child.
		/// </summary>
		private Transform _rabbit01Torch;

		public Vector3 WorldPos { get { return CreatureController.WorldPos; } }

		public Creature Creature { get { return CreatureController.Creature; } }

		/// <summary>
		/// Null when the creature is not a Hero. Handlers that read Hero.AssetId rely on the
		/// creature being a hero.
		/// </summary>
		public Hero Hero { get { return Creature as Hero; } }

		public CreatureAnimator CreatureAnimator { get { return CreatureController.CreatureAnimator; } }

		public CreatureController CreatureController { get; private set; }

		/// <summary>
		/// True between OnHeroPowerStart and OnHeroPowerEnd, and between OnTauntStart and
		/// OnTauntComplete.
		/// </summary>
		public bool IsPlayingSpecialAnimation { get; private set; }

		// ==========================================================================
		// Unity Methods
		// ==========================================================================
		private void Awake()
		{
			// Subscriptions are made in Awake so they exist before any message arrives. Each
			// handler then compares the message's creature with this Creature. CreatureController
			// comes from the same GameObject here, and Init can replace it.
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(OnDeathBegin);
			_messageRegister.Add<Creature.Message.DeathEnd,   Creature, SimpleTransaction>(OnDeathEnd);
			_messageRegister.Add<Combat.Message.Attack,       Creature, Creature, int, SimpleTransaction, SimpleTransaction>(OnAttack);
			_messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(ReceiveDamage);
			_messageRegister.Add<Tile.Message.ApplyTileEffect,    Tile, Creature, SimpleTransaction>(HandleTileEffectCompletionCallback);
			_messageRegister.Add<Creature.Message.Routed,         Creature, Pos, SimpleTransaction, SimpleTransaction>(OnCreatureRouted);
			_messageRegister.Add<CreatureStats.Message.StealStatViaLoadoutItem, Creature, CreatureStatsChange, Creature, LoadoutItem, SimpleTransaction>(OnStealStatViaLoadoutItem);
			_messageRegister.Add<ConsumableCardEffects.Message.CardPlayed, PlayedCardData, SimpleTransaction>(OnCardPlayed);
			_messageRegister.Add<StatusEffectList.Message.StatusEffectActiveStatusChanged, List<StatusEffect>, SimpleTransaction>(OnStatusEffectActiveStatusChanged);
			_messageRegister.Add<CreatureStatusEffectList.Message.StatusEffectCombatStatChanged, Creature, List<StatusEffect>>(OnStatusEffectCombatStatChanged);
			_messageRegister.Add<ExploreManager.Message.PrepareToExplore, Hero, SimpleTransaction>(OnHeroPrepareToExplore);
			_messageRegister.Add<CreatureController.Message.VisibilityChanged, CreatureController, bool>(OnVisibilityChanged);
			_messageRegister.Add<Tile.Message.SpiritStoneCollected, Tile, Creature, SimpleTransaction>(OnHeroCollectSpiritStone);
			_messageRegister.Add<Scarcasting.Message.ScarcastingBonusUpdated, Creature, Scarcasting>(OnScarcastingBonusUpdated);
			_messageRegister.Add<Corrupted.Message.CorruptedChanged, Creature, Corrupted>(OnCorruptedChanged);
			_messageRegister.Add<Game.Message.NewPrestigeLeader, Player>(OnNewPrestigeLeader);
			_messageRegister.Add<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction>(OnPerilChallengeEnd);
			_messageRegister.Add<Creature.Message.BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction>(OnBowStrike);
			_messageRegister.Add<Creature.Message.NinjaStealth, Creature, SimpleTransaction>(OnNinjaStealth);
			_messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(OnCardUnequipped);
			_messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnCardAddedToHand);
			_messageRegister.Add<TileEncounter.Message.SwapTile, Creature, Creature, SimpleTransaction>(OnCreaturesSwapTile);

			CreatureController = GetComponent<CreatureController>();
		}

		/// <summary>
		/// Replaces the controller taken in Awake and hides the two rabbit props, if present, so
		/// they show only during the hero power animation.
		/// </summary>
		public void Init(CreatureController creatureController)
		{
			CreatureController = creatureController;

			_rabbit02Anvil = transform.Search("RabM2:x_Anvil");
			if (_rabbit02Anvil != null)
				_rabbit02Anvil.gameObject.SetActive(false);

			_rabbit01Torch = transform.Search("RabF1:x_Torch");
			if (_rabbit01Torch != null)
				_rabbit01Torch.gameObject.SetActive(false);
		}

		/// <summary>
		/// For a card aimed at this creature, the card's transaction is held open until any hit
		/// reaction already under way has ended.
		/// </summary>
		private void OnCardPlayed(PlayedCardData playedCardData, SimpleTransaction cardPlayedTransaction)
		{
			if (playedCardData.TargetCreature == Creature)
				StartCoroutine(ResolveWhenReady(cardPlayedTransaction));
		}

		/// <summary>
		/// Only the persistent hero power effect is paused or resumed, so it is visible exactly
		/// when the creature is.
		/// </summary>
		private void OnVisibilityChanged(CreatureController creatureController, bool visible)
		{
			if (creatureController.Creature == Creature && _heroPowerEffect != null)
			{
				if (visible)
				{
					_heroPowerEffect.Play();
				}
				else
				{
					_heroPowerEffect.Stop();
				}
			}
		}

		/// <summary>
		/// Runs after Awake, once the Hero is available. It prepares the hero's effect on the model
		/// and subscribes to burn-die resolution only when the hero power has a status effect using
		/// BurnedSwordsPierce. The break keeps that subscription from being added more than once.
		/// </summary>
		private void Start()
		{
			if (Hero != null)
			{
                var asset = GameDatabaseManager.Instance.GetHeroAsset(Hero.AssetId);
                if (asset.HeroPowerEffect != null)
				{
					asset.HeroPowerEffect.InitCreatureModel(CreatureController.Model);
				}

				if (Hero.HeroPower != null)
				{
					foreach (LoadoutItemEffect effect in Hero.HeroPower.Effects)
					{
						if (effect.Type == LoadoutItemEffectType.StatusEffect &&
						    effect.StatusEffectConfig.ChangeSymbolResolutionDelegateType == StatusEffectChangeSymbolResolutionDelegateType.BurnedSwordsPierce)
						{
							_messageRegister.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>(OnResolveBurnDie);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Drops every subscription so that no message reaches a destroyed component.
		/// </summary>
		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Reacts only to this creature's hero-power CharacterStats effects. It mirrors their
		/// active state into the Hero Power boolean and creates or destroys the looping effect to
		/// match.
		/// </summary>
		private void OnStatusEffectActiveStatusChanged(List<StatusEffect> statusEffectChangedList, SimpleTransaction activateStatusEffectTransaction)
		{
			foreach (StatusEffect statusEffect in statusEffectChangedList)
			{
				if (statusEffect.AffectedCreature != null &&
				    statusEffect.AffectedCreature == Creature &&
				    statusEffect.LoadoutItem != null &&
				    statusEffect.LoadoutItem.Type == LoadoutItemType.HeroPower &&
					statusEffect.Type == StatusEffectType.CharacterStats)
				{
					CreatureAnimator.SetBool(HeroPowerParameter, statusEffect.IsActive());

					if (statusEffect.IsActive())
					{
						// The null check means repeated activations reuse the existing effect
						// instead of spawning another.
						if (_heroPowerEffect == null)
                        {
                            var asset = GameDatabaseManager.Instance.GetHeroAsset(Hero.AssetId);
                            _heroPowerEffect = asset.HeroPowerEffect.PlayEffect(CreatureController.Model);

							// If the creature is hidden from the local player, the effect is
							// created but stopped at once. OnVisibilityChanged starts it when the
							// creature appears.
							if (_heroPowerEffect != null && !Creature.IsVisibleToLocalPlayer())
							{
								_heroPowerEffect.Stop();
							}
						}
					}
					else
					{
						if (_heroPowerEffect != null)
						{
							_heroPowerEffect.StopAndDestroy();
							_heroPowerEffect = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// For each hero-power ChangeCombatStat effect on this hero, it announces the activation.
		/// It also arms the strike override when the hero asset says its power animation replaces
		/// the strike.
		/// </summary>
		private void OnStatusEffectCombatStatChanged(Creature creature, List<StatusEffect> combatStatChangeStatusList)
		{
			if (creature == Creature)
			{
				Hero hero = Creature as Hero;
				if (hero != null)
				{
				    var heroAsset = GameDatabaseManager.Instance.GetHeroAsset(Hero.AssetId);
					foreach (StatusEffect statusEffect in combatStatChangeStatusList)
					{
						if (statusEffect.LoadoutItem != null &&
							statusEffect.LoadoutItem.Type == LoadoutItemType.HeroPower &&
							statusEffect.Type == StatusEffectType.ChangeCombatStat)
						{
							if (heroAsset.HeroPowerAnimationOverridesStrike)
							{
								_heroPowerAnimationOverridesStrike = true;
							}

							HeroController.Message.HeroPowerActivated.Send(hero);
						}
					}
				}
			}
		}

		/// <summary>
		/// Only hero-power steals by this creature are handled. The transaction stays open until
		/// OnHeroPowerEnd completes it, so the steal resolves after the animation.
		/// </summary>
		private void OnStealStatViaLoadoutItem(Creature stealingCreature, CreatureStatsChange statsChange, Creature stolenFromCreature, LoadoutItem loadoutItem, SimpleTransaction stealTransaction)
		{
			if (stealingCreature == Creature && loadoutItem.Type == LoadoutItemType.HeroPower)
			{
				stealTransaction.Accept();
				_stealTransaction = stealTransaction;

				PlayHeroPowerAnimation();
			}
		}

		/// <summary>
		/// Completes the damage half of a bow strike the first time it runs. The null check makes
		/// later calls do nothing. Then the coroutine waits for the victim's hit reaction and the
		/// end of the power animation before completing the state half.
		/// </summary>
		private void OnBowStrikeDamage()
		{
			if (_bowStrikeDamageTransaction != null)
			{
				_bowStrikeDamageTransaction.Complete();
				_bowStrikeDamageTransaction = null;

				StartCoroutine(CompleteBowStrikeTransaction());
			}
		}

		/// <summary>
		/// Marks a special animation as playing, announces the hero power for the hero controller,
		/// and shows the rabbit props.
		/// </summary>
		private void OnHeroPowerStart()
		{
			Log.Trace(LogTag.Animation, "OnHeroPowerStart");
			IsPlayingSpecialAnimation = true;

			// Hack: So not to require a lot of refactoring to make heroes level up after their power
			HeroController.Message.HeroPowerActivated.Send(Creature as Hero);

			// rabbits' hero power
			if (_rabbit02Anvil != null)
			{
				_rabbit02Anvil.gameObject.SetActive(true);
			}
			if (_rabbit01Torch != null)
			{
				_rabbit01Torch.gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// Lets the explore transaction finish before the power animation has fully ended.
		/// </summary>
		private void OnHeroPowerEarlyComplete()
		{
			if (_explorePowerTransaction != null)
			{
				_explorePowerTransaction.Complete();
				_explorePowerTransaction = null;
			}
		}

		/// <summary>
		/// Closes every transaction that a hero power animation may be holding: steal, card steal,
		/// ninja stealth and swap tile. It sets _bowStrikeComplete for a waiting bow strike and
		/// removes the queued tinker subscription. Fields that are already null are skipped.
		/// </summary>
		private void OnHeroPowerEnd()
		{
			Log.Trace(LogTag.Animation, "OnHeroPowerEnd");
			IsPlayingSpecialAnimation = false;

			// rabbits' hero power
			if (_rabbit02Anvil != null)
			{
				_rabbit02Anvil.gameObject.SetActive(false);
			}
			if (_rabbit01Torch != null)
			{
				_rabbit01Torch.gameObject.SetActive(false);
			}

			if (_stealTransaction != null)
			{
				_stealTransaction.Complete();
				_stealTransaction = null;
			}

			if (_cardStealTransaction != null)
			{
				_cardStealTransaction.Complete();
				_cardStealTransaction = null;
			}

			_bowStrikeComplete = true;

			if (_ninjaStealthTransaction != null)
			{
				_ninjaStealthTransaction.Complete();
				_ninjaStealthTransaction = null;
			}

			if (_swapTileTransaction != null)
			{
				_swapTileTransaction.Complete();
				_swapTileTransaction = null;
			}

			// The tinker animation has played, so it stops listening for the hero shelf to close.
			if (_tinkerAnimationQueued)
			{
				_messageRegister.Remove<HeroShelfController.Message.CloseEnd, HeroShelfController>(TriggerTinkerAnimation);
				_tinkerAnimationQueued = false;
			}
		}

		/// <summary>
		/// Runs one frame at a time. The wait on the victim's damage state stops early if the
		/// victim field is cleared.
		/// </summary>
		private IEnumerator CompleteBowStrikeTransaction()
		{
			if (_bowStrikeVictim != null)
			{
				while (_bowStrikeVictim != null &&
				       _bowStrikeVictim.CreatureState == CreatureState.TakingDamage)
					yield return null;
			}

			// Waits until OnHeroPowerEnd sets the flag.
			while (!_bowStrikeComplete)
				yield return null;

			_bowStrikeStateTransaction.Complete();
			_bowStrikeStateTransaction = null;
			_bowStrikeComplete = false;
		}

		/// <summary>
		/// When this hero's power has an ExploreTable status effect, the explore transaction is
		/// taken and the power animation played. OnHeroPowerEarlyComplete releases the transaction.
		/// </summary>
		private void OnHeroPrepareToExplore(Hero hero, SimpleTransaction transaction)
		{
			if (hero == Creature && hero.HeroPower != null)
			{
				foreach (LoadoutItemEffect effect in hero.HeroPower.Effects)
				{
					if (effect.StatusEffectConfig != null
					    && effect.StatusEffectConfig.Type == StatusEffectType.ExploreTable)
					{
						_explorePowerTransaction = transaction;
						_explorePowerTransaction.Accept();

						PlayHeroPowerAnimation();
					}
				}
			}
		}

		/// <summary>
		/// Holds the spirit stone transaction while PrepareToCompleteCollectSpiritStone runs its
		/// stages in order.
		/// </summary>
		private void OnHeroCollectSpiritStone(Tile stoneCircleTile, Creature creature, SimpleTransaction spiritStoneTransaction)
		{
			if (creature == Creature)
			{
				_spiritStoneTransaction = spiritStoneTransaction;
				_spiritStoneTransaction.Accept();

				StartCoroutine(PrepareToCompleteCollectSpiritStone(stoneCircleTile));
			}
		}

		/// <summary>
		/// Runs three stages in order: wait for the stone to finish spawning, play a taunt and wait
		/// for it, then send SpiritStoneCollectCompleted and wait if any listener accepted it. Only
		/// after all three does the collection transaction complete.
		/// </summary>
		private IEnumerator PrepareToCompleteCollectSpiritStone(Tile stoneCircleTile)
		{
			TileController stoneCircleTileController = MapController.Instance.GetTileController(stoneCircleTile.MapPos);

			// wait until spirit stone is done spawning
			while (stoneCircleTileController.SpawningSpiritStone)
				yield return null;

			// Taunt accepts this transaction, so the loop below waits until OnTauntComplete
			// completes it.
			SimpleTransaction tauntTransaction = SimpleTransaction.Create();
			Taunt(tauntTransaction);
			while (tauntTransaction.Accepted && !tauntTransaction.Completed)
				yield return null;

			// If no listener accepts this transaction, Accepted stays false and the loop below
			// ends at once.
			SimpleTransaction collectCompleteTransaction = SimpleTransaction.Create();
			HeroController.Message.SpiritStoneCollectCompleted.Send(Hero, stoneCircleTile, collectCompleteTransaction, LogTag.GameplayVisualization);
			while (collectCompleteTransaction.Accepted && !collectCompleteTransaction.Completed)
				yield return null;

			_spiritStoneTransaction.Complete();
			_spiritStoneTransaction = null;
		}

		/// <summary>
		/// A Pierce result on this creature's burned die arms the strike override, so its next
		/// attack plays the hero power animation.
		/// </summary>
		private void OnResolveBurnDie(Creature creature, SymbolResolutionData symbolResolutionData, SimpleTransaction resolveDieTransaction)
		{
			if (creature == Creature && symbolResolutionData.Resolution == SymbolResolver.Resolution.Pierce)
			{
				_heroPowerAnimationOverridesStrike = true;
			}
		}

		/// <summary>
		/// Holds the tile effect transaction until this creature has finished any hit reaction.
		/// </summary>
		private void HandleTileEffectCompletionCallback(Tile tile, Creature creature, SimpleTransaction completeTransaction)
		{
			if (creature == Creature)
			{
				// Hack: Skip processing the stone circle on the tutorial game board
				if (Game.Instance.IsPrologue && Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act1 && tile.Type == TileType.StoneCircle)
				{
					return;
				}

				StartCoroutine(ResolveWhenReady(completeTransaction));
			}
		}

		/// <summary>
		/// Accepts the network transaction and completes it only after the retreat move ends and
		/// any hit reaction is over.
		/// </summary>
		private void OnCreatureRouted(Creature creature, Pos towardPos, SimpleTransaction moveTransaction, SimpleTransaction networkTransaction)
		{
			if (creature == Creature)
			{
				networkTransaction.Accept();

				// Runs when moveTransaction completes. It wraps networkTransaction.Complete in a
				// new transaction that ResolveWhenReady holds while the creature is taking damage.
				moveTransaction.InsertCompleteAction(delegate
				                                     {
					                                     SimpleTransaction waitToCompleteRoutedTransaction = SimpleTransaction.Create(networkTransaction.Complete);
					                                     StartCoroutine(ResolveWhenReady(waitToCompleteRoutedTransaction));
				                                     });

				// Note: Actual movement is initiated elsewhere!
				RetreatToEdgeOfTile(towardPos, moveTransaction);
			}
		}

		/// <summary>
		/// Accepts at once and completes on the first frame in which the creature is not in the
		/// TakingDamage state. That state starts in PlayHitAnimation and ends in
		/// OnBattleHitAnimation.
		/// </summary>
		private IEnumerator ResolveWhenReady(SimpleTransaction completeTransaction)
		{
			completeTransaction.Accept();

			while (Creature.CreatureState == CreatureState.TakingDamage)
				yield return null;

			completeTransaction.Complete();
		}

		/// <summary>
		/// For this creature's own death, it takes the transaction and switches the animator to
		/// defeat. OnDeathAnimation completes the transaction after the fade.
		/// </summary>
		private void OnDeathBegin(Creature creature, SimpleTransaction transaction)
		{
			if (creature == Creature)
			{
				Log.Trace(LogTag.Animation, "Set dying on {0} (d)", Creature.AssetIdString);
				transaction.Accept();
				_deathTransaction = transaction;

				// Defeat is set first, then the charge, ambush and defense booleans are cleared so
				// that no combat pose competes with it.
				CreatureAnimator.SetBool(BattleDefeatParameter, true);

				CreatureAnimator.SetBool(BattleChargeParameter, false);
				CreatureAnimator.SetBool(AmbushedParameter, false);
				CreatureAnimator.SetBool(BattleDefenseParameter, false);
			}

			else if (!Creature.CreatureStats.IsDead && creature.CreatureStats.Killer == Creature)
			{
				// Another creature died, and this creature, still alive, is recorded as its
				// killer. The taunt has no transaction, so nothing waits for it.
				Taunt();
			}
		}

		/// <summary>
		/// Clearing the victim lets CompleteAttackStrikeTransaction stop waiting on a creature that
		/// has died.
		/// </summary>
		private void OnDeathEnd(Creature creature, SimpleTransaction transaction)
		{
			if (creature == _attackStrikeVictim)
			{
				_attackStrikeVictim = null;
			}
		}

		/// <summary>
		/// Fades the model to zero alpha over DeathAlphaDuration with DeathAlphaEaseType. At the
		/// end it respawns the creature, clears defeat and completes the death transaction.
		/// </summary>
		private void OnDeathAnimation(CreatureAnimator animator)
		{
			CreatureController.SetModelAlpha(0f, DeathAlphaDuration, 0f, DeathAlphaEaseType, delegate
			                                                                                  {
				                                                                                  Respawn();
				                                                                                  animator.SetBool(BattleDefeatParameter, false);

				                                                                                  _deathTransaction.Complete();
				                                                                                  _deathTransaction = null;
			                                                                                  });
		}

		/// <summary>
		/// Plays a hit only for a drop in this creature's own health. Rises, zero changes and
		/// resets return early. For example, a change of -2 from combat plays the hit, while a King
		/// losing health to DawnRot does not.
		/// </summary>
		private void ReceiveDamage(CreatureStatsChange change)
		{
			if (Creature.CreatureStats != change.AffectedStats)
			{
				return;
			}

			if (change.Change >= 0)
			{
				return;
			}

			if(change.HealthChangeSource == CreatureHealthChangeSource.Reset)
			{
				return;
			}

			Log.Trace(LogTag.Animation, "Set takingdamage on {0}", Creature.AssetId);

			if (!(Creature is King) || change.HealthChangeSource != CreatureHealthChangeSource.DawnRot)
			{
				PlayHitAnimation();
			}
		}

		/// <summary>
		/// Entering TakingDamage here holds every ResolveWhenReady and strike-completion wait until
		/// OnBattleHitAnimation ends it.
		/// </summary>
		private void PlayHitAnimation()
		{
			Creature.StartTakingDamage();

			CreatureAnimator.SetBool(BattleChargeParameter, false);
			CreatureAnimator.SetBool(AmbushedParameter, false);
			CreatureAnimator.SetBool(BattleDefenseParameter, false);
			CreatureAnimator.SetTrigger(BattleHitParameter);
		}

		private void OnBattleHitAnimation()
		{
			Creature.EndTakingDamage();
		}

		private bool IsScarcastingActive()
		{
			Hero hero = Creature as Hero;
			return hero != null && hero.Scarcasting != null && hero.Scarcasting.IsActive;
		}

		/// <summary>
		/// Only attacks by this creature with negative damageDealt are animated. The damage
		/// transaction completes at the strike moment and the state transaction after the victim's
		/// reaction and the strike's end.
		/// </summary>
		private void OnAttack(Creature attacker, Creature victim, int damageDealt, SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
		{
			if (Creature == attacker
			    && damageDealt < 0)
			{
				Log.Trace(LogTag.Animation, "Start attack on on {0}", Creature.AssetIdString);
				stateTransaction.Accept();
				_attackStrikeStateTransaction = stateTransaction;

				damageTransaction.Accept();
				_attackStrikeDamageTransaction = damageTransaction;

				_attackStrikeComplete = false;
				_attackStrikeVictim = victim;

				Hero hero = attacker as Hero;
				// The POW10 hero arms the override when the victim is a KingsGuard whose health
				// the blow reaches. For example, damage -3 against health 3 qualifies, but -2
				// against health 3 does not.
				if (hero != null && hero.HeroPower != null && hero.HeroPower.AssetId == new Serialization.GameDatabaseAssetId("POW10") && victim is KingsGuard && Math.Abs(damageDealt) >= victim.CreatureStats.Health)
				{
					_heroPowerAnimationOverridesStrike = true;
				}

				// The override or active scarcasting replaces the strike trigger with the hero
				// power animation. The flag is reset so that it applies to one attack only.
				if (_heroPowerAnimationOverridesStrike || IsScarcastingActive())
				{
					CreatureAnimator.SetBool(BattleChargeParameter, false);
					CreatureAnimator.SetBool(AmbushedParameter, false);
					CreatureAnimator.SetBool(BattleDefenseParameter, false);

					PlayHeroPowerAnimation();
					_heroPowerAnimationOverridesStrike = false;
				}
				else
				{
					CreatureAnimator.SetBool(BattleChargeParameter, false);
					CreatureAnimator.SetBool(AmbushedParameter, false);
					CreatureAnimator.SetBool(BattleDefenseParameter, false);
					CreatureAnimator.SetTrigger(BattleStrikeParameter);
				}
			}
		}

		public void DeactivateCombatAnim()
		{
			CreatureAnimator.SetBool(BattleChargeParameter, false);
			CreatureAnimator.SetBool(AmbushedParameter, false);
			CreatureAnimator.SetBool(BattleDefenseParameter, false);
		}

		/// <summary>
		/// Completes the damage transaction at the strike, so damage is applied then, and starts
		/// the wait for the state transaction.
		/// </summary>
		private void OnStrikeAnimation()
		{
			if (_attackStrikeDamageTransaction != null)
			{
				_attackStrikeDamageTransaction.Complete();
				_attackStrikeDamageTransaction = null;
			}

			StartCoroutine(CompleteAttackStrikeTransaction());
		}

		private void OnStrikeAnimationComplete()
		{
			_attackStrikeComplete = true;
		}

		/// <summary>
		/// Waits for the victim's hit reaction, skipping that wait if OnDeathEnd clears the victim,
		/// then for OnStrikeAnimationComplete. Only then does it complete the state transaction and
		/// reset the flag.
		/// </summary>
		private IEnumerator CompleteAttackStrikeTransaction()
		{
			if (_attackStrikeVictim != null)
			{
				while (_attackStrikeVictim != null &&
				       _attackStrikeVictim.CreatureState == CreatureState.TakingDamage)
					yield return null;
			}

			while (!_attackStrikeComplete)
				yield return null;

			_attackStrikeStateTransaction.Complete();
			_attackStrikeStateTransaction = null;
			_attackStrikeComplete = false;
		}

		/// <summary>
		/// Turns the creature toward the board's middle, clears defeat, restores full alpha at once
		/// and calls Hero.Respawn for heroes.
		/// </summary>
		private void Respawn()
		{
			Vector3 center = MapController.Instance.GetWorldPos(Game.Instance.MapManager.HexGrid.MiddlePos);

			CreatureAnimator.LookAt(CreatureAnimator.LookAtTarget.Forward, center);
			CreatureAnimator.SetBool(BattleDefeatParameter, false);
			// A duration of 0 sets the alpha to 1 immediately, undoing the death fade.
			CreatureController.SetModelAlpha(1f, 0f, 0f, GoEaseType.Linear);

			if (Creature is Hero)
			{
				((Hero) Creature).Respawn();
			}

			Log.Trace(LogTag.Animation, "Set idle on {0} (d)", Creature.AssetIdString);
		}

		/// <summary>
		/// Takes the combat transaction and sets the charge or defense pose.
		/// OnBattleChargeEndAnimation completes the transaction for attackers and
		/// OnBattleDefenseEndAnimation for defenders.
		/// </summary>
		public void InitiateCombatAnim(CombatRole combatRole, bool ambushed, Pos opponentPos, SimpleTransaction onCompleteTransaction)
		{
			onCompleteTransaction.Accept();
			_combatTransaction = onCompleteTransaction;
			// Read by LateUpdate to clamp the charge root motion against the King.
			_isInCombatWithKing = opponentPos == King.KingPos;

			if (combatRole == CombatRole.Attacker)
			{
				CreatureAnimator.SetBool(BattleChargeParameter, true);
				CreatureAnimator.SetBool(AmbushedParameter, ambushed);

				// Only the attacker moves through root motion. OnBattleChargeEndAnimation turns it
				// off again.
				CreatureAnimator.Animator.applyRootMotion = true;
			}
			else
			{
				CreatureAnimator.SetBool(BattleDefenseParameter, true);
				CreatureAnimator.SetBool(AmbushedParameter, ambushed);
			}

			// Always turn to face the opponent
			Vector3 worldPos = MapController.Instance.GetWorldPos(opponentPos);
			CreatureAnimator.LookAt(CreatureAnimator.LookAtTarget.Forward, worldPos);
		}

		private void OnBattleDefenseEndAnimation()
		{
			_combatTransaction.Complete();
			_combatTransaction = null;
		}

		/// <summary>
		/// Moves the controller to where root motion carried the animator child while keeping the
		/// controller's own height, then zeroes the child's offset so the model does not move
		/// twice.
		/// </summary>
		private void OnBattleChargeEndAnimation()
		{
			// Apply any root motion that ended up in the child transform to the parent
			if (CreatureAnimator.transform.parent != null)
			{
				CreatureController.transform.position = CreatureAnimator.transform.position.WithY(CreatureController.transform.position.y);
				CreatureAnimator.transform.localPosition = Vector3.zero;
			}

			CreatureAnimator.Animator.applyRootMotion = false;
			_combatTransaction.Complete();
			_combatTransaction = null;
		}

		/// <summary>
		/// Moves back to this creature's own tile position using the retreat animation.
		/// </summary>
		public void Retreat(SimpleTransaction onCompleteTransaction)
		{
			CreatureAnimator.Move(BattleRetreatParameter, WorldPos, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
		}

		public void Advance(Pos opponentPos, SimpleTransaction onCompleteTransaction)
		{
			Vector3 destPos = MapController.Instance.GetWorldPos(opponentPos);
			CreatureAnimator.Move("Walk", destPos, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
		}

		/// <summary>
		/// Moves away from the attacker along the line between the tile centres. For example, at
		/// (2,0,0) with the attacker at the origin and a percentage of 0.75, the offset is
		/// (0.75,0,0), so the destination is (2.75,0,0).
		/// </summary>
		public void RetreatToEdgeOfTile(Pos attackerPos, SimpleTransaction onCompleteTransaction)
		{
			Vector3 attackerWorldPos = MapController.Instance.GetWorldPos(attackerPos);

			Vector3 deltaWorldPos = (WorldPos - attackerWorldPos) * 0.5f * RoutRetreatTilePercentage;
			Vector3 destPos = WorldPos + deltaWorldPos;

			CreatureAnimator.Move(BattleRetreatParameter, destPos, CreatureAnimator.LookAtTarget.Forward, onCompleteTransaction);
		}

		/// <summary>
		/// Without a transaction, nothing waits for the taunt. With one, OnTauntComplete completes
		/// it.
		/// </summary>
		public void Taunt(SimpleTransaction onCompleteTransaction = null)
		{
			if (onCompleteTransaction != null)
			{
				onCompleteTransaction.Accept();
				_tauntTransaction = onCompleteTransaction;
			}

			CreatureAnimator.SetTrigger(TauntParameter);
		}

		private void OnTauntStart()
		{
			Log.Trace(LogTag.Animation, "OnTauntStart");
			IsPlayingSpecialAnimation = true;
		}

		private void OnTauntComplete()
		{
			Log.Trace(LogTag.Animation, "OnTauntComplete");
			IsPlayingSpecialAnimation = false;

			if (_tauntTransaction != null)
			{
				_tauntTransaction.Complete();
				_tauntTransaction = null;
			}
		}

		/// <summary>
		/// OnKingDawnFinished completes this transaction.
		/// </summary>
		public void KingDawn(SimpleTransaction onCompleteTransaction)
		{
			onCompleteTransaction.Accept();
			_kingDawnTransaction = onCompleteTransaction;

			CreatureAnimator.SetTrigger(DawnParameter);
		}

		private void OnKingDawnFinished()
		{
			if (_kingDawnTransaction != null)
			{
				_kingDawnTransaction.Complete();
				_kingDawnTransaction = null;
			}
		}

		/// <summary>
		/// Maps the fight bonus to a glow alpha: above 3 gives 1, 3 gives 0.8, 2 gives 0.6, 1 gives
		/// 0.4, and 0 or less gives 0. For example, a bonus of 5 gives 1. Each material with
		/// _IllumColor is tweened to that alpha over one second.
		/// </summary>
		private void OnScarcastingBonusUpdated(Creature creature, Scarcasting scarcasting)
		{
			if (creature != Creature)
				return;

			float alpha;
			if(scarcasting.CurrentFightBonus > 3)
			{
				alpha = 1f;
			}
			else if (scarcasting.CurrentFightBonus > 2)
			{
				alpha =  .8f;
			}
			else if (scarcasting.CurrentFightBonus > 1)
			{
				alpha =  .6f;
			}
			else if (scarcasting.CurrentFightBonus > 0)
			{
				alpha =  .4f;
			}
			else
			{
				alpha =  0f;
			}

			Renderer[] renderers = CreatureController.gameObject.GetComponentsInChildren<Renderer>();
			foreach(Renderer renderer in renderers)
			{
				for (int materialIndex = 0, materialCount = renderer.sharedMaterials.Length; materialIndex < materialCount; materialIndex++)
				{
					// sharedMaterials is only used for the property check. The material written
					// below comes from renderer.materials, which Unity instances per renderer, so
					// other creatures using the same material are not changed.
					if(renderer.sharedMaterials[materialIndex].HasProperty("_IllumColor"))
					{
						Material material = renderer.materials[materialIndex];

						Color illumStart = material.GetColor("_IllumColor");
						Color illumEnd = illumStart;
						illumEnd.a = alpha;

						// Tweens the whole colour from its current value to the same colour with
						// the new alpha. The callback writes each step into the material.
						LeanTween.value(renderer.gameObject, color => { material.SetColor("_IllumColor", color); }, illumStart, illumEnd, 1f);
					}
				}
			}
		}

		private void OnCorruptedChanged(Creature creature, Corrupted corrupted)
		{
			if (creature == Creature && corrupted.IsActive)
			{
				Taunt();
			}
		}

		private void OnNewPrestigeLeader(Player player)
		{
			if (player.Creature == Creature)
			{
				Taunt();
			}
		}

		/// <summary>
		/// The challenger taunts on a win. The peril's owner taunts when the challenger loses,
		/// moves off the tile or has the turn force-ended. The transaction is not accepted, so
		/// nothing waits.
		/// </summary>
		private void OnPerilChallengeEnd(PerilChallenge challenge, SimpleTransaction transaction)
		{
			if (challenge.Player.Creature == Creature)
			{
				if (challenge.Result == PerilChallengeResult.Win)
				{
					Taunt();
				}
			}
			else if (challenge.Peril.Owner.Creature == Creature)
			{
				if (challenge.Result == PerilChallengeResult.Lose || challenge.Result == PerilChallengeResult.MovedOffTile || challenge.Result == PerilChallengeResult.ForceEndTurn)
				{
					Taunt();
				}
			}
		}

		/// <summary>
		/// Takes both bow strike transactions, faces the target and plays the power animation.
		/// OnBowStrikeDamage and CompleteBowStrikeTransaction complete them in order.
		/// </summary>
		private void OnBowStrike(Creature bowStriker, Creature target, SimpleTransaction stateTransaction, SimpleTransaction damageTransaction)
		{
			if (bowStriker == Creature)
			{
				stateTransaction.Accept();
				_bowStrikeStateTransaction = stateTransaction;

				damageTransaction.Accept();
				_bowStrikeDamageTransaction = damageTransaction;

				_bowStrikeVictim = target;
				_bowStrikeComplete = false;

				Vector3 worldPos = MapController.Instance.GetWorldPos(target.MapPos);
				CreatureAnimator.LookAt(CreatureAnimator.LookAtTarget.Forward, worldPos);

				PlayHeroPowerAnimation();
			}
		}

		/// <summary>
		/// Spawns the arrow at the creature's x and z, at ArrowOffset.y height and ArrowOffset.z
		/// forward, with the creature's rotation. It tweens the arrow toward the victim over
		/// ProjectileDuration, then spawns hit particles at the tip and destroys the arrow.
		/// </summary>
		private void OnBowStrikeShootProjectile()
		{
			GameObject projectilePrefab = CreatureController.CreatureAsset.ProjectileModel;
			_bowArrow = Instantiate(projectilePrefab) as GameObject;

			_bowArrow.transform.position = CreatureController.transform.position.WithY(ArrowOffset.y) + CreatureController.transform.forward * ArrowOffset.z;
			_bowArrow.transform.rotation = CreatureController.transform.rotation;

			CreatureAsset asset = GameDatabaseManager.Instance.GetCreatureAsset(_bowStrikeVictim.AssetId);
			Vector3 worldPos = MapController.Instance.GetWorldPos(_bowStrikeVictim.MapPos);
			// The destination is the victim's tile centre at the arrow's height, pulled back along
			// the arrow's forward axis by the victim asset's ProjectileHitRadius, so the arrow
			// stops short of the centre.
			Vector3 destination = worldPos.WithY(_bowArrow.transform.position.y) - _bowArrow.transform.forward * asset.ProjectileHitRadius;

			GoTweenConfig config = new GoTweenConfig();
			config.position(destination);
			config.onComplete(t =>
			{
				Transform arrowHead = _bowArrow.transform.Find("x_ArrowTip");
				Log.Assert(arrowHead != null);

				ParticleSystemController hitEffectPrefab = Resources.Load<ParticleSystemController>(ArrowHitParticlesResourcePath);
				Log.Assert(hitEffectPrefab != null);

				ParticleSystemController hitEffect = hitEffectPrefab.Create(null, arrowHead.position, arrowHead.rotation, hitEffectPrefab.transform.localScale);
				hitEffect.Play();
				hitEffect.DestroyWhenDone();

				Destroy(_bowArrow);
			});

			Go.to(_bowArrow.transform, CreatureController.CreatureAsset.ProjectileDuration, config);
		}

		/// <summary>
		/// The stealth transaction stays open until OnHeroPowerEnd.
		/// </summary>
		private void OnNinjaStealth(Creature creature, SimpleTransaction transaction)
		{
			if (creature == Creature)
			{
				transaction.Accept();
				_ninjaStealthTransaction = transaction;

				PlayHeroPowerAnimation();
			}
		}

		/// <summary>
		/// The condition holds only when this controller's creature is a Hero with a hero power.
		/// Each KeepUnequippedCards effect plays the power animation. For the local player, it is
		/// delayed until the hero shelf finishes closing.
		/// </summary>
		private void OnCardUnequipped(Creature creature, Card card, UnequippedCardDestination dest, int slot)
		{
			Hero hero = Creature as Hero;
			if (hero == Creature
			    && dest == UnequippedCardDestination.Kept
			    && hero.HeroPower != null)
			{
				foreach (LoadoutItemEffect effect in hero.HeroPower.Effects)
				{
					if (effect.StatusEffectConfig != null
					    && effect.StatusEffectConfig.Type == StatusEffectType.KeepUnequippedCards)
					{
						// For the local player, TriggerTinkerAnimation is queued on the shelf
						// close message. Other players' heroes play the animation at once.
						if (Game.Instance.IsLocalPlayer(Creature.TurnTakerId))
						{
							if (!_tinkerAnimationQueued)
							{
								// Hack #1: I'm not sure why, but these events coming from the server are processed twice...
								//          It's probably better to figure this out and clean it up, but an easy fix for now
								//          is just to ignore events processed while an animation was already queued...
								_messageRegister.Add<HeroShelfController.Message.CloseEnd, HeroShelfController>(TriggerTinkerAnimation);
								_tinkerAnimationQueued = true;
							}
						}
						else
						{
							PlayHeroPowerAnimation();
						}
					}
				}
			}
		}

		/// <summary>
		/// Plays the power animation when the POW12 hero receives a card whose source is its
		/// loadout item.
		/// </summary>
		private void OnCardAddedToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
		{
			Hero hero = player.Hero;
			if (hero == Creature
			    && cardSource == CardSource.LoadoutItem
			    && hero.HeroPower != null && hero.HeroPower.AssetId == new Serialization.GameDatabaseAssetId("POW12"))
			{
				PlayHeroPowerAnimation();
			}
		}

		/// <summary>
		/// The swapper faces the target and moves through root motion. When the swap transaction
		/// completes, the inserted action moves the controller to the animated position and turns
		/// root motion off. The target only taunts.
		/// </summary>
		private void OnCreaturesSwapTile(Creature swapper, Creature target, SimpleTransaction onCompleteTransaction)
		{
			if (Creature == swapper)
			{
				_swapTileTransaction = onCompleteTransaction;
				_swapTileTransaction.Accept();

				Vector3 worldPos = MapController.Instance.GetWorldPos(target.MapPos);
				CreatureAnimator.LookAt(CreatureAnimator.LookAtTarget.Forward, worldPos);
				CreatureAnimator.Animator.applyRootMotion = true;

				_swapTileTransaction.InsertCompleteAction(delegate
				                        {
					                        CreatureController.transform.position = CreatureAnimator.transform.position.WithY(CreatureController.transform.position.y);
					                        CreatureAnimator.transform.localPosition = Vector3.zero;

					                        CreatureAnimator.Animator.applyRootMotion = false;
				                        });

				PlayHeroPowerAnimation();
			}

			if (Creature == target)
			{
				CreatureAnimator.SetTrigger(TauntParameter);
			}
		}

		/// <summary>
		/// The card steal transaction stays open until OnHeroPowerEnd completes it.
		/// </summary>
		public void TriggerPickpocketAnimation(SimpleTransaction transaction)
		{
			_cardStealTransaction = transaction;
			_cardStealTransaction.Accept();

			PlayHeroPowerAnimation();
		}

		private void TriggerTinkerAnimation( HeroShelfController hsc)
		{
			PlayHeroPowerAnimation();
		}

		/// <summary>
		/// Reads Hero.AssetId, so the creature is expected to be a Hero. The trigger always fires,
		/// but the one-shot effect plays only when the local player can see the creature.
		/// </summary>
		private void PlayHeroPowerAnimation()
		{
			CreatureAnimator.SetTrigger(HeroPowerParameter);
		    if (Creature.IsVisibleToLocalPlayer())
            {
                var heroAsset = GameDatabaseManager.Instance.GetHeroAsset(Hero.AssetId);
                heroAsset.HeroPowerEffect.PlayEffect(CreatureController.Model, false);
            }
		}

		/// <summary>
		/// Runs after the animator each frame. During a charge at the King it re-derives the
		/// controller position from the distance still left to travel, instead of letting root
		/// motion carry the creature too far.
		/// </summary>
		private void LateUpdate()
		{
			// Even if we're not actually playing a battle charge animation anymore (e.g. It was interrupted by
			// taking damage from a Rot King's DawnTouch, the animation is still playing and applying root motion.
			// This will push the player and ensure the round/battle sequence is off if we don't clamp the distance.
			if (CreatureAnimator.Animator.applyRootMotion)
			{
				if (_isInCombatWithKing && _combatTransaction != null)
				{
					// Distance from the creature to the center of the tile
					var worldPos = MapController.Instance.GetWorldPos(Creature.MapPos);
					// Computed as the tile width minus the length of the tile's world position
					// vector.
					float worldDistToCenterOfTile = MapController.Instance.TileMeasurements.Width - worldPos.magnitude;

					// How far should the creature move during a charge
					float distToBattleBegin = CreatureController.CreatureAsset.BattleChargeDistance;
					Log.CheckError(Math.Abs(distToBattleBegin) > 0.01f, "Creature {0} does not have a battle charge distance set up!", GameDatabaseManager.Instance.GetHeroAsset(Hero.AssetId).AssetDisplayName);

					if (Math.Abs(distToBattleBegin) > 0.01f)
					{
						// Fraction of the charge distance still to cover. For example, a charge
						// distance of 2 and a computed distance of 0.5 give 0.75, so the
						// controller is set to the tile position minus 0.25 of the animator
						// child's offset.
						float distPercentageRemaining = (distToBattleBegin - worldDistToCenterOfTile) / distToBattleBegin;
						Vector3 deltaDist = CreatureAnimator.transform.position - CreatureController.transform.position;
						CreatureController.transform.position = worldPos - deltaDist * (1f - distPercentageRemaining);
					}
				}
			}
		}
	}
}
