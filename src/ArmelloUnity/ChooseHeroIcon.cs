/*
 * Represents one pickable hero or loadout item. ConfigureForHero or ConfigureForLoadoutAsset fills
 * it from an asset, which sets its sprite names, lock state and tint. The Run*Tween methods
 * animate its scale and sprite depth on hover and selection. Awake turns the serialized tween
 * settings into scale tweens once, and Start caches the sprite's resting depth, so both must have
 * run before any tween method is called. Ownership by a player swaps the sprite to its unavailable
 * variant, and ownership plus the lock decide whether the icon can be picked.
 */
namespace RaldeRa.ArmelloUnity
{
  using UnityEngine;
  using UnityEngine.Serialization;
  using RaldeRa.Serialization;
  using RaldeRa.ArmelloEngine;
  using RaldeRa.UnityCommon;


  [RequireComponent(typeof(UIEventTrigger))]
  public class ChooseHeroIcon : MonoBehaviour
  {
    /// <summary>
    /// Values saved under the field name HeroPortraitSprite still load into this field.
    /// </summary>
    [FormerlySerializedAs("HeroPortraitSprite")]
    public UISprite Sprite;
    public UISprite LockedSprite;
    /// <summary>
    /// Each prefix is joined to the hero's asset id or the loadout item's sprite name, so
    /// "SelectHero_" plus id X gives "SelectHero_X". The unavailable variant is shown while a
    /// player owns the icon.
    /// </summary>
    public string AvailableSpriteNamePrefix = "SelectHero_";
    public string UnavailableSpriteNamePrefix = "SelectHeroBW_";
    public TweenConfig SelectionTweenConfig;
    public TweenConfig DeselectionTweenConfig;
    public TweenConfig BounceInConfig = new TweenConfig(0.1F, GoEaseType.CubicOut);
    public TweenConfig BounceOutConfig = new TweenConfig(0.1F, GoEaseType.CubicIn);
    public UIParticleSystemController ParticleSystemController;
    public UIControllerSelectionItem ControllerSelectionItem;
    public float SelectedIconScale = 1.25F;
    public float DeselectedIconScale = 1F;
    public float BounceScale = 1.15F;
    public Color LockedTintColor = Color.gray;
    public Color UnlockedTintColor = Color.white;

    /// <summary>
    /// Added to both sprites' depths on hover or select so the raised icon draws above its
    /// neighbours.
    /// </summary>
    private const int DEPTH_ADJUSTMENT_ON_SELECT = 50;

    private GoTweenConfig _selectionTweenConfig;
    private GoTweenConfig _deselectionTweenConfig;
    private GoTweenConfig _bounceInConfig;
    private GoTweenConfig _bounceOutConfig;
    private bool _locked;
    private HeroAsset _heroAsset;
    private LoadoutItemAsset _loadoutItemAsset;
    private ClanAsset _clanAsset;
    private UIEventTrigger _eventTrigger;
    private Player _ownedByPlayer;
    /// <summary>
    /// Sprite's depth cached in Start. Hover-out and deselect restore Sprite to this value and
    /// LockedSprite to one above it.
    /// </summary>
    private int _spriteDeselectedDepth;
    private string _availableSpriteName;
    private string _unavailableSpriteName;

    /// <summary>
    /// Builds each Go tween config once with its scale target baked in, so later edits to
    /// BounceScale, SelectedIconScale or DeselectedIconScale are not picked up by these tweens.
    /// </summary>
    private void Awake()
    {
      _eventTrigger = GetComponent<UIEventTrigger>();

      _bounceInConfig = BounceInConfig.MakeGoTweenConfig();
      _bounceInConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one * BounceScale, false));

