/*
 * Fills the hero shelf's character panel for one creature, either the King or a player's hero.
 * SetCreature switches the whole panel: name, portrait, stats, buffs and hero power, then either
 * the King's rot and phase text or the player's name, clan bonus, loadout and settlement sprite.
 * Messages registered in Awake keep it current: stat changes refresh the stat labels, and
 * settlement captures or terror refresh the settlement and phase text.
 * NonInteractiveKingCharacterPanelOpen drives a transaction that opens the shelf on the King,
 * moves a King's declaration card to its anchor, then closes the shelf and completes the
 * transaction.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ShelfCharacterPanel : MonoBehaviour
    {
        /// <summary>
        /// Shown only for player heroes and hidden for the King in SetCreature.
        /// </summary>
        public GameObject PlayerSpecificStuff;
        public UIPortrait CreaturePortrait;
        public UILabel CreatureName;
        public UILabel PlayerName;
        public UISprite DayNightClanBonus;
        public String DayClanBonusSpriteName;
        public String NightClanBonusSpriteName;
        public UILabel FightValueLabel;
        public UILabel BodyValueLabel;
        public UILabel WitsValueLabel;
        public UILabel SpiritValueLabel;
        public GameObject HeroPowerPanel;
        public UISprite HeroPowerSprite;
        public UILabel HeroPowerTitleLabel;
        public UILabel HeroPowerDescriptionLabel;
        public UILabel SpiritStonesValueLabel;
        public UILabel SettlementsValueLabel;
        public UILabel SettlementsDescriptionLabel;
        public UILabel SpiritStonesDescriptionLabel;
        public UISprite SettlementsSprite;
        public UILabel GoldValueLabel;
        public UILabel MagicValueLabel;
        public UILabel PrestigeValueLabel;
        public UILabel RotValueLabel;
        public GameObject KingResourcePanel;
        public UILabel KingRotValueLabel;
        public UILabel PhaseInfoLabel;
        public LoadoutItemPanel SignetPanel;
        public LoadoutItemPanel AmuletPanel;
        public UIBuffShelfController BuffShelfController;
        /// <summary>
        /// Every line is hidden for the King and shown for a player hero.
        /// </summary>
        public GameObject[] ResourceSeparationLines;
        public Transform KingsDeclarationAnchor;
        /// <summary>
        /// The card the panel currently holds; NonInteractiveKingCharacterPanelOpen destroys the
        /// previous one before storing a new one, and SetCreature shows or hides it.
        /// </summary>
        private KingsDecCard _currentKingsDeclaration;
        
        /// <summary>
        /// The creature the panel is showing; it stays null until the first SetCreature call, and
        /// the message handlers do nothing while it is null.
        /// </summary>
        private Creature _currentCreature;
        /// <summary>
        /// Added to the scrolling shelf panel's depth so the declaration card draws above it when
        /// it is attached to a closed shelf.
        /// </summary>
        public int DepthBoostForKingsDecCard = 5;
        /// <summary>
        /// Created in Awake, then cleared and dropped in OnDestroy, so the handlers stop once the
        /// panel is gone.
        /// </summary>
        private MessageRegister _messageRegister;

        private void Awake()
        {
            _messageRegister = new MessageRegister();

            _messageRegister.Add<CreatureStats.Message.ChangeStats, CreatureStatsChange>(HandleStatsChanged);
            _messageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>(OnSettlementCaptured);
            _messageRegister.Add<Tile.Message.SettlementTerrorised, Tile, SettlementStateData, Creature, SimpleTransaction>(OnSettlementLost);
        }
        
        void OnDestroy()
        {
            _messageRegister.Clear();
            _messageRegister = null;
        }

        public void SetCreature(Creature creature)
        {   
            Log.Trace(LogTag.UI, "ShelfCharacterPanel.SetCreature({0})", creature);
            
            // Reference check: setting the same creature again does nothing, so later stat updates
            // rely on HandleStatsChanged rather than on repeated calls.
            if (_currentCreature == creature)
            {
                Log.Trace(LogTag.UI, "    Already set to _currentCreature, returning.");
                return;
            }
            
            _currentCreature = creature;

            CreatureAsset creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(creature.AssetId);
            
            CreatureName.text = creatureAsset.LocalizedName;
            CreaturePortrait.UpdatePortrait(creature);
            CreatureStats stats = creature.CreatureStats;
            UpdateToCharacterStats(stats);

            BuffShelfController.SetCreature(creature);

            // The hero power panel is shown only when the creature has a HeroPower loadout item
            // and its asset is found; otherwise it is hidden, so a previous creature's power is
            // not left showing.
            LoadoutItem heroPower = creature.GetFirstLoadoutItem(LoadoutItemType.HeroPower);
            if (heroPower != null)
            {
                LoadoutItemAsset heroPowerAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(heroPower.AssetId);
                if(heroPowerAsset != null)
                {
                    HeroPowerPanel.SetActive(true);
                    HeroPowerSprite.spriteName = heroPowerAsset.Sprite;
                    HeroPowerTitleLabel.text = heroPowerAsset.LocalizedName;
                    HeroPowerDescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroPowerAsset.ToolTip.BodyText);
                }
                else
                {
                    HeroPowerPanel.SetActive(false);
                }
            }
            else
            {
                HeroPowerPanel.SetActive(false);
            }
            
            King king = creature as King;
            if (king != null)
            {
                PlayerSpecificStuff.SetActive(false);
                KingResourcePanel.SetActive(true);
                PlayerName.text = MonoBehaviourSingleton<StringTable>.Instance.GetText("HERO_SHELF_KING_BYLINE");
                KingRotValueLabel.text = creature.CreatureStats.Rot.ToString();
                // An existing declaration card is shown only once the King's declaration manager
                // has a chosen declaration.
                if (_currentKingsDeclaration != null)
                {
                    _currentKingsDeclaration.gameObject.SetActive(Game.Instance.KingsDecManager.ChosenDeclaration != null);
                }

                foreach (GameObject separationLine in ResourceSeparationLines)
                {
                    separationLine.gameObject.SetActive(false);
                }

                UpdatePhaseInfoLabel();
            }
            else
            {
                // A creature whose turn taker is not a Player skips all player-specific setup and
                // only gets the phase text refreshed below.
                Player player = creature.GetTurnTaker() as Player;
                if (player != null)
                {
                    if (_currentKingsDeclaration != null)
                    {
                        _currentKingsDeclaration.gameObject.SetActive(false);
                    }

                    PlayerSpecificStuff.SetActive(true);
                    KingResourcePanel.SetActive(false);
                    PlayerName.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(player.Info.Name);
                    LoadoutItem dayNightBonus = player.Hero.DayNightBonus;

                    // With no day/night bonus, or no asset for it, the sprite and tooltip keep
                    // whatever the previous creature set.
                    if (dayNightBonus != null)
                    {
                        LoadoutItemAsset bonusAsset =
                            MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(
                                dayNightBonus.AssetId);
                        if (bonusAsset != null)
                        {
                            DayNightClanBonus.spriteName = bonusAsset.Sprite;
                            ToolTipController tooltip = DayNightClanBonus.GetComponent<ToolTipController>();
                            tooltip.UpdateToolTipAsset(bonusAsset.ToolTip);
                        }   
                    }

                    AmuletPanel.ConfigureForLoadoutItem(player.Hero.Amulet);
                    SignetPanel.ConfigureForLoadoutItem(player.Hero.Signet);
                
                    ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(player.Hero.ClanAssetId);
                    SettlementsSprite.spriteName = clanAsset.SettlementsSpriteName;

                    foreach (GameObject separationLine in ResourceSeparationLines)
                    {
                        separationLine.gameObject.SetActive(true);
                    }
                }
                
                UpdatePhaseInfoLabel();
            }
        }

        /// <summary>
        /// Stats messages arrive for every creature; only a change whose stats object is the
        /// current creature's own refreshes the labels.
        /// </summary>
        public void HandleStatsChanged(CreatureStatsChange statsChange)
        {
            if (_currentCreature != null)
            {
                if (statsChange.AffectedStats == _currentCreature.CreatureStats)
                {
                    UpdateToCharacterStats(statsChange.AffectedStats);
                }
            }
        }
        
        /// <summary>
        /// The captured tile is not checked, so any capture refreshes the settlement count and
        /// phase text while a player's hero is shown; for the King nothing happens.
        /// </summary>
        private void OnSettlementCaptured(Tile tile, SettlementStateData stateData, SettlementOwnerChangeSource source, SimpleTransaction onComplete)
        {
            if (_currentCreature == null)
            {
                return;
            }
            Player player = _currentCreature.GetTurnTaker() as Player;
            if(player != null && player.Hero != null)
            {
                UpdatePhaseInfoLabel();
            }
        }

        /// <summary>
        /// Same rule as OnSettlementCaptured: any terrorised settlement refreshes the text while a
        /// player's hero is shown.
        /// </summary>
        private void OnSettlementLost(Tile tile, SettlementStateData stateData, Creature c, SimpleTransaction onComplete)
        {
            if (_currentCreature == null)
            {
                return;
            }
            Player player = _currentCreature.GetTurnTaker() as Player;
            if (player != null && player.Hero != null)
            {
                UpdatePhaseInfoLabel();
            }
        }

        /// <summary>
        /// Writes every stat label from the given stats; it is called from SetCreature and from
        /// HandleStatsChanged.
        /// </summary>
        private void UpdateToCharacterStats(CreatureStats creatureStats)
        {
            FightValueLabel.text = creatureStats.Fight.ToString();
            BodyValueLabel.text = creatureStats.Body.ToString();

            // For the King, Wits and Spirit show the fixed text 5 rather than the values in the
            // stats.
            if (creatureStats.Creature is King)
            {
                WitsValueLabel.text = "5";
                SpiritValueLabel.text = "5";
            }
            else
            {
                WitsValueLabel.text = creatureStats.Wits.ToString();
                SpiritValueLabel.text = creatureStats.Spirit.ToString();
            }

            SpiritStonesValueLabel.text = "x" + creatureStats.SpiritStones.ToString();
            // Below the banishing threshold the description shows how many stones are still
            // needed: with a threshold of 4 and 1 stone it is formatted with 3. At or above the
            // threshold the spiritwalker text is shown.
            if (creatureStats.SpiritStones < Game.Instance.Config.SpiritStonesToBanishKing)
            {
                SpiritStonesDescriptionLabel.text = StringTable.FormatText(StringTable.Strings.HERO_SHELF_SPIRIT_STONES_REQUIRED_DESC, 
                                                                            Game.Instance.Config.SpiritStonesToBanishKing - creatureStats.SpiritStones);
            }
            else
            {
                SpiritStonesDescriptionLabel.text = StringTable.Strings.HERO_SHELF_SPIRIT_STONES_SPIRITWALKER_DESC;
            }

            GoldValueLabel.text =  creatureStats.Gold.ToString();
            MagicValueLabel.text =  creatureStats.Magic.ToString();
            PrestigeValueLabel.text =  creatureStats.Prestige.ToString();
            RotValueLabel.text =  creatureStats.Rot.ToString();
        }

        /// <summary>
        /// Builds the settlement and phase texts from _currentCreature, so it must run after that
        /// field is set.
        /// </summary>
        private void UpdatePhaseInfoLabel()
        {
            // The King gets a fixed two-line text of its dawn and dusk effects, and the settlement
            // labels are left untouched.
            if (_currentCreature is King)
            {
                PhaseInfoLabel.text = String.Format("{0}\n{1}", StringTable.Strings.UI_KING_AT_DAWN_EFFECT, StringTable.Strings.UI_KING_AT_DUSK_EFFECT);
            }
            else
            { 
                // The count and the summed value both come from the tile manager's owned
                // settlements filtered by owner; only the count goes into the value label.
                int settlementsOwnedCount = Game.Instance.TileManager.OwnedSettlementCount(_currentCreature);
                int settlementsValue = 0;
                foreach(Tile tile in Game.Instance.TileManager.OwnedSettlements)
                {
                    if(tile.GetSettlementOwner() == _currentCreature)
                    {
                        settlementsValue += tile.GetSettlementValue();
                    }
                }
                SettlementsValueLabel.text = "x" + settlementsOwnedCount.ToString();
            

                Hero player = _currentCreature as Hero;
                if (player != null)
                {
                    // Example: three owned settlements worth 2, 2 and 3 give settlementsValue 7,
                    // so maxScore is 8 and minScore is 2; with none owned they become 1 and 0.
                    int maxScore = settlementsValue + 1;
                    int minScore = Math.Max(settlementsOwnedCount - 1, 0);
                    SettlementsDescriptionLabel.text = StringTable.FormatText(StringTable.Strings.HERO_SHELF_SETTLEMENTS_DESC, maxScore, minScore);
                    
                    LoadoutItemAsset dayNightLoadoutItem = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(player.DayNightBonus.AssetId);
                    // If the bonus asset is missing, the phase label keeps its previous text.
                    if (dayNightLoadoutItem != null)
                    {
                        string dayActionText = MonoBehaviourSingleton<StringTable>.Instance.GetText(dayNightLoadoutItem.ToolTip.BodyText);
                        string dawnEffect = String.Format(StringTable.Strings.UI_PLAYER_AT_DAWN_EFFECT, maxScore);
                    
                        PhaseInfoLabel.text = String.Format("{0}\n{1}\n{2}", dayActionText, dawnEffect, StringTable.Strings.UI_PLAYER_AT_DUSK_EFFECT);
                    }
                }
            }
            
        }
        
        public void SetInteractiveElementsEnabled(bool interactionEnabled)
        {
        }

        /// <summary>
        /// Accepts the transaction and inserts a completion action that sets ShelfEnabled back to
        /// true, then disables the shelf and switches it to the King. If the shelf is open the card
        /// is attached at once. Otherwise the card panel's depth is raised, and attaching waits for
        /// the non-interactive full open to finish. The transaction is completed only after the
        /// card's move to the centre ends.
        /// </summary>
        public void NonInteractiveKingCharacterPanelOpen(KingsDecCard card, SimpleTransaction attachTransaction)
        {
            Log.Trace(LogTag.GameplayVisualization, "ShelfCharacterPanel.AttachNewKingsDeclarationCard({0})", card.Title);
            if (_currentKingsDeclaration != null)
            {
                UnityEngine.Object.Destroy(_currentKingsDeclaration.gameObject);
            }
            
            attachTransaction.Accept();
            attachTransaction.InsertCompleteAction(() => HeroShelfController.Instance.ShelfEnabled = true);
            
            HeroShelfController.Instance.ShelfEnabled = false;
            // The hero tab panel is hidden when input comes from a controller.
            HeroShelfController.Instance.HeroTabPanel.SetActive(!InputController.Instance.IsController);
            Log.Trace(LogTag.UI, "ShelfCharacterPanel.AttachNewKingsDeclarationCard HeroShelfController.Instance.SetCreature({0})", Game.Instance.King);
            HeroShelfController.Instance.SetCreature(Game.Instance.King);
            // Both paths store the new card; only the closed path raises its depth.
            if (HeroShelfController.Instance.Opened)
            {
                _currentKingsDeclaration = card;
                HeroShelfController.Instance.ActivateShelfInfoPanel(HeroShelfInfoPanel.Character);
                AttachKingsDeclarationCard(attachTransaction);
            }
            else
            {
                UIPanel heroShelfPanel = HeroShelfController.Instance.ScrollingShelf.GetComponent<UIPanel>();

                _currentKingsDeclaration = card;
                UIPanel cardPanel = _currentKingsDeclaration.GetComponentInChildren<UIPanel>();
                // Depth is relative to the scrolling shelf panel: for example, a shelf depth of 10
                // with the default boost of 5 gives 15.
                cardPanel.depth = heroShelfPanel.depth + DepthBoostForKingsDecCard;

                HeroShelfController.Instance.Open(HeroShelfOpenType.NonInteractive, HeroShelfInfoPanel.Character, HeroShelfOpenDistance.Full, () => { AttachKingsDeclarationCard(attachTransaction); });
            }
        }

        /// <summary>
        /// Requires _currentKingsDeclaration to be set. The card is reparented under
        /// KingsDeclarationAnchor and moved to the centre, and only when that move finishes is the
        /// shelf closed and the transaction completed.
        /// </summary>
        void AttachKingsDeclarationCard(SimpleTransaction attachTransaction)
        {
            _currentKingsDeclaration.transform.parent = KingsDeclarationAnchor;
            _currentKingsDeclaration.MoveToCentre((t) =>
            {
                Log.Trace(LogTag.GameplayVisualization, "ShelfCharacterPanel.AttachNewKingsDeclarationCard({0}) card.MoveToCentre complete!", 
                                                    _currentKingsDeclaration.Title);
                // Close comes before Complete, so the shelf is already shut when the transaction
                // is completed.
                HeroShelfController.Instance.Close();
                attachTransaction.Complete();
            });
        }
        
    }
}
