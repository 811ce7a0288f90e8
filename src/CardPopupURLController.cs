namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    using Common;
    using Serialization;
    using ArmelloEngine;
    using UnityCommon;

    [RequireComponent(typeof(UILabel))]
    public class CardPopupURLController : ToolTipURLController
    {
      private UILabel _label;
      private GoTweenFlow _tweenFlow;
      private Camera _uiCamera;

      public TweenConfig TweenConfig;
      public Vector3 ExpandedCardScale = new Vector3(0.7f, 0.7f, 0.7f);
      public bool ShouldTween = true;
      public override string URLPrefix { get { return "card://"; } }
      public UICardController CardController { get; private set; }

      /// <summary>
      /// Only the two UI layers are accepted, and any other layer falls back to GameUI, so
      /// positioning always uses a UI camera.
      /// </summary>
      public void SetCamera(int layer)
      {
        if (layer != Layer.GameUI && layer != Layer.OverlayUI)
        {
          layer = Layer.GameUI;
        }
        _uiCamera = NGUITools.FindCameraForLayer(layer);
      }

      void Awake()
      {
        base.Awake();
        _label = GetComponent<UILabel>();
        SetCamera(gameObject.layer);
      }

      void Update()
      {
        // With a controller as the input device, all hover handling is skipped; ShowDefaultCard is
        // the way to show a card without the pointer.
        if (InputController.Instance.IsController) return;

        if (CardController != null && TrackMouse) UpdatePosition();

        bool isOver = UICamera.hoveredObject == gameObject;
        if (isOver)
        {
          string url = _label.GetUrlAtPosition(UICamera.lastHit.point);
          // A card is only created when none exists, so moving from one link to another without
          // leaving link text keeps the first card.
          if (!string.IsNullOrEmpty(url) && CardController == null)
          {
            CardController = UICardController.CreateFromURL(url);
            if (CardController != null)
            {
              Show();
            }
          }
          else if (string.IsNullOrEmpty(url) && CardController != null)
          {
            Hide();
          }
        }
        else if (CardController != null)
        {
          Hide();
        }
      }

      void UpdatePosition()
      {
        Vector3 mousePosition = InputController.Instance.MousePosition;

        // The card is pushed right of the pointer on the left half of the screen and left of it on
        // the right half, and upward in both cases. E.g. a card back of 200 by 300 gives offset
        // (100, 150) or (-100, 150), which is scaled by the card's local scale before being added.
        bool isLeftSide = mousePosition.x < Screen.width / 2;

        Vector3 viewport = _uiCamera.ScreenToViewportPoint(mousePosition);

        Vector2 cardBackSize = CardController.CardBack.localSize;
        Vector3 offset = new Vector3(isLeftSide ? cardBackSize.x : -cardBackSize.x, cardBackSize.y, 0.0f) * 0.5f;

        Vector3 position = _uiCamera.ViewportToWorldPoint(viewport);

        CardController.transform.position = position;
        CardController.transform.localPosition += Vector3.Scale(offset, CardController.transform.localScale);
      }

      /// <summary>
      /// Reads the link at the label's centre and shows its card at Anchor rather than at the last
      /// hit point.
      /// </summary>
      public void ShowDefaultCard()
      {
        Vector3 cardPopupPos = _label.worldCenter;
        string url = _label.GetUrlAtPosition(cardPopupPos);
        if (!string.IsNullOrEmpty(url) && CardController == null)
        {
          CardController = UICardController.CreateFromURL(url);
        }

        if (CardController != null)
        {
          Show(Anchor.position);
        }
      }

      public override void Show()
      {
        Show(UICamera.lastHit.point);
      }

      private void Show(Vector3 worldPos)
      {
        // The card's own tooltips and input are turned off so the popup does not react to being
        // hovered itself.
        CardController.SetToolTipsEnabled(false);
        CardController.SetEnabled(false);

        Transform trans = CardController.transform;
        // Starting at zero scale lets the tween grow the card in; without tweening the final scale
        // is set straight away.
        trans.localScale = Vector3.zero;
        trans.parent = Anchor;
        trans.position = worldPos;

        var panel = NGUITools.FindInParents<UIPanel>(trans.gameObject.transform.parent);
        // The card's panel depth is taken from the panel it now sits under, so it draws in that
        // panel's order.
        CardController.UpdatePanelDepth(panel.depth);

        if (ShouldTween)
        {
          _tweenFlow = new GoTweenFlow();
          _tweenFlow.autoRemoveOnComplete = true;

          // Both tweens start at time zero and run together: one moves the card to the anchor's
          // local origin while the other scales it up.
          _tweenFlow.insert(0.0f, new GoTween(trans, TweenConfig.Duration, new GoTweenConfig().addTweenProperty(new PositionTweenProperty(Vector3.zero, false, true)).setEaseType(TweenConfig.EaseType)));
          _tweenFlow.insert(0.0f, new GoTween(trans, TweenConfig.Duration, new GoTweenConfig().addTweenProperty(new ScaleTweenProperty(ExpandedCardScale, false)).setEaseType(TweenConfig.EaseType)));

          _tweenFlow.play();
        }
        else
        {
          trans.localScale = ExpandedCardScale;
          trans.localPosition = Vector3.zero;

          if (TrackMouse && InputController.Instance.IsMouseAndKeyboard)
          {
            UpdatePosition();
          }
        }
      }

      public override void Hide()
      {
        // The running flow is destroyed along with the card, and both references are cleared so
        // the next hover starts fresh.
        if (_tweenFlow != null)
        {
          _tweenFlow.destroy();
          _tweenFlow = null;
        }

        if (CardController != null)
        {
          Destroy(CardController.gameObject);
          CardController = null;
        }
      }
    }
  }
}