      _bounceOutConfig = BounceOutConfig.MakeGoTweenConfig();
      _bounceOutConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one, false));

      _selectionTweenConfig = SelectionTweenConfig.MakeGoTweenConfig();
      _selectionTweenConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one * SelectedIconScale, false));

      _deselectionTweenConfig = DeselectionTweenConfig.MakeGoTweenConfig();
      _deselectionTweenConfig.addTweenProperty(new ScaleTweenProperty(Vector3.one * DeselectedIconScale, false));
    }

    private void Start()
    {
      _spriteDeselectedDepth = Sprite.depth;
    }

    public HeroAsset AssignedHero
    {
      get { return _heroAsset; }
    }

    public LoadoutItemAsset AssignedLoadoutItemAsset
    {
      get { return _loadoutItemAsset; }
    }

    public UIEventTrigger EventTrigger
    {
      get { return _eventTrigger; }
    }

    public bool Locked
    {
      get { return _locked; }
    }

    /// <summary>
    /// Only an unlocked icon that no player owns can be selected.
    /// </summary>
    public bool CanBeSelected
    {
      get { return !_locked && OwnedByPlayer == null; }
    }

    public Player OwnedByPlayer
    {
      get { return _ownedByPlayer; }
    }

    public string DescriptionText
    {
      get
      {
        if (_loadoutItemAsset != null)
        {
          if (Locked)
          {
            // For a locked loadout item, the key is LOADOUTITEM_ plus the unlock type name in
            // upper case. The text's <unlock_count> and <clan> tokens are then replaced, and any
            // {0} and {1} format slots get an empty string and the clan name. _clanAsset is set
            // only by ConfigureForLoadoutAsset.
            string formatKey = string.Format("LOADOUTITEM_{0}", AssignedLoadoutItemAsset.LoadoutItemData.UnlockType.ToString().ToUpper());
            string str = MonoBehaviourSingleton<StringTable>.Instance.GetText(formatKey);

            string unlockDisplayString =
              string.Empty;

            str = str.Replace("<unlock_count>", AssignedLoadoutItemAsset.LoadoutItemData.UnlockCount.ToString());
            str = str.Replace("<clan>", _clanAsset.LocalizedName);
            str = string.Format(str, unlockDisplayString, _clanAsset.LocalizedName);

            return str;
          }
          else if (AssignedLoadoutItemAsset != null)
          {
            return MonoBehaviourSingleton<StringTable>.Instance.GetText(AssignedLoadoutItemAsset.ToolTip.BodyText);
          }
          else
          {
            return string.Empty;
          }
        }
        else
        {
          // On the hero path it warns if no hero is assigned either, and a locked hero shows no
          // description.
          Log.CheckWarn(_heroAsset != null, "LoadoutItemAsset and HeroAsset are both null on ChooseHeroIcon");
          return Locked ? string.Empty : MonoBehaviourSingleton<StringTable>.Instance.GetText(_heroAsset.ToolTipBodyText);
        }
      }
    }

    public void ConfigureForHero(HeroAsset heroAsset)
    {
      _heroAsset = heroAsset;
      _availableSpriteName = string.Format("{0}{1}", AvailableSpriteNamePrefix, _heroAsset.AssetIdString);
      _unavailableSpriteName = string.Format("{0}{1}", UnavailableSpriteNamePrefix, _heroAsset.AssetIdString);
      // Lock state comes from the meta game's hero availability rather than from a caller
      // argument, as it does for loadout items.
      _locked = !MonoBehaviourSingleton<MetaGame>.Instance.PlayerSelection.IsHeroAvailable(heroAsset);
      // The available sprite is shown even when locked; the lock shows through the tint and the
      // lock overlay instead.
      Sprite.spriteName = _availableSpriteName;
      Sprite.color = _locked ? LockedTintColor : UnlockedTintColor;
      LockedSprite.gameObject.SetActive(_locked);
    }

    public void ConfigureForLoadoutAsset(LoadoutItemAsset asset, GameDatabaseAssetId clanAssetId, bool locked)
    {
      _loadoutItemAsset = asset;
      _clanAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(clanAssetId);
      _availableSpriteName = string.Format("{0}{1}", AvailableSpriteNamePrefix, _loadoutItemAsset.Sprite);
      _unavailableSpriteName = string.Format("{0}{1}", UnavailableSpriteNamePrefix, _loadoutItemAsset.Sprite);
      _locked = locked;
      Sprite.spriteName = _availableSpriteName;
      Sprite.color = _locked ? LockedTintColor : UnlockedTintColor;
      LockedSprite.gameObject.SetActive(_locked);

      gameObject.name = string.Format("Loadout Item ({0})", _loadoutItemAsset.LocalizedName);
      // Resets the scale to the deselected size, so the icon starts there whatever scale it held
      // before.
      transform.localScale = Vector3.one * DeselectedIconScale;
    }

    public void ConfigureOwningPlayer(Player player)
    {
      _ownedByPlayer = player;
      // An owned icon switches to the unavailable sprite variant, and ClearOwningPlayer swaps it
      // back.
      Sprite.spriteName = _unavailableSpriteName;
    }

    public void ClearOwningPlayer()
    {
      _ownedByPlayer = null;
      Sprite.spriteName = _availableSpriteName;
    }

    public void RunHoverOverTween()
    {
      // Depth rises by a relative 50 on each call, while hover-out sets an absolute value. For
      // example, resting depth 10 gives 60 on hover and 10 again on hover-out.
      Sprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;
      LockedSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;

      // Stopping the running tweens on the transform first keeps an earlier scale tween from
      // fighting the new one.
      Go.killAllTweensWithTarget(transform);
      Go.to(transform, BounceInConfig.Duration, _bounceInConfig);
    }

    public void RunHoverOutTween()
    {
      Sprite.depth = _spriteDeselectedDepth;
      LockedSprite.depth = _spriteDeselectedDepth + 1;

      Go.killAllTweensWithTarget(transform);
      Go.to(transform, BounceOutConfig.Duration, _bounceOutConfig);
    }

    public void RunSelectedTween()
    {
      Sprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;
      LockedSprite.depth += DEPTH_ADJUSTMENT_ON_SELECT;

      Go.killAllTweensWithTarget(transform);
      Go.to(transform, SelectionTweenConfig.Duration, _selectionTweenConfig);
      // Selection also starts the particle effect, which deselection stops and clears.
      ParticleSystemController.Play();
    }

    public void RunDeselectedTween()
    {
      Sprite.depth = _spriteDeselectedDepth;
      LockedSprite.depth = _spriteDeselectedDepth + 1;

      Go.killAllTweensWithTarget(transform);
      Go.to(transform, DeselectionTweenConfig.Duration, _deselectionTweenConfig);
      ParticleSystemController.StopAndClear();
    }
  }
}
