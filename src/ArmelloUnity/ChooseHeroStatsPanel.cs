/*
 * Fills a hero-selection stats panel from a hero asset. It looks up the clan shield, picks a sun
 * or moon affinity icon depending on which clan bonus loadout item the hero has, and sets the
 * localized name and description. Fight and Body are shown with the summed changes of every active
 * gameplay modifier aimed at heroes, while Wits and Spirit come straight from the hero config. The
 * panel starts transparent in Awake, and PanelHidden reports whether its alpha is still
 * effectively zero.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    [RequireComponent(typeof (UIPanel))]
    public class ChooseHeroStatsPanel : MonoBehaviour
    {
        public UISprite ClanShieldSprite;
        public UISprite ClanAffinitySprite;
        public UILabel HeroNameLabel;
        public UILabel HeroDescriptionLabel;
        public UILabel FightCountLabel;
        public UILabel BodyCountLabel;
        public UILabel WitsCountLabel;
        public UILabel SpiritCountLabel;
        public TweenAlpha TweenAlpha;

        /// <summary>
        /// Cached in Awake; only Awake and PanelHidden read it.
        /// </summary>
        private UIPanel _panel;

        /// <summary>
        /// The only two clan bonus ids the assertion in UpdateHero accepts.
        /// </summary>
        private static readonly GameDatabaseAssetId DayClanBonusAssetId = new GameDatabaseAssetId("CLN_DAY");
        private static readonly GameDatabaseAssetId NightClanBonusAssetId = new GameDatabaseAssetId("CLN_NIGHT");

        public string NightBonusIcon = "Select_sym_moon";
        public string DayBonusIcon = "Select_sym_sun";

        private void Awake()
        {
            _panel = GetComponent<UIPanel>();
            // Starts fully transparent, so nothing shows until something raises the panel's alpha.
            _panel.alpha = 0f;
        }

        public void UpdateHero(HeroAsset heroAsset)
        {
            HeroConfig heroConfig = heroAsset.HeroConfig;
            ClanAsset clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(heroConfig.ClanAssetId);
            ClanShieldSprite.spriteName = clanAsset.ClanShieldSpriteName;

            LoadoutItemAsset clanBonus = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanBonusLoadoutItemAsset(heroAsset.AssetId);
            // A bonus that is neither the day nor the night one is logged here, but execution
            // continues.
            Log.Assert(clanBonus.AssetId == DayClanBonusAssetId || clanBonus.AssetId == NightClanBonusAssetId, "Bad clan bonus for hero {0}: {1}", heroAsset.CreatureConfig.AssetIdString, clanBonus != null ? clanBonus.AssetIdString : "none");
            // Any id other than CLN_DAY, including an unexpected one, falls through to the moon
            // icon.
            ClanAffinitySprite.spriteName = clanBonus.AssetId == DayClanBonusAssetId ? DayBonusIcon : NightBonusIcon;

            HeroNameLabel.text = heroAsset.LocalizedName;
            HeroDescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroAsset.Description);

            // Only Fight and Body get modifier adjustments.
            int combatModifier = 0;
            int bodyModifier = 0;

            var modifiers = Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierCreatureConfigEngineData>();
            foreach (var modifier in modifiers)
            {
                //Only affects heroes
                if (modifier.CreatureType == CreatureType.Hero)
                {
                    combatModifier += modifier.StatChangesConfig.Fight;
                    bodyModifier += modifier.StatChangesConfig.Body;
                }
            }

            FightCountLabel.text = (heroConfig.StatsConfig.Fight + combatModifier).ToString();
            BodyCountLabel.text = (heroConfig.StatsConfig.Body + bodyModifier).ToString();
            // Wits and Spirit are shown unmodified.
            WitsCountLabel.text = heroConfig.Wits.ToString();
            SpiritCountLabel.text = heroConfig.Spirit.ToString();
        }

        /// <summary>
        /// Mathf.Approximately tolerates the tiny float remainder a fade can leave, so near-zero
        /// alpha counts as hidden.
        /// </summary>
        public bool PanelHidden { get { return Mathf.Approximately(_panel.alpha, 0f); } }

    }
}
