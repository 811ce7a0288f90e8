/*
 * Shelf tab for a player's hero: on registration it looks up the hero's asset in the game database
 * and uses it to set the tab sprite, an optional highlight sprite and the tooltip texts.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class HeroTab : ITurnTakerTab
    {
        public Player Player
        {
            // The cast relies on RegisterTurnTaker having been given a Player; a turn taker of any
            // other type makes it throw.
            get { return (Player) TurnTaker; }
        }

        public override void RegisterTurnTaker(ITurnTaker turnTaker)
        {
            Log.Assert(turnTaker is Player);
            base.RegisterTurnTaker(turnTaker);

            GameDatabaseAssetId heroAssetId = Player.Hero.AssetId;
            HeroAsset heroAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset(heroAssetId);

            UISprite sprite = GetComponent<UISprite>();
            sprite.spriteName = heroAsset.HeroShelfTabSpriteName;

            Transform highlight = transform.Find("Highlight");
            // The highlight child is optional; without it only the highlight step is skipped.
            if (highlight != null)
            {
                highlight.GetComponent<UISprite>().spriteName = heroAsset.HeroShelfTabHighlightSpriteName;
            }

            ToolTipController tooltip = GetComponent<ToolTipController>();
            // Start is run by hand here so the tooltip's own setup happens before its heading and
            // body are assigned.
            tooltip.Start();
            tooltip.HeadingText = heroAsset.LocalizedName;
            tooltip.BodyText = heroAsset.ToolTipBodyText;
        }
    }
}
