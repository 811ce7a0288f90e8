/*
 * Fills a loadout item panel from the item's database asset: its sprite, its tooltip, and a title
 * and description looked up in the string table. A null item hides the panel.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	public class LoadoutItemPanel : MonoBehaviour
	{
        public UISprite Sprite;
        public UILabel Title;
        public UILabel Description;

        public void ConfigureForLoadoutItem(LoadoutItem loadoutItem)
        {
            if (loadoutItem != null)
            {
                var loadoutItemAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(loadoutItem.AssetId);
                // If no asset matches the item's AssetId, the panel stays active and keeps
                // whatever it showed before.
                if (loadoutItemAsset != null)
                {
                    Sprite.spriteName = loadoutItemAsset.Sprite;

                    var tooltipController = Sprite.GetComponent<ToolTipController>();
                    tooltipController.UpdateToolTipAsset(loadoutItemAsset.ToolTip);

                    // Title and description reuse the tooltip's heading and body keys.
                    Title.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(loadoutItemAsset.ToolTip.HeadingText);
                    Description.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(loadoutItemAsset.ToolTip.BodyText);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
	}
}
