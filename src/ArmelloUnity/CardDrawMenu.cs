using System;
using System.Collections.Generic;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
  /// <summary>
  /// Singleton screen that slides in the non-empty decks and hands each deck pick to
  /// DrawCardAction. Call InitSingletonInstance before anything else, because the other members use
  /// the cached decks, label, background and selection.
  /// </summary>
  public class CardDrawMenu : MonoBehaviourSingleton<CardDrawMenu>
  {
    public float DeckSpacing = 170f;

    public float BackgroundFadeAlpha = 0.5f;
    public Vector3 InstructionPulseScale = new Vector3(1.25f, 1.25f, 1.25f);

    public float EndTransitionOutDelay = 2f;

    public TweenConfig TweenBackgroundFadeConfig;
    public TweenConfig TweenInstructionFadeConfig;
    public TweenConfig TweenInstructionPulseConfig;

    public bool Active { get; private set; }

    // UIScrollView cannot handle changing the size of decks it manages while they are animating.  Need to track number of decks animating in.

    public FMODAudioEvent DeckSlideInEndAudio;
    private Action<UIDeck, CardDisplayState> _drawCardAction;
    private UIDeck[] _uiDecks;
    private UISprite _fadeBackground;
    private UILabel _instructionLabel;
    /// <summary>
    /// Counts slide-ins still running. The last completion callback to bring it to zero triggers
    /// DeckSlideInComplete.
    /// </summary>
    private int _deckSlideInAnimateCount;
    private int _deckSlideOutAnimateCount;
    private UIPanelManager _panelManager;
    private Vector3 _textScale;
    private UIControllerSelection _selection = null;

    //============================================================
    // Property: DrawCardAction
    // Description: When setting the draw card action, also pass the action to the UIDeck's in the menu
    //============================================================
    public Action<UIDeck, CardDisplayState> DrawCardAction
    {
      get { return _drawCardAction; }
      set
      {
        _drawCardAction = value;
        // This runs over _uiDecks, so setting the property before InitSingletonInstance has filled
        // the array would throw.
        foreach (UIDeck uiDeck in _uiDecks)
        {
          uiDeck.DrawCardAction = _drawCardAction;
        }
      }
    }

    //============================================================
    // Method: InitSingletonInstance
    // Description: Called by MonoBehaviourSingleton to initialize instance
    //============================================================
    public override void InitSingletonInstance()
    {
      _panelManager = new UIPanelManager(gameObject);
      _uiDecks = GetComponentsInChildren<UIDeck>();
      _instructionLabel = _panelManager.GetChild("Instruction Label").Widget<UILabel>();
      _fadeBackground = _panelManager.GetChild("Fade Background").Widget<UISprite>();
      _textScale = _instructionLabel.transform.localScale;
      _selection = GetComponent<UIControllerSelection>();
    }

    //============================================================
    // Method: Start
    // Description: Hides the menu until the card draw begins
    //============================================================

    private void Start ()
    {
      gameObject.HideMenu();
    }

    public void SetSelectionEnabled(bool enabled)
    {
      _selection.SetEnabled(enabled);
    }

    //============================================================
    // Method: StartCardDrawMenu
    // Description: Begins the UI portion of the card draw process by adjusting UIDeck components
    //============================================================
    public void StartCardDrawMenu (Action<UIDeck, CardDisplayState> drawCardAction)
    {
      Active = true;
      DrawCardAction = drawCardAction;
      gameObject.ShowMenu();
      // Decks with a null Deck hide themselves here, before the card-count pass below decides
      // which decks animate.
      UpdateDeckVisibility();

      Go.to(_fadeBackground, TweenBackgroundFadeConfig.Duration, TweenBackgroundFadeConfig.MakeGoTweenConfig()
        .floatProp("alpha", BackgroundFadeAlpha));

      List<UIDeck> animatingDecks = new List<UIDeck>();

      // Check for decks with 0 cards
      bool selected = false;
      // The first deck holding cards gets controller focus, so a controller user always starts on
      // a deck that can be drawn from.
      foreach (UIDeck uiDeck in _uiDecks)
      {
        if (uiDeck.Deck != null && uiDeck.Deck.CardCount > 0)
        {
          uiDeck.gameObject.SetActive(true);
          animatingDecks.Add(uiDeck);

          if (selected == false)
          {
            _selection.SetSelection(uiDeck.GetComponent<UIControllerSelectionItem>());
            selected = true;
          }
        }
        else
        {
          uiDeck.gameObject.SetActive(false);
        }
      }

      // Offset decks to create centered spacing between decks
      float maxOffset = ((float)(animatingDecks.Count - 1)) * 0.5f * DeckSpacing;

      // The count goes up as each slide-in starts and down in each completion callback. All
      // slide-ins are started in this one loop, so it can only reach zero after the last deck
      // finishes. If no deck has cards, DeckSlideInComplete is never called.
      _deckSlideInAnimateCount = 0;

      foreach (UIDeck uiDeck in animatingDecks)
      {
        float yPosition = maxOffset - DeckSpacing * _deckSlideInAnimateCount;

        _deckSlideInAnimateCount++;

        uiDeck.transform.localPosition = uiDeck.transform.localPosition.WithY(yPosition);

        uiDeck.StartSlideIn((UIDeck d) =>
        {
          _deckSlideInAnimateCount--;
          if (_deckSlideInAnimateCount <= 0)
          {
            DeckSlideInComplete();
          }
        }, yPosition);
      }

      // Blur is reference counted. This enable is matched by the disable in DeckSlideOutComplete,
      // so each StartCardDrawMenu must be followed by an EndCardDrawMenu that completes.
      MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);
                        Log.Trace( LogTag.GameplayVisualization, "CardDrawMenu.StartCardDrawMenu PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount );
      // Broadcast message to all child objects
      BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);

      // Input stays off until every deck has arrived. The transaction in DeckSlideInComplete turns
      // it back on, so a pick cannot happen while decks are still moving.
      SetDecksEnabled(false);
    }

    //============================================================
    // Method: DeckSlideInComplete
    // Description: Called when the last deck has finished it's in animation
    //============================================================
    private void DeckSlideInComplete ()
    {
      DeckSlideInEndAudio.PlayOneShot(1f, null);

      // Start tween for question
      Go.to(_instructionLabel, TweenInstructionFadeConfig.Duration, TweenInstructionFadeConfig.MakeGoTweenConfig()
        .floatProp("alpha", 1f));

      // Listeners can accept the transaction to delay enabling the decks. They then own completing
      // it, and the decks stay locked until they do.
      SimpleTransaction transaction = SimpleTransaction.Create (() => { SetDecksEnabled(true); });
      IMessage<CardDrawGameState.Message.SlideInComplete, SimpleTransaction>.Send(transaction, LogTag.GameplayVisualization);
      if (!transaction.Accepted)
      {
        // If no one has stopped us we will auto-unlock them when all messages have finished.
        transaction.AcceptAndComplete();
      }
    }

    //============================================================
    // Method: DeckSlideOutComplete
    // Description: Called when the last deck has finished it's out animation
    //============================================================
    private void DeckSlideOutComplete (Action onComplete)
    {
      // The caller's callback runs first, while the menu is still shown and the blur is still on.
      // Blur and hiding happen afterwards.
      if( onComplete != null )
      {
        onComplete();
      }
            
      MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled( false );
      Log.Trace( LogTag.GameplayVisualization, "CardDrawMenu.DeckSlideOutComplete PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount );
      gameObject.HideMenu();

    }

    //============================================================
    // Method: EndCardDrawMenu
    // Description: Begins the UI portion of the process to end the card draw by adjusting UIDeck components
    //============================================================
    public void EndCardDrawMenu (Action onComplete)
    {
      // Clearing the action also clears it on every deck, so late clicks during the slide-out draw
      // nothing.
      Active = false;
      DrawCardAction = null;

      // Start tween for question
      Go.to(_instructionLabel, TweenInstructionFadeConfig.Duration, TweenInstructionFadeConfig.MakeGoTweenConfig()
        .floatProp("alpha", 0f));

      List<UIDeck> animatingDecks = new List<UIDeck>();

      // Check for decks with 0 cards
      foreach (UIDeck uiDeck in _uiDecks)
      {
        if (uiDeck.Deck != null && uiDeck.Deck.CardCount > 0)
        {
          animatingDecks.Add(uiDeck);
        }
      }

      // Offset decks to create centered spacing between decks
      float maxOffset = ((float)(animatingDecks.Count - 1)) * 0.5f * DeckSpacing;

      _deckSlideOutAnimateCount = 0;
      foreach (UIDeck uiDeck in _uiDecks)
      {
        float yPosition = maxOffset - DeckSpacing * _deckSlideOutAnimateCount;

        _deckSlideOutAnimateCount++;

        uiDeck.StartSlideOut( (UIDeck d) =>
        {
          _deckSlideOutAnimateCount--;
          if( _deckSlideOutAnimateCount <= 0 )
          {
            DeckSlideOutComplete( onComplete );
          }
        }, yPosition );
      }

      Go.to(_fadeBackground, TweenBackgroundFadeConfig.Duration, TweenBackgroundFadeConfig.MakeGoTweenConfig()
        .floatProp("alpha", 0f));

      BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
      // Controller selection is switched off right away rather than after the animation, so focus
      // cannot move onto decks that are leaving.
      _selection.SetEnabled(false);
    }

    //============================================================
    // Method: UpdateInstructionText
    // Description: Updates the text of the instruction question label
    //============================================================
    public void UpdateInstructionText (int cardsToDraw)
    {
      // Zero or a negative count fades the label out instead of showing a count.
      if (cardsToDraw > 0)
      {
        if (cardsToDraw > 1)
        {
          _instructionLabel.text = String.Format(Strings.UI_CARD_DRAW_MANY, cardsToDraw);
        }
        else
        {
          _instructionLabel.text = Strings.UI_CARD_DRAW_ONE;
        }
        var chain = new GoTweenChain();
        chain.autoRemoveOnComplete = true;
        // The pulse target is the label's original scale times InstructionPulseScale, and the
        // chain returns to that original scale. For example, a scale of 1 with a factor of 1.25
        // goes to 1.25 and back to 1. Because the base is fixed, repeated calls never compound the
        // scale.
        Vector3 pulseScale = new Vector3(InstructionPulseScale.x * _textScale.x,
                                        InstructionPulseScale.y * _textScale.y,
                                        InstructionPulseScale.z * _textScale.z);
        chain.append(new GoTween(_instructionLabel.transform, TweenInstructionPulseConfig.Duration, TweenInstructionPulseConfig.MakeGoTweenConfig()
            .vector3Prop("localScale", pulseScale)));
        chain.append(new GoTween(_instructionLabel.transform, TweenInstructionPulseConfig.Duration, TweenInstructionPulseConfig.MakeGoTweenConfig()
            .vector3Prop("localScale", _textScale)));
        chain.play();
      }
      else
      {
        // Start tween for question
        Go.to(_instructionLabel, TweenInstructionFadeConfig.Duration, TweenInstructionFadeConfig.MakeGoTweenConfig()
        .floatProp("alpha", 0f));
      }
    }

    //============================================================
    // Method: UpdateDeckVisibility
    // Description: Tell all decks to update their visibility based on the state of the game
    //============================================================
    public void UpdateDeckVisibility ()
    {
      foreach (UIDeck uiDeck in _uiDecks)
        uiDeck.UpdateVisibility();
    }

    //============================================================
    // Method: SetDecksEnabled
    // Description: All decks are enabled or disabled based on the given flag
    //============================================================
    public void SetDecksEnabled (bool decksEnabled)
    {
      foreach (var uiDeck in _uiDecks)
        uiDeck.Enabled = decksEnabled;
      _selection.SetEnabled(decksEnabled);
    }

    //============================================================
    // Method: GetRandomDeck
    // Description: Returns a random deck
    //============================================================
    public UIDeck GetRandomDeck ()
    {
      // May return a deck that is hidden or holds no cards, since all decks are candidates.
      return _uiDecks.Random<UIDeck>();
    }
  }
}
