/*
 * Fills the shared details panel from an icon's loadout item: sprite, lock tint and overlay, name
 * and tooltip text. The icon must already hold a loadout item asset.
 */
namespace RaldeRa.ArmelloUnity
{
  using UnityEngine;
  using RaldeRa.UnityCommon;

  public class ChooseHeroLoadoutItemPanel : ChooseHeroItemDetailsPanel
  {
    public void UpdateLoadoutItem(ChooseHeroIcon icon)
    {
      ItemSprite.spriteName = icon.AssignedLoadoutItemAsset.Sprite;
      ItemSprite.color = icon.Locked ? LockedTintColor : UnlockedTintColor;
      LockSprite.gameObject.SetActive(icon.Locked);
      NameLabel.text = icon.AssignedLoadoutItemAsset.LocalizedName;
      DescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(icon.AssignedLoadoutItemAsset.ToolTip.BodyText);
    }
  }
}
