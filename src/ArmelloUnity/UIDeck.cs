using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// One deck on the card-draw screen. It slides in, unfurls its scroll, bobs while waiting, and
  /// reports clicks or flicks through DrawCardAction.
  /// </summary>
  public class UIDeck : MonoBehaviour
  {
    public enum DeckState {
      None,
      Appear,
      Float,
      Disappear,
    }

    public Action<UIDeck, CardDisplayState> DrawCardAction;
    public CardType DeckCardType;
    public GameObject ScrollPanel;

    public Deck Deck { get; set; }
    
    public TweenConfig TweenDeckPreSlideInConfig;
    public TweenConfig TweenDeckSlideInConfig;
    [SerializeField]
    FMODAudioEvent _deckSlideInAudio;

    public TweenConfig TweenScrollUnfurlConfig;
    [SerializeField]
    FMODAudioEvent _scrollUnfurlAudio;

    public TweenConfig TweenDeckPreSlideOutConfig;
    public TweenConfig TweenScrollFurlConfig;
    [SerializeField]
    FMODAudioEvent _scrollFurlAudio;

    public TweenConfig TweenDeckSlideOutConfig;
    [SerializeField]
    FMODAudioEvent _deckSlideOutAudio;

    [SerializeField]
    FMODAudioEvent _drawCardAudio;

    public TweenConfig TweenDeckFloatConfig;
    public float DeckFloatBobFactor = .0033f;
    public Transform DeckTransform;
    public Transform DeckLabelTransform;

    private Vector3 _onScreenPosition;
    private Vector3 _offScreenPosition;
    private static float DEFAULT_ASPECT_RATIO = 7f / 3f;

    private Vector3 _scrollPanelUnfurledPosition;
    private Vector3 _scrollPanelFurledPosition;

    private AbstractGoTween _tween;
    private AbstractGoTween _deckLabelTween;
    private BoxCollider _boxCollider;
    private bool _deckEnabled;
    private bool _visible;
    private MessageRegister _messageRegister;

    private DeckState _deckState = DeckState.None;

    private UIControllerIcon _controllerIcon;

    //============================================================
    // Property: Enabled
    // Description: Enables or disables the box collider used for input detection
    //============================================================
    public bool Enabled
    {
      set
      {
        _deckEnabled = value;
        // The collider takes input only when the deck is both enabled and visible. Either setter
        // recomputes it from both flags.
        _boxCollider.enabled = _deckEnabled && Visible;
      }
      get { return _deckEnabled; }
    }

    //============================================================
    // Property: Visible
    // Description: Enables or disables the box collider used for input detection
    //============================================================
    private bool Visible
    {
      get { return _visible; }
      set
      {
        _visible = value;
        _boxCollider.enabled = Enabled && _visible;
        if (_visible)
          gameObject.ShowMenu();
        else
          gameObject.HideMenu();
      }
    }

    private void Awake()
    {
      _messageRegister = new MessageRegister();

      // Get the initial position of the deck
      _onScreenPosition = gameObject.transform.localPosition;
      // Only x is changed to off-screen. y is supplied per slide by the caller.
      _offScreenPosition = gameObject.transform.localPosition;

      // We want to position the card just off screen, so we need a way to know how far off the screen it is
      float manualHeight = transform.root.GetComponentInChildren<UIRoot>().manualHeight;
      float aspectRatio = DEFAULT_ASPECT_RATIO;
      // The width comes from UIRoot's manual height and a fixed 7:3 aspect, not from the real
      // screen. With manualHeight 720, manualWidth is 1680, and a 200-wide collider gives
      // off-screen x = 840 + 120 = 960.
      float manualWidth = manualHeight * aspectRatio;
      float cardWidth = GetComponent<BoxCollider>().size.x;

      // Position by setting the deck off screen
      _offScreenPosition.x = (manualWidth * 0.5f) + (cardWidth * 0.6f);
      gameObject.transform.localPosition = _offScreenPosition;

      // Set up the scroll
      _scrollPanelUnfurledPosition = ScrollPanel.transform.localPosition;
      _scrollPanelFurledPosition = ScrollPanel.transform.localPosition;

      // Get the local plane for the scroll
      _scrollPanelFurledPosition.x -= ScrollPanel.GetComponentInChildren<UISprite>().width;
      ScrollPanel.transform.localPosition = _scrollPanelFurledPosition;
      _boxCollider = GetComponentInChildren<BoxCollider>();
      _deckEnabled = true;
      _controllerIcon = GetComponentInChildren<UIControllerIcon>();

      // A null deck here leaves the deck hidden once UpdateVisibility runs in Start.
      Deck = Game.Instance.DeckManager.GetDeck(DeckCardType);
    }

    //============================================================
    // Method: Start
    // Description: Called by Unity to initialize
    //============================================================
    private void Start ()
    {
      UpdateVisibility();
    }

    //============================================================
    // Method: OnDestroy
    // Description: Called on destroy, in this case cleans up message dispatchers
    //============================================================
    private void OnDestroy ()
    {
      _messageRegister.Clear();
    }

    private void Update()
    {
      // Recomputed every frame, so the icon appears only while a controller is in use and this
      // deck holds the selection.
      _controllerIcon.enabled = (InputController.Instance.IsController && InputController.Instance.SelectedGameObject == this.gameObject);
    }

    //============================================================
    // Method: StartSlideIn
    // Description: Tween the deck from off screen to the appropriate position
    //============================================================
    public void StartSlideIn(Action<UIDeck> a, float yPosition)
    {
      // A second call while appearing is ignored, so two chains never fight over the deck.
      if (_deckState == DeckState.Appear)
        return;
      _deckState = DeckState.Appear;

      // Sequence for deck animation
      GoTweenChain tweenChain = new GoTweenChain();
      tweenChain.appendDelay(TweenDeckPreSlideInConfig.Duration);

      GoTween deckSlideIn = new GoTween(gameObject.transform, TweenDeckSlideInConfig.Duration, 
        TweenDeckSlideInConfig.MakeGoTweenConfig().localPosition(_onScreenPosition.WithY(yPosition)));
      deckSlideIn.setOnBeginHandler(t => { _deckSlideInAudio.PlayOneShot(1f, null); });
      tweenChain.append(deckSlideIn);

      GoTween scrollUnfurl = new GoTween(ScrollPanel.transform, TweenScrollUnfurlConfig.Duration, 
        TweenScrollUnfurlConfig.MakeGoTweenConfig().localPosition(_scrollPanelUnfurledPosition));
      scrollUnfurl.setOnBeginHandler(t => { _scrollUnfurlAudio.PlayOneShot(1f, null); });
      tweenChain.append(scrollUnfurl);

      // Start the float animation after finishing the unfurl
      tweenChain.setOnCompleteHandler((t) =>
      {
        // The completion callback runs before floating starts, so CardDrawMenu's counter sees this
        // deck as arrived.
        a(this);
        StartFloat();
      });

      // Play the tween
      tweenChain.play();
      // Stored so that StartFloat or StartSlideOut can destroy the chain through
      // CheckAndClearTweens.
      _tween = tweenChain;
    }

    //============================================================
    // Method: StartFloat
    // Description: Start the tween for the deck and the label to start floating
    //============================================================
    public void StartFloat()
    {
      CheckAndClearTweens();
      _deckState = DeckState.Float;

      _tween = Go.to(DeckTransform, TweenDeckFloatConfig.Duration,
        TweenDeckFloatConfig.MakeGoTweenConfig().position(new Vector3(0f, -DeckFloatBobFactor, 0f), true).setIterations(-1, GoLoopType.PingPong));
      _deckLabelTween = Go.to(DeckLabelTransform, TweenDeckFloatConfig.Duration,
        TweenDeckFloatConfig.MakeGoTweenConfig().position(new Vector3(0f, -DeckFloatBobFactor, 0f), true).setIterations(-1, GoLoopType.PingPong).setDelay(0.25f));
    }

    //============================================================
    // Method: StartSlideOut
    // Description: Start the tween for the deck to move off the screen
    //============================================================
    public void StartSlideOut(Action<UIDeck> a, float yPosition)
    {
      // A deck that never appeared still invokes the callback at once, so the menu's slide-out
      // counter can still reach zero.
      if (_deckState != DeckState.Float && _deckState != DeckState.Appear)
      {
        a(this);
        return;
      }
      _deckState = DeckState.Disappear;
      _controllerIcon.enabled = false;

      CheckAndClearTweens();

      // Sequence for deck animation
      GoTweenChain tweenChain = new GoTweenChain();
      tweenChain.appendDelay(TweenDeckPreSlideOutConfig.Duration);
      GoTween scrollFurl = new GoTween(ScrollPanel.transform, TweenScrollFurlConfig.Duration, 
        TweenScrollFurlConfig.MakeGoTweenConfig().localPosition(_scrollPanelFurledPosition));
      scrollFurl.setOnBeginHandler(t => { _scrollFurlAudio.PlayOneShot(1f, null); });
      tweenChain.append(scrollFurl);

      GoTween deckSlideOut = new GoTween(gameObject.transform, TweenDeckSlideOutConfig.Duration, 
        TweenDeckSlideOutConfig.MakeGoTweenConfig().localPosition(_offScreenPosition.WithY(yPosition)));
      deckSlideOut.setOnBeginHandler(t => { _deckSlideOutAudio.PlayOneShot(1f, null); });
      tweenChain.append(deckSlideOut);
      // Resetting to None lets the next StartSlideIn pass its Appear guard.
      tweenChain.setOnCompleteHandler((t) => { a(this); _deckState = DeckState.None; } );

      // Play the tween
      tweenChain.play();
    }

    //============================================================
    // Method: UpdateVisibility
    // Description: Update if the deck is enabled and should be able to be seen
    //============================================================
    public void UpdateVisibility()
    {
      Visible = (Deck != null);
    }

    //============================================================
    // Method: DrawCard
    // Description: Sends messages to draw a card with relevant information
    //============================================================
    private void DrawCard(CardDisplayState displayState)
    {
      if (DrawCardAction != null)
      {
        // TakeAction is sent before the draw action runs.
        IMessage<Player.Message.TakeAction, Player>.Send(Game.Instance.LocalPlayer);  // the local player has drawn a card

        DrawCardAction(this, displayState);
        _drawCardAudio.Play(Camera.main.transform);
      }
    }
    //============================================================
    // Method: OnClick
    // Description: Tell the deck to draw a facedown card
    //============================================================
    void OnClick ()
    {
      // A click draws with CardDrawFocused, while a flick draws with Idle.
      if (Enabled)
        DrawCard(CardDisplayState.CardDrawFocused);
    }

    //============================================================
    // Method: OnFlickLeft
    // Description: Tell the deck to draw a facedown card
    //============================================================
    void OnFlickLeft ()
    {
      if (Enabled)
        DrawCard(CardDisplayState.Idle);
    }

    //============================================================
    // Method: CheckAndClearTweens
    // Description: Checks if we have trailing tweens and clears them
    //============================================================
    void CheckAndClearTweens ()
    {
      if (_tween != null)
      {
        _tween.destroy();
        _tween = null;
      }

      if (_deckLabelTween != null)
      {
        _deckLabelTween.destroy();
        _deckLabelTween = null;
      }
    }
  }
}
