/*
 * Runs one guided focus step of a scripted sequence: it highlights UI elements, shows a prompt,
 * and waits until the player does the chosen end action. Process first runs
 * ResolveRefillForCardPlay, which makes sure the local player holds and can afford EndTriggerCard.
 * It then looks up UI prologue elements by key and passes them to UIFocusPanel with the prompt
 * text, attach point and darkening type. Click and board-event triggers wait on a
 * SimpleTransaction created with an action that calls ResetFocusPanel. The None trigger waits
 * Duration seconds and then calls ResetFocusPanel directly. Card-play and quest-dialog input are
 * turned on only for the matching triggers, and turned off again once the trigger transaction
 * completes.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{

    #region Focus Advice

    /// <summary>
    /// Serializable so the public fields below are stored with the sequence that holds this element
    /// and can be edited there.
    /// </summary>
    [System.Serializable]
        public class FocusAdviceSequenceElement : SequenceElement
        {

            //* ---------- Prompt Text ---------- *//

            [FormerlySerializedAs("PromptText")]
            [SerializeField]
            public SequenceElementText Prompt;
            /// <summary>
            /// Process resolves a prompt attach element only when this is Default. The inspector
            /// shows PromptElementKey and AttachPromptToFirstElement only for that value.
            /// </summary>
            public UIFocusPromptLocation PromptLocation;
            /// <summary>
            /// Not read anywhere else in this class; it is passed straight to
            /// UIFocusPanel.PromptObjects together with PromptLocation.
            /// </summary>
            public UIFocusPromptLocation ContinueLocation;
            [Hideable("PromptLocation", new object[1]
            {
                UIFocusPromptLocation.Default
            }, HideableAttributeType.ShowIfFound)]
            public string PromptElementKey;

            //* ---------- Focus Element Keys ---------- *//

            [FormerlySerializedAs("FocusElementKeys")]
            [SerializeField]

            public string[] TempFocusElementKeys;//* These are removed once the focus advice is completed *//
            /// <summary>
            /// Process adds these to the focus list, but ResetFocusPanel never unhighlights them. A
            /// key listed in both arrays therefore also stays highlighted after this step ends.
            /// </summary>
            public string[] PersistentFocusElementKeys; //* These must be manually removed *//

            //* ---------- Duration ---------- *//

            [Hideable("PromptLocation", new object[1]
            {
                UIFocusPromptLocation.Default
            }, HideableAttributeType.ShowIfFound)]
            public bool AttachPromptToFirstElement = true;
            /// <summary>
            /// Seconds to wait before resetting the panel. It is read only when EndTrigger is None.
            /// </summary>
            public float Duration;

            /// <summary>
            /// When false, Process passes FocusDarkeningType.None whatever DarkeningType holds, and
            /// ResetFocusPanel does not switch darkening off.
            /// </summary>
            public bool DarkenForDuration = true;
            [Hideable("DarkenForDuration", new object[1]
            {
                true
            }, HideableAttributeType.ShowIfFound)]
            public FocusDarkeningType DarkeningType = FocusDarkeningType.None;

            //* ---------- End Trigger ---------- *//
            public FocusAdviceEndTrigger EndTrigger = FocusAdviceEndTrigger.Click;

            //* End Trigger Card Ids *//
            [HideableGameDatabaseAssetIdPopup(typeof(CardAsset), "EndTrigger", 
                new object[2] { 
                    FocusAdviceEndTrigger.EquipCard,
                    FocusAdviceEndTrigger.PlayCard 
                }, HideableAttributeType.ShowIfFound)]
            public GameDatabaseAssetId EndTriggerCard;


            public FocusAdviceSequenceElement()
            {
              
            }

            /// <summary>
            /// Editor label for this element.
            /// </summary>
            public override string Name()
            {
                // Prompt.Text is looked up as a string-table key, so the label shows the localized
                // prompt. It falls back to the plain label when there is no Prompt or its key is
                // empty.
                return (Prompt != null) && (!string.IsNullOrEmpty(Prompt.Text)) 
                    ? string.Format("Focus Advice: {0}", MonoBehaviourSingleton<StringTable>.Instance.GetText(Prompt.Text)) 
                    : "Focus Advice";
            }

            /// <summary>
            /// The refill coroutine runs to completion before anything else, so the card lookup
            /// further down can find EndTriggerCard in the hand even if the player never held it.
            /// </summary>
            public override IEnumerator Process(CustomSequence customSequence)
            {
                // refill player card or resource if needed
                yield return customSequence.StartCoroutine(ResolveRefillForCardPlay());

                // Elements are kept in key order. The first found temporary element is the one the
                // prompt may attach to.
                List<UIPrologueElement> prologueElements = new List<UIPrologueElement>();
                UIPrologueElement promptAttachElement = null;

                //* Prompt and Focus Element Keys *//

                // first add focus and temp element keys
                foreach (string focusElementKey in TempFocusElementKeys)
                {
                    // Keys with no matching element are skipped, so a missing element just drops
                    // out of the highlight list.
                    UIPrologueElement focusElement = MonoBehaviourSingleton<PrologueMenuController>.Instance.GetUIPrologueElement(focusElementKey);
                    if (focusElement != null)
                        prologueElements.Add(focusElement);
                }


                // now determine if we need to attach the prompt
                if (PromptLocation == UIFocusPromptLocation.Default)
                {
                    // Attaching to the first element wins over PromptElementKey. For example, with
                    // no temporary element found, AttachPromptToFirstElement true and
                    // PromptElementKey set, the element for that key is used. If both are
                    // unavailable, promptAttachElement stays null.
                    if (AttachPromptToFirstElement && prologueElements.Count > 0)
                    {
                        promptAttachElement = prologueElements[0];
                    }
                    else if(!string.IsNullOrEmpty(PromptElementKey))
                    {
                        // Used only when attaching to the first element is off or no temporary
                        // element was found.
                        promptAttachElement = MonoBehaviourSingleton<PrologueMenuController>.Instance.GetUIPrologueElement(PromptElementKey);
                    }
                }

                // now add persistent keys so that they are not highlighted (they were added previous during their own advice)
                foreach (string persistentFocusElementKey in PersistentFocusElementKeys)
                {
                    // Persistent elements are sent to PromptObjects again so the focus panel keeps
                    // treating them as focused while this step runs.
                    UIPrologueElement persistentFocusElement = MonoBehaviourSingleton<PrologueMenuController>.Instance.GetUIPrologueElement(persistentFocusElementKey);
                    // The Contains check stops an element listed in both arrays from being added
                    // twice.
                    if(!prologueElements.Contains(persistentFocusElement))
                        prologueElements.Add(persistentFocusElement);
                }

                //* Easy Of Use fetch card *//
                // let it debug throw a null error if the card could not be found (its their fault) //
                Card card = null;
                // Card triggers need a specific card brought forward in the hand so the player can
                // act on it.
                if(EndTrigger == FocusAdviceEndTrigger.EquipCard || EndTrigger == FocusAdviceEndTrigger.PlayCard)
                {
                    // Takes the first card in the hand whose asset id matches.
                    // ResolveRefillForCardPlay has already added one if the hand had none.
                    card = Game.Instance.LocalPlayer.Cards.Find(c => c.AssetId == EndTriggerCard);
                    UILocalPlayerHandController uiLocalPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();

                    // Forces the card's controller into a selected, raised state, overrides its
                    // fan panel depth, and makes it the hand's selected card so it sits in front
                    // for the player.
                    UICardController uiCardController = uiLocalPlayerHandController.GetCardController(card);
                    uiCardController.ForceSelect = true;
                    uiCardController.GetComponent<UIFanElement>().PanelDepthOverridden = true;
                    uiLocalPlayerHandController.SetSelectedCardController(uiCardController);


                    // Unlock Card Forced State 
                    // Just like in UILocalPlayerHandController>RefillPlayerHand
                    // This will allow a user to interact with the card instead of just floating over it
                    if ((uiCardController.StateMachine.IsCurrentState<CardFocusState>()) || (uiCardController.StateMachine.IsCurrentState<CardDrawFocusState>()))
                    {
                        // Leaves the focus or draw-focus state for the selected state, then waits
                        // one second before card input is enabled.
                        uiCardController.StateMachine.ChangeState<CardSelectedState>();
                        yield return new WaitForSeconds(1);
                    }

                    // Lets the player play or equip cards; this is turned off again once the
                    // trigger completes.
                    MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
                }
                else if(EndTrigger == FocusAdviceEndTrigger.EquipAnyTwoCards)
                {
                    // This trigger does not single out one card; it only enables card input.
                    MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(true);
                }

                // Darkening is requested only when DarkenForDuration is set.
                FocusDarkeningType darkeningType = FocusDarkeningType.None;
                if (DarkenForDuration)
                    darkeningType = DarkeningType;
               
                // card is null for every trigger except EquipCard and PlayCard, so the prompt text
                // is formatted without a card in those cases.
                MonoBehaviourSingleton<UIFocusPanel>.Instance.PromptObjects(prologueElements, Prompt.GetFormattedDisplayText(card), promptAttachElement, PromptLocation, darkeningType, ContinueLocation);

                // Click is special case, all other triggers are board related (this should be updated to use our parameters system)
                if (EndTrigger == FocusAdviceEndTrigger.Click)
                {
                    // Clears any earlier continue prompt, then pauses 0.2 seconds before showing a
                    // new one.
                    MonoBehaviourSingleton<UIFocusPanel>.Instance.ClearClickToContinue();

                    // This is a dirty to fix a double click issue
                    yield return new WaitForSeconds(0.2f);

                    // The transaction is created with an action that calls ResetFocusPanel. The
                    // loop below polls Completed once per frame until the click finishes it.
                    SimpleTransaction triggerTransaction = SimpleTransaction.Create(() =>
                    {
                        ResetFocusPanel();
                    });
                    MonoBehaviourSingleton<UIFocusPanel>.Instance.ShowClickToContinue(triggerTransaction);
                    while (!triggerTransaction.Completed)
                        yield return null;
                }
                else if (EndTrigger != FocusAdviceEndTrigger.None)
                {
                    // trigger transactions are meant to persist beyond the completion of an element
                    // to ensure that it doesn't get stopped prematurely if card, etc is closed
                    SimpleTransaction triggerTransaction = SimpleTransaction.Create(() =>
                    {
                        ResetFocusPanel();
                    });
                    // Every trigger other than Click and None must have an entry in this
                    // dictionary. A missing entry throws KeyNotFoundException. The delegate
                    // receives the sequence, the transaction and EndTriggerCard.
                    FocusAdviceEndTriggerDelegates.FocusAdviceEndTriggerDelegateDictionary[EndTrigger](customSequence, triggerTransaction, EndTriggerCard);

                    // Quest dialog input is enabled only for this trigger, and is disabled after
                    // the transaction completes.
                    if (EndTrigger == FocusAdviceEndTrigger.ChooseQuestAction)
                    {
                        MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(true);

                        // Disable all quest cards that we are not hightlighting (highlight is removed, since user must choose corresponding highlighted card in a quest dialog)
                        foreach(QuestActionCard questActionCard in MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.AllActionCards)
                        {
                            // Quest cards that the focus panel does not highlight are made
                            // unselectable, which leaves only the highlighted choice open.
                            if(!MonoBehaviourSingleton<UIFocusPanel>.Instance.IsHighlighted(questActionCard.gameObject))
                            {
                                MonoBehaviourSingleton<UIQuestDialoguePanel>.Instance.DisableCardSelection(questActionCard);
                            }
                        }
                    }

                    // Waits one frame at a time until the trigger delegate's work completes the
                    // transaction.
                    while (!triggerTransaction.Completed)
                        yield return null;

                    // Turns off the same input that was turned on above for this trigger.
                    if (EndTrigger == FocusAdviceEndTrigger.EquipCard || EndTrigger == FocusAdviceEndTrigger.PlayCard
                        || EndTrigger == FocusAdviceEndTrigger.EquipAnyTwoCards)
                        MonoBehaviourSingleton<PlayerInput>.Instance.SetPlayCardInputEnabled(false);
                    else if (EndTrigger == FocusAdviceEndTrigger.ChooseQuestAction)
                         MonoBehaviourSingleton<PlayerInput>.Instance.SetDialogInteractionEnabled(false);
                }
                else
                {
                    // The None trigger is time-based only: it waits Duration seconds, then clears
                    // the panel itself.
                    yield return new WaitForSeconds(Duration);
                    this.ResetFocusPanel();
                    // The Seqeunce handles clicking prologue engine to continue
                }
            }

            /// <summary>
            /// Hides the prompt, removes the temporary highlights, and turns off darkening if this
            /// step turned it on.
            /// </summary>
            private void ResetFocusPanel()
            {
                 MonoBehaviourSingleton<UIFocusPanel>.Instance.HidePrompt();

                // remove all object highlights that were temporary
                List<UIPrologueElement> objectsToClear = new List<UIPrologueElement>();
                // For example, with Temp = {A, B} and Persistent = {B}, only element A is
                // unhighlighted.
                for(int i = 0; i < TempFocusElementKeys.Length; i++)
                {
                    // String equality on the keys decides persistence. It is compared by key, not
                    // by element.
                    if (!System.Array.Exists<string>(PersistentFocusElementKeys, (s) => { return TempFocusElementKeys[i].Equals(s); }))
                    {
                        UIPrologueElement focusElement = MonoBehaviourSingleton<PrologueMenuController>.Instance.GetUIPrologueElement(TempFocusElementKeys[i]);
                        if (focusElement != null)
                        {
                            objectsToClear.Add(focusElement);

                        }
                    }
                }
                // The unhighlight list may be empty, for instance when every temporary key is also
                // persistent.
                MonoBehaviourSingleton<UIFocusPanel>.Instance.UnhighlightObjects(objectsToClear);
                // Darkening is switched off with the Full type, whatever DarkeningType was used
                // when it was switched on.
                if (DarkenForDuration)
                    MonoBehaviourSingleton<UIFocusPanel>.Instance.SetDarkeningEnabled(false, FocusDarkeningType.Full);
               
            }

            // used by focus advice that has play card or equip card end trigger and needs a resource or card
            private IEnumerator ResolveRefillForCardPlay()
            {
                // Does nothing unless the end trigger needs the player to play or equip
                // EndTriggerCard.
                if (EndTrigger == FocusAdviceEndTrigger.EquipCard || EndTrigger == FocusAdviceEndTrigger.PlayCard)
                {
                    bool showGiveCardsAdvisor = false;
                    Card cardToPlay = Game.Instance.LocalPlayer.Cards.Find(c => c.AssetId == EndTriggerCard);

                    // Check if player does not have that card in their hand
                    // give it to them as a prologue card
                    if (cardToPlay == null)
                    {
                        // If the hand lacks the card, a temporary copy with a fresh instance id is
                        // added from the Prologue source, and the card advisor is flagged.
                        cardToPlay = Game.Instance.DeckManager.CreateTemporaryCard(EndTriggerCard, Game.Instance.GenerateInstanceId());
                        Game.Instance.LocalPlayer.AddCard(cardToPlay, CardSource.Prologue, CardDisplayState.Idle);
                        showGiveCardsAdvisor = true;
                    }

                    bool showGiveResourcesAdvisor = false;
                    if (cardToPlay != null)
                    {
                        Hero heroState = Game.Instance.LocalPlayer.Hero;
                        // When the hero cannot pay, the cost stat is raised by the difference. For
                        // example, a cost of 3 against a current value of 1 adds 2, leaving
                        // exactly 3.
                        if (!cardToPlay.CanAfford(heroState))
                        {
                            heroState.CreatureStats.ChangeStatRelative(cardToPlay.Cost.StatsType,
                                 cardToPlay.GetCurrentCostValue(heroState) - heroState.CreatureStats.GetStat(cardToPlay.Cost.StatsType),
                                 CreatureHealthChangeSource.None, CreatureResourceChangeSource.None, null);
                            showGiveResourcesAdvisor = true;
                        }
                    }

                    // An advisor message is shown only when a card or resources were actually
                    // handed out.
                    if (showGiveCardsAdvisor || showGiveResourcesAdvisor)
                    {
                        PrologueAsset prologueAsset = ArmelloUnity_GameDatabaseExtensions.GetPrologueAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, Game.Instance.PrologueConfig.PrologueAct);
                        string adviceText;
                        // The card advice takes precedence. When both a card and resources were
                        // given, only RefillCardAdvice is used, though the stat name is still
                        // filled in below.
                        if (showGiveCardsAdvisor)
                        {
                            adviceText = prologueAsset.RefillCardAdvice;
                        }
                        else
                        {
                            adviceText = prologueAsset.RefillResourcesAdvice;
                        }
                        string displayText = MonoBehaviourSingleton<StringTable>.Instance.GetText(adviceText);
                        string cardName = cardToPlay.GetLocalizedName();
                        // Replaces the card placeholder with the localized card name; the stat
                        // placeholder is filled only in the resource case.
                        displayText = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(displayText,
                            StringTable.ReplacementKey.card, cardName);
                        if (showGiveResourcesAdvisor)
                        {
                            string statName = cardToPlay.Cost.StatsType.ToLocalizedString();
                            displayText = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(displayText,
                                StringTable.ReplacementKey.stat_type, statName);
                        }

                        // The advisor gets its own transaction, and the coroutine waits frame by
                        // frame until the advisor completes it.
                        SimpleTransaction advisorTransaction = SimpleTransaction.Create(null);
                        MonoBehaviourSingleton<PrologueMenuController>.Instance.ShowAdvisor(displayText,
                            prologueAsset.DefaultAdvisorSpriteAtlas, prologueAsset.DefaultAdvisorSprite,
                            PrologueAdvisorSide.Left, advisorTransaction);
                        while (!advisorTransaction.Completed)
                        {
                            yield return null;
                        }
                    }
                }
            }
        }

    
    #endregion // Focus Advice
}
