/*
 * Fills the shared details panel with the hero power of the icon's assigned hero, looked up in the
 * game database through the hero config. The icon must already hold a hero.
 */
namespace RaldeRa.ArmelloUnity
{
  using UnityEngine;
  using RaldeRa.UnityCommon;

  public class ChooseHeroPowerDetailsPanel : ChooseHeroItemDetailsPanel
  {
    public void UpdateHeroPower(ChooseHeroIcon icon)
    {
      LoadoutItemAsset heroPowerAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetLoadoutItemAsset(icon.AssignedHero.HeroConfig.HeroPowerLoadoutItem);

      // If no asset is found, the panel keeps whatever it showed before.
      if (heroPowerAsset != null)
      {
        ItemSprite.spriteName = heroPowerAsset.Sprite;
        ItemSprite.color = icon.Locked ? LockedTintColor : UnlockedTintColor;
        LockSprite.gameObject.SetActive(icon.Locked);
        NameLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroPowerAsset.LocalizedName);
        DescriptionLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(heroPowerAsset.ToolTip.BodyText);
      }
    }
  }
}
