/*
 * Shared base for a details panel that fades in and out with an NGUI TweenAlpha on its UIPanel.
 * Subclasses fill ItemSprite, LockSprite and the labels. ShowPanel and HidePanel mark the panel as
 * tweening until the tween's finish callback clears the flag.
 */
namespace RaldeRa.ArmelloUnity
{
  using UnityEngine;
  using RaldeRa.UnityCommon;

  [RequireComponent(typeof(TweenAlpha))]
  [RequireComponent(typeof(UIPanel))]
  public class ChooseHeroItemDetailsPanel : MonoBehaviour
  {
    public UISprite ItemSprite;
    public UISprite LockSprite;
    public UILabel  NameLabel;
    public UILabel  DescriptionLabel;

    public Color    LockedTintColor = Color.grey;
    public Color    UnlockedTintColor = Color.white;

    private TweenAlpha      _tweenAlpha;
    private UIPanel         _panel;
    private EventDelegate   _onTweenEndDelegate;
    private bool            _isTweening;

    private void Awake()
    {
      _onTweenEndDelegate = new EventDelegate(OnTweenFinished);
      _tweenAlpha = GetComponent<TweenAlpha>();
      _tweenAlpha.AddOnFinished(_onTweenEndDelegate);

      _panel = GetComponent<UIPanel>();
      // The panel starts fully transparent, so PanelHidden is true until ShowPanel runs.
      _panel.alpha = 0;

      LockSprite.gameObject.SetActive(false);
    }

    public bool PanelHidden
    {
      // Tolerant comparison, so an alpha within float error of zero counts as hidden.
      get { return Mathf.Approximately(_panel.alpha, 0F); }
    }

    public bool IsTweening
    {
      get { return _isTweening; }
    }

    public void ShowPanel()
    {
      _isTweening = true;
      _tweenAlpha.PlayForward();
    }

    public void HidePanel()
    {
      _isTweening = true;
      _tweenAlpha.PlayReverse();
    }

    private void OnTweenFinished()
    {
      _isTweening = false;
    }
  }
}
