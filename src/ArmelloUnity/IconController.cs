/*
 * Shows floating icons, values and text above one creature when game messages about that creature
 * arrive. Awake builds a stat-to-icon map and a filter of die results, subscribes permanently to
 * stealth and scout messages, then subscribes the icon handlers. Each icon handler first checks
 * that the message concerns the creature held by the sibling CreatureController, then asks the
 * child IconDisplayer to show something. When the creature stops being visible to the local
 * player, the icon handlers are unsubscribed and current icons cleared; when it becomes visible
 * again they are subscribed once more. Update keeps the icon anchor over the root bone, and
 * OnDestroy drops every subscription.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    public class IconController : MonoBehaviour
    {
        /// <summary>
        /// Update writes this transform's localPosition every frame, so it has to be assigned
        /// before the component runs.
        /// </summary>
        public Transform IconAnchorTransform;
        /// <summary>
        /// Passed as the Y value for the anchor position in Update, in place of the root bone's own
        /// Y.
        /// </summary>
        public float AnchorOffset = 1f;

        /// <summary>
        /// Holds every subscription: the stealth and scout handlers for the component's whole life,
        /// and the icon handlers only while _messagesRegistered is true.
        /// </summary>
        MessageRegister _messageRegister;

        /// <summary>
        /// Filled in Awake; OnStatChange shows nothing for stat types absent from it, and Health is
        /// absent because DoDamage handles health separately.
        /// </summary>
        Dictionary<CreatureStatsType, IconType> _iconTypeMap;
        /// <summary>
        /// Only dice resolving to one of these results get a combat symbol icon in OnDieResolved.
        /// </summary>
        List<SymbolResolver.Resolution> _diceResolutionsToShow;

        /// <summary>
        /// Guards RegisterIconMessages and DeregisterIconMessages so the handler set is never added
        /// twice or removed when it is not present.
        /// </summary>
        bool _messagesRegistered;
        IconDisplayer _iconDisplayer;
        CreatureController _creatureController;
        /// <summary>
        /// Both properties go through the CreatureController on every read, so they follow whatever
        /// creature and locators it currently holds.
        /// </summary>
        Creature _creature { get { return _creatureController.Creature; } }
        Transform _rootBoneTransform { get { return _creatureController.Locators.RootNode; } }

        /// <summary>
        /// GetComponentInChildren also searches this GameObject, so the IconDisplayer may sit here
        /// or on a child.
        /// </summary>
        void Awake()
        {
            _iconDisplayer = GetComponentInChildren<IconDisplayer>();
            _creatureController = GetComponent<CreatureController>();
            _iconTypeMap = new Dictionary<CreatureStatsType, IconType>
                               {
                                    {CreatureStatsType.Gold, IconType.Gold},
                                    {CreatureStatsType.Magic, IconType.Magic},
                                    {CreatureStatsType.Prestige, IconType.Prestige},
                                    {CreatureStatsType.Rot, IconType.Rot},
                                    {CreatureStatsType.SpiritStones, IconType.SpiritStone},
                                    {CreatureStatsType.Spirit, IconType.Spirit},
                                    {CreatureStatsType.Fight, IconType.Fight},
                                    {CreatureStatsType.Body, IconType.Body},
                                    {CreatureStatsType.Wits, IconType.Wits},
                               };

            _diceResolutionsToShow = new List<SymbolResolver.Resolution>
                                         {
                                             SymbolResolver.Resolution.Hit, 
                                             SymbolResolver.Resolution.Block, 
                                             SymbolResolver.Resolution.Pierce
                                         };

            _messageRegister = new MessageRegister();
            // Stealth and scout are registered outside RegisterIconMessages so they survive
            // deregistration; they are the only path that turns icons back on.
            _messageRegister.Add<Stealth.Message.StealthChanged, Creature>(ProcessStealth);
            _messageRegister.Add<Scout.Message.ScoutChanged, Creature, Pos>(ProcessScout);     
            // Icons start enabled whatever the creature's current visibility; only a later stealth
            // or scout message can turn them off.
            RegisterIconMessages();
        }
        
        void Update()
        {
            // Runs every frame so the anchor tracks the root bone's local position while the
            // creature animates.
            IconAnchorTransform.localPosition = _rootBoneTransform.localPosition.WithY(AnchorOffset);
        }

        void OnDestroy()
        {
            // Clear drops the stealth and scout handlers too, so no handler runs on this destroyed
            // component.
            _messageRegister.Clear();
        }

        /// <summary>
        /// Messages for other creatures are ignored by reference comparison. When hidden, icons are
        /// cleared even if handlers were already removed; when visible, handlers are re-added only
        /// if missing, so repeated messages change nothing.
        /// </summary>
        void ProcessStealth(Creature creature)
        {
            if (creature == null || creature != _creature)
            {
                return;
            }
            
            if (creature.IsVisibleToLocalPlayer() == false)
            {
                if (_messagesRegistered)
                {
                    DeregisterIconMessages();
                }
                
                _iconDisplayer.ClearAllIcons();
            }
            else if (_messagesRegistered == false)
            {
                RegisterIconMessages();
            }
        }

        /// <summary>
        /// A scout message re-checks visibility only when the scouted position is the creature's
        /// current MapPos; scouting any other tile leaves icons as they are.
        /// </summary>
        void ProcessScout(Creature creature, Pos pos)
        {
            if (creature == null || creature != _creature)
            {
                return;
            }

            if (pos == _creature.MapPos)
            {
                ProcessStealth(_creature);
            }
        }
        
        /// <summary>
        /// Receives health changes for every creature, so it filters by stats object first. Reset
        /// changes show nothing. A loss that kills by rout or disconnect shows text; a poison loss
        /// shows a Poisoned value; other losses show a Damage value. Losses use UnclampedChange
        /// while gains use Change; a change of zero goes to the Health branch.
        /// </summary>
        void DoDamage(CreatureStatsChange statsChange)
        {
            if (statsChange.Type != CreatureStatsType.Health)
            {
                return;
            }

            // Casting both sides to object forces a reference comparison, skipping any overloaded
            // equality on the stats type.
            if ((object)statsChange.AffectedStats != (object)_creature.CreatureStats)
            {
                return;
            }

            if (statsChange.HealthChangeSource == CreatureHealthChangeSource.Reset)
            {
                return;
            }

            if (statsChange.Change < 0)
            {
                // The death checks come first, so a rout or disconnect that kills shows text
                // instead of a number.
                if (statsChange.AffectedStats.IsDead && statsChange.HealthChangeSource == CreatureHealthChangeSource.Routed)
                {
					_iconDisplayer.DisplayIconText(IconType.Damage, StringTable.Strings.UI_ROUTED);
                }
                else if (statsChange.AffectedStats.IsDead && statsChange.HealthChangeSource == CreatureHealthChangeSource.Disconnect)
                {
                    _iconDisplayer.DisplayIconText(IconType.Damage, StringTable.Strings.UI_HERO_COMMS_DISCONNECTED);
                }
                else if (statsChange.HealthChangeSource == CreatureHealthChangeSource.Poison)
                {
                    _iconDisplayer.DisplayIconValue(IconType.Poisoned, statsChange.UnclampedChange);                        
                }
				else
				{
					_iconDisplayer.DisplayIconValue(IconType.Damage, statsChange.UnclampedChange);	
				}
            }
            else
            {
                _iconDisplayer.DisplayIconValue(IconType.Health, statsChange.Change);
            }                  
        }

        /// <summary>
        /// Runs on every creature's move end; only this creature's moves go on to look up the tile
        /// it now stands on, and only a mountain tile shows the shield icon.
        /// </summary>
        void DoMountainIcon(Placeable placeable, SimpleTransaction transaction)
        {
            if (_creature != placeable)
            {
                return;
            }

            Tile tile = MonoBehaviourSingleton<MapController>.Instance.GetTileController(_creature.MapPos).Tile;
            if (tile.Type == TileType.Mountains)
            {
                _iconDisplayer.DisplayIcon(IconType.Shield);
            }
        }

        /// <summary>
        /// Shows action point changes only from card effects (any sign) or from a move that costs
        /// more than one point. Example: a move with change -1 shows nothing, while a move with
        /// change -2 shows -2.
        /// </summary>
        void OnActionPointsChange(CreatureStatsChange statsChange)
        {
            if (_creature == statsChange.AffectedCreature)
            {
                CreatureResourceChangeSource resourceChangeSource = statsChange.ResourceChangeSource;
                int change = statsChange.Change;
                bool cardEffect = resourceChangeSource == CreatureResourceChangeSource.CardEffect;
                // Change < -1 leaves out the single-point cost of an ordinary one-step move.
                bool multiStepMove = resourceChangeSource == CreatureResourceChangeSource.Movement && change < -1;

                // The actionpoint increase added by equipping gear is also added as ResourceChangeSource.CardEffect, but
                // we will not display an icon because of the cleaner look it gives. If that ever changes, we will have to
                // distinguish between cardEffect descreasing(spells) and increasing(gear).

                if (cardEffect || multiStepMove)
                {
                    _iconDisplayer.DisplayIconValue(IconType.ActionPoints, change);
                }
            }
        }        

        /// <summary>
        /// Same reference filter as DoDamage; stat types not present in _iconTypeMap produce no
        /// icon.
        /// </summary>
        void OnStatChange(CreatureStatsChange sc)
        {
            if ((object)sc.AffectedStats != (object)_creature.CreatureStats)
            {
                return;
            }

            if (_iconTypeMap.ContainsKey(sc.Type))
            {
                _iconDisplayer.DisplayIconValue(_iconTypeMap[sc.Type], sc.Change);
            }
        }

        /// <summary>
        /// Shows questing text only when the quest's player owns this creature.
        /// </summary>
        void OnQuestStart(Quest quest)
        {
            if (_creature == quest.Player.Hero)
            {
                _iconDisplayer.DisplayIconText(IconType.Questing, StringTable.Strings.UI_QUESTING);
            }
        }

        /// <summary>
        /// Shows drawing-cards text only when the drawing player owns this creature.
        /// </summary>
        void OnCardDrawStart(Player player)
        {
            if (_creature == player.Hero)
            {
                _iconDisplayer.DisplayIconText(IconType.DrawingCards, StringTable.Strings.UI_CARD_DRAW_DRAWING_CARDS);
            }
        }

        /// <summary>
        /// The creature is compared with the hero of Game.Instance.ActivePerilChallenge, not of the
        /// perilChallenge argument, and the text shows only when the local player is not the one in
        /// peril. The spawned icon's tween controller receives the challenge and transaction.
        /// </summary>
        void OnPerilStart(PerilChallenge perilChallenge, SimpleTransaction transaction)
        {
            if (_creature == Game.Instance.ActivePerilChallenge.Player.Hero && perilChallenge.LocalPlayerInPeril == false)
            {
                GameObject go = _iconDisplayer.DisplayIconText(IconType.EncounteringPeril, StringTable.Strings.UI_ENCOUNTERING_PERIL);
                // The returned icon object is expected to carry this tween controller;
                // GetComponent returns null otherwise and Init would throw.
                HeroEncounteringPerilTweenController tweenController = go.GetComponent<HeroEncounteringPerilTweenController>();
                tweenController.Init(perilChallenge, transaction);
            }
        }

        /// <summary>
        /// Only the five listed card types get an icon; any other type falls through the switch
        /// with nothing shown.
        /// </summary>
        void OnCardAddedToHand(Player player, Card card, CardDisplayState displayState, CardSource cardSource)
        {
            if (_creature == player.Hero)
            {
                switch(card.Type)
                {
                    case CardType.Item:
                        _iconDisplayer.DisplayIcon(IconType.DrawItemCard);
                        break;

                    case CardType.Spell:
                        _iconDisplayer.DisplayIcon(IconType.DrawMagicCard);
                        break;

                    case CardType.Trickery:
                        _iconDisplayer.DisplayIcon(IconType.DrawTrickeryCard);
                        break;

                    case CardType.Treasure:
                        _iconDisplayer.DisplayIcon(IconType.DrawTreasureCard);
                        break;

                    case CardType.Follower:
                        _iconDisplayer.DisplayIcon(IconType.DrawFollowerCard);
                        break;
                }
            }
        }                

        /// <summary>
        /// All four conditions must hold: the die belongs to this creature, it is in combat, the
        /// combat is interactive, and the result is Hit, Block or Pierce. The icon then depends
        /// only on the rolled symbol.
        /// </summary>
        void OnDieResolved(Creature creature, InstanceId dieInstanceId, SymbolResolutionData symbolResolutionData, SimpleTransaction trans)
        {
            if (_creature == creature
                && Game.Instance.Combat.IsInCombat(_creature)
                && Game.Instance.Combat.CombatType == CombatType.Interactive
                && _diceResolutionsToShow.Contains(symbolResolutionData.Resolution))
            {
                switch(symbolResolutionData.Symbol)
                {
                    case DiceSymbol.Moon:
                        _iconDisplayer.DisplayIcon(IconType.CombatMoonIcon);
                        break;

                    case DiceSymbol.Rot:
                        _iconDisplayer.DisplayIcon(IconType.CombatRotIcon);
                        break;

                    case DiceSymbol.Shield:
                        _iconDisplayer.DisplayIcon(IconType.CombatShieldIcon);
                        break;

                    case DiceSymbol.Sun:
                        _iconDisplayer.DisplayIcon(IconType.CombatSunIcon);
                        break;

                    case DiceSymbol.Sword:
                        _iconDisplayer.DisplayIcon(IconType.CombatSwordIcon);
                        break;

                    case DiceSymbol.WyldTree:
                        _iconDisplayer.DisplayIcon(IconType.CombatWyldIcon);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the quest visibility check for the hero's position before showing the explore icon,
        /// whose tween controller receives the outcomes and the begin transaction.
        /// </summary>
        void OnExploreBegin(Hero hero, ExploreOutcome[] outcomeArray, SimpleTransaction exploreBeginTransaction)
        {
            if (hero != _creature) 
            {
                return;
            }

            MonoBehaviourSingleton<QuestController>.Instance.CheckForVisibleQuestAtCreaturePosition(hero);
			
            GameObject go = _iconDisplayer.DisplayIcon(IconType.Explore);
            ExploreIconTweenController tweenController = go.GetComponent<ExploreIconTweenController>();
            tweenController.Init(hero, outcomeArray, exploreBeginTransaction);   
        }

        /// <summary>
        /// Clears every icon on this creature, not only the explore icon.
        /// </summary>
        void OnExploreAborted(Hero hero)
        {
            if (hero == _creature)
            {
                _iconDisplayer.ClearAllIcons();
            }
        }

        /// <summary>
        /// Like OnExploreAborted, an aborted peril for this hero clears all icons.
        /// </summary>
        void OnPerilAborted(PerilChallenge perilChallenge)
        {
            if (perilChallenge.Player.Hero == _creature)
            {
                _iconDisplayer.ClearAllIcons();
            }
        }

        /// <summary>
        /// The quest is null-checked here, unlike in OnQuestStart.
        /// </summary>
        void OnQuestAborted(Quest quest)
        {
            if (quest != null && quest.Player.Hero == _creature)
            {
                _iconDisplayer.ClearAllIcons();
            }
        }

        void OnApplyBounty(Hero hero)
        {
            if (_creature == hero)
            {
                _iconDisplayer.DisplayIcon(IconType.Traitor);
            }
        }

        /// <summary>
        /// Subscribed to two message types. Nothing shows when the hero has no power or its loadout
        /// asset is not found; otherwise the spawned icon's sprite is set to the asset's sprite.
        /// </summary>
        void OnHeroPowerActivated(Hero hero)
        {
            if (_creature == hero && hero.HeroPower != null)
            {
                LoadoutItemAsset heroPowerAsset = RaldeRa.UnityCommon.MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(hero.HeroPower.AssetId);
                if (heroPowerAsset != null)
                {
                    GameObject go = _iconDisplayer.DisplayIcon(IconType.HeroPowerActivated);
                    HeroPowerActivatedTweenController tweenController = go.GetComponent<HeroPowerActivatedTweenController>();
                    tweenController.IconSprite.spriteName = heroPowerAsset.Sprite;
                }
            }
        }

        /// <summary>
        /// Checks no combat participants; it relies on WasAmbushed returning true only for this
        /// creature.
        /// </summary>
        void OnStartCombat(CombatType type)
        {
            if (Game.Instance.Combat.WasAmbushed(_creature))
            {
                _iconDisplayer.DisplayIcon(IconType.Ambushed);
            }
        }

        /// <summary>
        /// Shows the evade icon only when this creature was the defender and evaded.
        /// </summary>
        void OnCombatResult(CombatResult result, SimpleTransaction transaction)
        {
            if (result.Defender == _creature && result.DefenderEvaded)
            {
                _iconDisplayer.DisplayIcon(IconType.Evade);
            }
        }

        /// <summary>
        /// Each Add here needs a matching Remove in DeregisterIconMessages with the same type
        /// arguments and handler, or that subscription would outlive deregistration.
        /// </summary>
        void RegisterIconMessages()
        {
            if (_messagesRegistered == false)
            {
                _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(DoDamage);
                _messageRegister.Add<Creature.Message.MoveEnd, Creature, SimpleTransaction>(DoMountainIcon);
                _messageRegister.Add<CreatureStats.Message.ChangeStats, CreatureStatsChange>(OnStatChange);
                _messageRegister.Add<QuestManager.Message.EncounterQuest, Quest>(OnQuestStart);
                _messageRegister.Add<QuestManager.Message.AbortQuest, Quest>(OnQuestAborted);
                _messageRegister.Add<Player.Message.CardDrawStarted, Player>(OnCardDrawStart);
                _messageRegister.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnPerilStart);
                _messageRegister.Add<PerilChallenge.Message.Abort, PerilChallenge>(OnPerilAborted);
                _messageRegister.Add<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnCardAddedToHand);
                _messageRegister.Add<CreatureStats.Message.ChangeActionPoints, CreatureStatsChange>(OnActionPointsChange);
                _messageRegister.Add<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>(OnDieResolved);
                _messageRegister.Add<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);
                _messageRegister.Add<ExploreManager.Message.Abort, Hero>(OnExploreAborted);
                _messageRegister.Add<King.Message.ApplyBounty, Hero>(OnApplyBounty);
                _messageRegister.Add<HeroController.Message.HeroPowerActivated, Hero>(OnHeroPowerActivated);
                _messageRegister.Add<Hero.Message.HeroPowerActivated, Hero>(OnHeroPowerActivated);
                _messageRegister.Add<Combat.Message.Start, CombatType>(OnStartCombat);
                _messageRegister.Add<Combat.Message.Result, CombatResult, SimpleTransaction>(OnCombatResult);

                _messagesRegistered = true;
            }
        }

        /// <summary>
        /// Mirrors RegisterIconMessages line for line; the stealth and scout subscriptions stay so
        /// visibility changes can restore the icon handlers.
        /// </summary>
        void DeregisterIconMessages()
        {
            if (_messagesRegistered)
            {
                _messageRegister.Remove<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(DoDamage);
                _messageRegister.Remove<Creature.Message.MoveEnd, Creature, SimpleTransaction>(DoMountainIcon);
                _messageRegister.Remove<CreatureStats.Message.ChangeStats, CreatureStatsChange>(OnStatChange);
                _messageRegister.Remove<QuestManager.Message.EncounterQuest, Quest>(OnQuestStart);
                _messageRegister.Remove<QuestManager.Message.AbortQuest, Quest>(OnQuestAborted);
                _messageRegister.Remove<Player.Message.CardDrawStarted, Player>(OnCardDrawStart);
                _messageRegister.Remove<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>(OnPerilStart);
                _messageRegister.Remove<PerilChallenge.Message.Abort, PerilChallenge>(OnPerilAborted);
                _messageRegister.Remove<Player.Message.AddCardToHand, Player, Card, CardDisplayState, CardSource>(OnCardAddedToHand);
                _messageRegister.Remove<CreatureStats.Message.ChangeActionPoints, CreatureStatsChange>(OnActionPointsChange);
                _messageRegister.Remove<DiceRollConfig.Message.ResolveDie, Creature, InstanceId, SymbolResolutionData, SimpleTransaction>(OnDieResolved);
                _messageRegister.Remove<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>(OnExploreBegin);
                _messageRegister.Remove<ExploreManager.Message.Abort, Hero>(OnExploreAborted);
                _messageRegister.Remove<King.Message.ApplyBounty, Hero>(OnApplyBounty);
                _messageRegister.Remove<HeroController.Message.HeroPowerActivated, Hero>(OnHeroPowerActivated);
                _messageRegister.Remove<Hero.Message.HeroPowerActivated, Hero>(OnHeroPowerActivated);
                _messageRegister.Remove<Combat.Message.Start, CombatType>(OnStartCombat);
                _messageRegister.Remove<Combat.Message.Result, CombatResult, SimpleTransaction>(OnCombatResult);

                _messagesRegistered = false;
            }
        }
    }
}
