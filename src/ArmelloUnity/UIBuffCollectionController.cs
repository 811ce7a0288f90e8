/*
 * Keeps one icon per buff key for a single creature, adding and removing icons in response to game
 * messages about phases, tiles, settlements, special statuses, bounties and status effects. Icons
 * are tracked twice: a dictionary keyed by an icon type string for lookup, and a list whose order
 * gives each icon's slot. SetCreature clears all icons and rebuilds them from the creature's
 * current state; after that the message handlers keep them in step, each ignoring events for any
 * other creature. Every single add and remove goes through AddBuffIconForIconType and
 * RemoveBuffIconForIconType, which place icons through GetPositionForIndex and report the new
 * count to BuffCollectionAmountChanged, the two hooks subclasses override for layout.
 */
using UnityEngine;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class UIBuffCollectionController : MonoBehaviour
	{	
        public GameObject BuffIconParent;
        public UIBuffSpriteController BuffIconSpritePrefab;

        public TweenConfig IconMovementTweenConfig;
		
        private Creature _currentCreature;
		
		private MessageRegister _messageRegister = null;
		/// <summary>
		/// A key is a card type name, special status type name, buff type name or loadout item
		/// AssetIdString, and maps to at most one icon.
		/// </summary>
		private readonly Dictionary<string, UIBuffSpriteController> _activeBuffItemsDictionary = new Dictionary<string, UIBuffSpriteController> ();
        /// <summary>
        /// Holds the same icons as the dictionary, in display order; an icon's index here is the
        /// slot passed to GetPositionForIndex.
        /// </summary>
        private readonly List<UIBuffSpriteController> _activeBuffItemsList = new List<UIBuffSpriteController>();
		
        /// <summary>
        /// Depth of the layer under the icons, set by subclasses in Awake; each new icon gets
        /// BaseDepth + 1.
        /// </summary>
        public int BaseDepth { get; protected set; }

        #region Mono Behavior Lifetime

        protected void Awake()
        {
			_messageRegister = new MessageRegister();
			// Both phase starts run the same check, which compares the current phase with the
			// phase of the creature's day/night loadout item.
			_messageRegister.Add<TurnManager.Message.DayPhaseStart> (UpdatePhaseBuffIcons);
			_messageRegister.Add<TurnManager.Message.NightPhaseStart> (UpdatePhaseBuffIcons);
			
			_messageRegister.Add<Tile.Message.SettlementCountChanged, Creature>(UpdateSettlementBuffIcons);
			
			// Moves, tile encounter ends and position snaps can each change the creature's tile,
			// so all three re-check the ClanGrounds icon.
			_messageRegister.Add<Creature.Message.MoveEnd, Creature, SimpleTransaction>((creature, transaction) => { this.UpdateTileBuffIcons(creature); });
			_messageRegister.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>((encounter, transaction) => { this.UpdateTileBuffIcons(encounter.Creature); });
			_messageRegister.Add<Creature.Message.SnapPosition, Creature, SimpleTransaction>((creature, transaction) => { this.UpdateTileBuffIcons(creature); });
			
			_messageRegister.Add<SpecialStatus.Message.Changed, Creature>(UpdateSpecialStatusIcons);
			
            _messageRegister.Add<Bounty.Message.BountyChanged, Hero>(UpdateNinthKnightIcon);
            
            _messageRegister.Add<CreatureStatusEffectList.Message.GainStatusEffect, Creature, StatusEffect>(OnGainStatusEffect);
            _messageRegister.Add<CreatureStatusEffectList.Message.LoseStatusEffect, Creature, StatusEffect>(OnLoseStatusEffect);
            _messageRegister.Add<CreatureStatusEffectList.Message.ChangeStatusEffect, Creature, StatusEffect>(OnChangeStatusEffect);
            _messageRegister.Add<StatusEffect.Message.ActiveChanged, Creature, StatusEffect>(OnStatusEffectActiveChanged);
        }

        protected void OnDestroy()
        {
			_messageRegister.Clear();
        }

        #endregion
		
        public void SetCreature(Creature creature)
        {
            // Setting the same creature again keeps its icons; setting null clears all icons, and
            // each Update method then returns early.
            if (creature == _currentCreature)
            {
                return;
            }

            ClearAllBuffs();

            // Must be assigned before the Update calls, since each of them ignores any creature
            // other than _currentCreature.
            _currentCreature = creature;

            this.UpdateTileBuffIcons(_currentCreature);
			this.UpdatePhaseBuffIcons();
			this.UpdateSpecialStatusIcons(_currentCreature);
            if (_currentCreature != null)
            {
                this.UpdateSettlementBuffIcons(_currentCreature);
                // For a creature that is not a Hero the cast gives null, which does not match
                // _currentCreature, so no icon is made.
                this.UpdateNinthKnightIcon(_currentCreature as Hero);
            }
            this.UpdateStatusEffectIcons();
        }
		
		#region Helper Functions

		/// <summary>
		/// Removes every icon at once, without hide tweens, without re-laying out the rest and
		/// without calling BuffCollectionAmountChanged.
		/// </summary>
		private void ClearAllBuffs()
		{
			foreach (KeyValuePair<string, UIBuffSpriteController> entry in _activeBuffItemsDictionary)
			{
				UIBuffSpriteController buffSprite = entry.Value;
                // Removing each dictionary value from the list empties the list as well, since
                // both hold the same icons.
                _activeBuffItemsList.Remove(buffSprite);
				Go.killAllTweensWithTarget(buffSprite.transform);
				Destroy(buffSprite.gameObject);
			}
			_activeBuffItemsDictionary.Clear ();
		}

        private void OnGainStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            if (_currentCreature != creature)
            {
                return;
            }

            CheckButcherEffect(statusEffect);
            if (statusEffect.Card != null)
            {
                CardType cardType = statusEffect.Card.Type;
                // Only instant items, spells and trickery cards get an icon; effects from other
                // cards are ignored here.
                if ((cardType == CardType.Item && statusEffect.Card.Action == CardAction.Instant) ||
                    cardType == CardType.Spell || cardType == CardType.Trickery)
                {
                    // All such cards of one type share one icon keyed by the type name, and each
                    // card is appended to that icon's list.
                    string iconType = cardType.ToString();

                    if (!_activeBuffItemsDictionary.ContainsKey(iconType))
                    {
                        UIBuffSpriteController buffSprite = UIBuffSpriteController.CreateCardTypeUIBuffSpriteController(cardType, BuffIconSpritePrefab);
                        this.AddBuffIconForIconType(buffSprite, iconType);
                        buffSprite.ToolTipController.Start();
                    }
                    var buff = _activeBuffItemsDictionary[iconType];
                    buff.AppendCardToList(statusEffect.Card);
                }
            }
        }

        private void OnLoseStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            if (_currentCreature != creature)
            {
                return;
            }

            if (statusEffect.Card != null)
            {
                // The key uses the card type alone, so the lookup finds an icon only for the types
                // OnGainStatusEffect shows.
                string iconType = statusEffect.Card.Type.ToString();

                if (_activeBuffItemsDictionary.ContainsKey(iconType))
                {
                    var buff = _activeBuffItemsDictionary[iconType];
                    buff.RemoveCardFromList(statusEffect.Card);
                    // The icon stays until the last card registered on it is removed.
                    if (!buff.HasRegisteredCardNames)
                    {
                        this.RemoveBuffIconForIconType(iconType);
                    }
                }
            }
        }

        private void OnChangeStatusEffect(Creature creature, StatusEffect statusEffect)
        {
            if (_currentCreature != creature)
            {
                return;
            }

            CheckButcherEffect(statusEffect);
        }

        /// <summary>
        /// Shows the icon for loadout item POW10 while the effect has extra locked dice and removes
        /// it when that count is 0; effects of other loadout items are ignored.
        /// </summary>
        private void CheckButcherEffect(StatusEffect statusEffect)
        {
            if (statusEffect.LoadoutItem != null)
            {
                LoadoutItem loadoutItem = statusEffect.LoadoutItem;
                if (loadoutItem.AssetId == new GameDatabaseAssetId("POW10"))
                {
                    string iconType = loadoutItem.AssetIdString;

                    if (statusEffect.DiceBuff.ExtraLockedDice.Count == 0)
                    {
                        if (_activeBuffItemsDictionary.ContainsKey(iconType))
                        {
                            this.RemoveBuffIconForIconType(iconType);
                        }
                    }
                    else if (!_activeBuffItemsDictionary.ContainsKey(iconType))
                    {
                        var buffSprite = UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(loadoutItem.AssetId, BuffIconSpritePrefab);
                        this.AddBuffIconForIconType(buffSprite, iconType);
                    }
                }
            }
        }

        /// <summary>
        /// A change to any effect's active state re-checks the POW11 icon, since
        /// DoesGrantSwapWithKingsGuard reads the hero's status effect list.
        /// </summary>
        private void OnStatusEffectActiveChanged(Creature creature, StatusEffect statusEffect)
        {
            // For a creature that is not a Hero, hero is null and is skipped.
            Hero hero = creature as Hero;
            if (hero != null && _currentCreature == hero)
            {
                this.UpdateNinthKnightIcon(hero);
            }
        }

        /// <summary>
        /// For a hero whose power is POW11, the icon shows while the status effect list grants the
        /// swap and is removed otherwise; heroes with other powers get no icon.
        /// </summary>
        private void UpdateNinthKnightIcon(Hero hero)
        {
            // Events for heroes other than the current creature are ignored.
            if (hero == _currentCreature)
            {
                LoadoutItem ninthKnightItem = hero.HeroPower;

                if (hero.HeroPower.AssetId == new GameDatabaseAssetId("POW11"))
                {
                    if (hero.StatusEffectList.DoesGrantSwapWithKingsGuard())
                    {
                        if (!_activeBuffItemsDictionary.ContainsKey(hero.HeroPower.AssetIdString))
                        {
                            var buffSprite = UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(ninthKnightItem.AssetId, BuffIconSpritePrefab);
                            this.AddBuffIconForIconType(buffSprite, ninthKnightItem.AssetIdString);
                        }
                    }
                    else if (_activeBuffItemsDictionary.ContainsKey(hero.HeroPower.AssetIdString))
                    {
                        this.RemoveBuffIconForIconType(ninthKnightItem.AssetIdString);
                    }
                }
            }
        }

        private void UpdateStatusEffectIcons()
        {
            if (_currentCreature == null)
            {
                return;
            }

            // Replays each existing effect through OnGainStatusEffect, so icons match effects
            // gained before the creature was set.
            foreach (StatusEffect statusEffect in _currentCreature.StatusEffectList.StatusEffects)
            {
                this.OnGainStatusEffect(_currentCreature, statusEffect);
            }
        }
		
        private void UpdatePhaseBuffIcons()
        {
            if (_currentCreature == null)
            {
                return;
            }

            // Before the first phase there is no phase to compare against, so nothing changes.
            if (Game.Instance.TurnManager.PhaseCount == 0)
            {
                return;
            }

            if (_currentCreature.LoadoutItems.Count == 0)
            {
                return;
            }

            LoadoutItem dayNightCycleLoadoutItem = _currentCreature.GetFirstLoadoutItem (LoadoutItemType.DayNightBonus);
            
            if (dayNightCycleLoadoutItem == null)
            {
            	return;
            }
            
            // The phase comes from the item's first effect; the icon is added when that phase
            // starts and removed when the other phase starts.
            PhaseType phaseType = dayNightCycleLoadoutItem.Effects [0].StatusEffectConfig.Phase;

            if (Game.Instance.TurnManager.CurrentPhase == phaseType)
            {
                if (!_activeBuffItemsDictionary.ContainsKey (dayNightCycleLoadoutItem.AssetIdString))
                {
                    var buffSprite = UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(dayNightCycleLoadoutItem.AssetId, BuffIconSpritePrefab);
                    this.AddBuffIconForIconType(buffSprite, dayNightCycleLoadoutItem.AssetIdString);
                }
            }
            else
            {
                if (_activeBuffItemsDictionary.ContainsKey (dayNightCycleLoadoutItem.AssetIdString))
                {
                    this.RemoveBuffIconForIconType(dayNightCycleLoadoutItem.AssetIdString);
                }
            }
        }

		private void UpdateSpecialStatusIcons (Creature creature)
		{
			if ( _currentCreature != creature || creature == null )
				return;
			
			foreach (SpecialStatus status in creature.SpecialStatuses)
			{
				if (status == null)
				{
					continue;
				}
				
				bool iconValidity = status.IsActive;
				
				// The Infected icon is hidden while Corrupted is active, even if Infected itself
				// is active.
				if ( status is Infected )
				{
					if ( creature.Corrupted.IsActive ) // can't be both infected and corrupted
						iconValidity = false;
				}
				
				// An active status shows an icon keyed by its type name, and an inactive one has
				// its icon removed.
				string iconType = status.Type.ToString ();
				
				if (iconValidity && !_activeBuffItemsDictionary.ContainsKey(iconType))
				{
                    var buffSprite = UIBuffSpriteController.CreateSpecialStatusUIBuffSpriteController(status.Type, BuffIconSpritePrefab);
                    this.AddBuffIconForIconType(buffSprite, iconType);
				}
				else if (!iconValidity && _activeBuffItemsDictionary.ContainsKey(iconType))
				{
					this.RemoveBuffIconForIconType(iconType);
				}
			}
		}

        private void UpdateTileBuffIcons(Creature creature)
        {
			// Only the current creature's tile is checked, and nothing is done with no creature set.
			if (creature == null || creature != _currentCreature)
				return;
			Tile tile = creature.GetTile();
			// With no tile the icon is left as it was.
			if (tile != null)
			{
				string iconType = BuffType.ClanGrounds.ToString();
				
				// Standing on a ClanCastle tile shows the ClanGrounds icon; standing on any other
				// tile removes it.
				if (tile.Type == TileType.ClanCastle && !_activeBuffItemsDictionary.ContainsKey(iconType))
				{
                    var buffSprite = UIBuffSpriteController.CreateUIBuffSpriteController(BuffType.ClanGrounds, BuffIconSpritePrefab);
                    this.AddBuffIconForIconType(buffSprite, iconType);
				}
				else if (tile.Type != TileType.ClanCastle && _activeBuffItemsDictionary.ContainsKey(iconType))
				{
					this.RemoveBuffIconForIconType(iconType);
				}
			}
        }

		private void UpdateSettlementBuffIcons (Creature creature)
		{
			if ( _currentCreature != creature )
				return;
			
			LoadoutItem item = _currentCreature.GetFirstLoadoutItem (LoadoutItemType.TrickeryDiscount);
			if (item == null)
				return;
			
			// The icon shows from two owned settlements up: counts 0 and 1 remove it, 2 or more
			// add it.
			if ( Game.Instance.TileManager.OwnedSettlementCount (_currentCreature) > 1 )
			{
				if (!_activeBuffItemsDictionary.ContainsKey (item.AssetIdString))
				{
                    var buffSprite = UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(item.AssetId, BuffIconSpritePrefab);
                    this.AddBuffIconForIconType(buffSprite, item.AssetIdString);
				}
			}
			else
			{
				if (_activeBuffItemsDictionary.ContainsKey (item.AssetIdString))
				{
					this.RemoveBuffIconForIconType (item.AssetIdString);
				}
			}
        }
		
		/// <summary>
		/// Precondition: uniqueId must not already be a key, since Dictionary.Add throws on a
		/// duplicate; every caller checks ContainsKey first.
		/// </summary>
		protected void AddBuffIconForIconType(UIBuffSpriteController buffSprite, string uniqueId, bool animate = true)
		{
            buffSprite.MainSprite.depth = BaseDepth + 1;

			Transform buffSpriteTransform = buffSprite.GetComponent<Transform> ();
			buffSpriteTransform.parent = BuffIconParent.transform;
			
			_activeBuffItemsDictionary.Add (uniqueId, buffSprite);
            _activeBuffItemsList.Add(buffSprite);
			
			// The icon was just appended, so its slot is the last one, Count - 1.
			int newBuffSpriteIndex = _activeBuffItemsList.IndexOf (buffSprite);

            // The icon starts at scale 0.001 in its final slot before the show tween plays.
            buffSprite.transform.localScale = Vector3.one * 0.001f;
            buffSprite.transform.localPosition = this.GetPositionForIndex(newBuffSpriteIndex);

            if (animate)
            {
                buffSprite.PlayShowTween();
			}
			
			this.BuffCollectionAmountChanged(_activeBuffItemsList.Count);
		}

        /// <summary>
        /// Base layout puts every icon at the parent's origin; subclasses override it to spread
        /// icons out.
        /// </summary>
        protected virtual Vector3 GetPositionForIndex(int index)
        {
            return Vector3.zero;
        }

        /// <summary>
        /// Called with the icon count after each single add and remove; empty in the base class.
        /// </summary>
        protected virtual void BuffCollectionAmountChanged(int newCount)
        {

        }
		
		/// <summary>
		/// Precondition: buffName must be a key, since the dictionary indexer throws otherwise;
		/// callers check ContainsKey first.
		/// </summary>
		protected void RemoveBuffIconForIconType(string buffName)
		{
			UIBuffSpriteController buffSpriteToRemove = _activeBuffItemsDictionary [buffName];
			
			_activeBuffItemsDictionary.Remove (buffName);

            int removeIndex = _activeBuffItemsList.IndexOf(buffSpriteToRemove);
            _activeBuffItemsList.Remove(buffSpriteToRemove);

            // The game object is destroyed only when the hide tween finishes, though the icon is
            // already out of both collections.
            buffSpriteToRemove.PlayHideTween(tween =>
            {
                Destroy (buffSpriteToRemove.gameObject);
            });

            // Icons after the removed one each move up a slot: with A, B and C and B removed at
            // index 1, C tweens from slot 2 to slot 1.
            for (int iconIndex = removeIndex; iconIndex < _activeBuffItemsList.Count; ++iconIndex)
			{
                var buffSprite = _activeBuffItemsList[iconIndex];
                
                // A move tween still running from an earlier removal is destroyed so the new tween
                // alone sets the target.
                if (buffSprite.ActiveMoveTween != null)
                {
                    buffSprite.ActiveMoveTween.destroy();
                }

                buffSprite.ActiveMoveTween = Go.to(buffSprite.transform, IconMovementTweenConfig.Duration, new GoTweenConfig().setEaseType(IconMovementTweenConfig.EaseType).addTweenProperty(new PositionTweenProperty(this.GetPositionForIndex(iconIndex), false, true)).onComplete(t =>
                {
                    // Cleared on completion so a later removal does not destroy a finished tween.
                    buffSprite.ActiveMoveTween = null;
                }));
			}
			
            this.BuffCollectionAmountChanged(_activeBuffItemsList.Count);
        }
        #endregion
    }
}
