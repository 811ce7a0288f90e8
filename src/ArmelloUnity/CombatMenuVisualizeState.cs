/*
 * Shows the setup phase of a combat: as the engine applies cards, loadout items, special statuses
 * and rot to each side's dice roll, this state animates them onto two panels and sends dice to or
 * from the matching screen position. While entered, it registers handlers for DiceRollConfig
 * messages, and each handler accepts its transaction and completes it once the animation ends.
 * Cards and talent icons sit in per-side lists, and the last entry in each list is where later
 * dice animations start. On SetupFinished the cards slide away, the transaction given through
 * SetOnCompleteTransaction is completed and IsCompleted turns true. Transactions must be set
 * before StateEnter and StateExit to take effect.
 */
using System;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using System.Collections.Generic;
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Only listens for combat messages between StateEnter and StateExit, when the register holds
    /// its handlers.
    /// </summary>
    public class CombatMenuVisualizeState : BaseState
    {
        /// <summary>
        /// Notifications this state sends to outside listeners. Each carries a SimpleTransaction; a
        /// listener that accepts it can hold the visualization until it completes the transaction
        /// itself.
        /// </summary>
        public class Message
        {
            public class ReadyToVisualize : IMessage<ReadyToVisualize, SimpleTransaction> { }
            public class LoadoutVisualizationComplete : IMessage<LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction> { }
            public class CardVisualizationComplete : IMessage<CardVisualizationComplete, Card, SimpleTransaction> { }
            public class RotBattleVisualizationStart : IMessage<RotBattleVisualizationStart, SimpleTransaction> { }
            public class RotBattleVisualizationComplete : IMessage<RotBattleVisualizationComplete, SimpleTransaction> { }
        }

        public GameObject LeftPanel;
        public GameObject RightPanel;
        /// <summary>
        /// Given to the left dice grid's flick listener when the primary combatant belongs to the
        /// local player, so that player can flick-roll.
        /// </summary>
        public DiceFlickArrow DiceFlickArrow;
        public LeanTweenType CardTweenType;

        /// <summary>
        /// World positions that Fight, Wits and Spirit dice fly from or to, chosen in
        /// GetPositionForSource by dice source and side.
        /// </summary>
        public Transform PlayerFightStatPosition;
        public Transform PlayerWitsStatPosition;
        public Transform PlayerSpiritStatPosition;
        public Transform PlayerRotStatPosition;
        public Transform OpponentFightStatPosition;
        public Transform OpponentWitsStatPosition;
        public Transform OpponentSpiritStatPosition;
        public Transform OpponentRotStatPosition;

        /// <summary>
        /// The prefab must carry a UIBuffSpriteController with a Label, a child named "Label" and a
        /// UIParticleSystemController child, because the rot methods look all three up without null
        /// checks.
        /// </summary>
        public GameObject RotCommsPrefab;
        /// <summary>
        /// Rot icons arrive at the initial scale, grow or shrink to the winner or loser scale, and
        /// the surviving winner ends at the final scale.
        /// </summary>
        public float RotCommsInitialScale;
        public float RotCommsWinnerScale;
        public float RotCommsLoserScale;
        public float RotCommsFinalScale;
        public Color RotCommsWinnerTextColour;
        public Color RotCommsLoserTextColour;
        public float RotCommsTweenDuration;

        /// <summary>
        /// Optional; when set, it plays once for each card that slides in or is dismissed.
        /// </summary>
        [SerializeField] private FMODAudioEvent _cardMovementAudioEvent;

        /// <summary>
        /// Left-side items start at this local x and right-side items at its negation, so both
        /// slide in from beyond their panel edges; dismissed cards slide back to the same x.
        /// </summary>
        public int OffscreenXValue = -200;
        /// <summary>
        /// With the defaults, left cards land at x 320 for odd counts and 290 for even counts, and
        /// right cards at -320 and -290. Each new card sits 30 units lower than the previous one,
        /// starting at y 120.
        /// </summary>
        public int HorizontalCardPadding = 320;
        public int EvenCardsHorizontalOffset = -30;
        public int TopCardVerticalPadding = 120;
        public int VerticalCardOffset = -30;
        /// <summary>
        /// Talent icons fill rows of TalentColumnCount columns, 35 units apart. Left rows grow to
        /// the left by the negative offset and right rows grow to the right by its negation.
        /// </summary>
        public int HorizontalTalentOffset = -35;
        public int VerticalTalentOffset = -35;
        public int TalentColumnCount = 6;
        public float CardScale = 0.5f;
        public float CardTweenDuration = 0.3f;

        /// <summary>
        /// Fallback origin for dice whose source has no on-screen element.
        /// </summary>
        public Vector3 OffScreenPosition = new Vector3(100f, 0f, 0f);

        /// <summary>
        /// Kept in arrival order. GetPositionForSource treats the last card in each list as the
        /// source of Card dice.
        /// </summary>
        private List<UICardController> _uiCardsLeft = new List<UICardController>();
        private List<UICardController> _uiCardsRight = new List<UICardController>();

        /// <summary>
        /// Also kept in arrival order. The last entry is the active slot used for rot, loadout and
        /// status dice and by CompleteRotVisualization.
        /// </summary>
        private List<UIBuffSpriteController> _talentSpritesLeft = new List<UIBuffSpriteController>();
        private List<UIBuffSpriteController> _talentSpritesRight = new List<UIBuffSpriteController>();

        /// <summary>
        /// Each card's panel depth is 10 + 3 × its index (10, 13, 16, …), so later cards draw above
        /// earlier ones.
        /// </summary>
        private int _firstCardDepth = 10;
        private int _perCardDepthOffset = 3;

        private CombatMenu _combatMenu;
        /// <summary>
        /// Optional. Sent with ReadyToVisualize at the end of StateEnter and cleared on StateExit.
        /// </summary>
        private SimpleTransaction _onReadyTransaction;
        /// <summary>
        /// Accepted when set and completed once SetupFinished has dismissed all cards, then dropped
        /// so it cannot complete twice.
        /// </summary>
        private SimpleTransaction _onCompleteTransaction;
        /// <summary>
        /// Reset to false on every StateEnter and set true only at the end of
        /// SetupFinishedCoroutine.
        /// </summary>
        private bool _completed;

        private MessageRegister _messageRegister;

        protected void Awake()
        {
            // Both panels are needed: CreateUICard parents cards to them with no null check.
            Log.Assert(LeftPanel != null, "Please set the left panel");
            Log.Assert(RightPanel != null, "Please set the right panel");
            _combatMenu = GetComponent<CombatMenu>();
            _messageRegister = new MessageRegister();
        }

        void OnDestroy()
        {
            // Clears handlers here too, so a component destroyed while still in this state does
            // not stay subscribed.
            _messageRegister.Clear();
        }

        public override void StateEnter()
        {
            // Handlers are added on every entry and removed in StateExit, so each message reaches
            // this state only while it is active.
            _messageRegister.Add<DiceRollConfig.Message.AddDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>(AddDice);
            _messageRegister.Add<DiceRollConfig.Message.RemoveDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>(RemoveDice);
            _messageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(ResolveExtraLockedDice);
            _messageRegister.Add<DiceRollConfig.Message.ApplyCard, Creature, Card, CombatantType, SimpleTransaction>(VisualizeCard);
            _messageRegister.Add<DiceRollConfig.Message.ApplyLoadoutItem, LoadoutItem, CombatantType, SimpleTransaction>(VisualizeLoadoutItem);
            _messageRegister.Add<DiceRollConfig.Message.ApplySpecialStatus, SpecialStatus, CombatantType, SimpleTransaction>(VisualizeSpecialStatus);
            _messageRegister.Add<DiceRollConfig.Message.VisualizeRot, int, int, SimpleTransaction>(VisualizeRot);
            _messageRegister.Add<DiceRollConfig.Message.CompleteRotVisualization, int, int, SimpleTransaction>(CompleteRotVisualization);
            _messageRegister.Add<DiceRollConfig.Message.SetupFinished>(SetupFinished);

            _completed = false;

            // Primary is always the left side and secondary the right. DetermineCombatant and the
            // rest of the file rely on this mapping.
            Creature firstCombatant = Game.Instance.Combat.GetPrimaryCombatant();
            DiceController.Instance.SetupSideData(Side.Left, firstCombatant);

            Creature secondCombatant = Game.Instance.Combat.GetSecondaryCombatant();
            DiceController.Instance.SetupSideData(Side.Right, secondCombatant);

            DiceController.Instance.Enable();

            // The dice sides must be set up and enabled first, because SetupDiceRoll reads each
            // side's grid from DiceController.
            SetupDiceRoll();

            if (_onReadyTransaction != null)
            {
                IMessage<Message.ReadyToVisualize, SimpleTransaction>.Send(_onReadyTransaction);
                // If no listener accepted ReadyToVisualize, the transaction is completed at once,
                // so whoever waits on it is never stalled.
                if (!_onReadyTransaction.Accepted)
                {
                    _onReadyTransaction.AcceptAndComplete();
                }
            }
        }

        public override void StateExit()
        {
            // Unregister messages
            _messageRegister.Clear();

            // Clear up card lists
            _uiCardsLeft.Clear();
            _uiCardsRight.Clear();

            _talentSpritesLeft.Clear();
            _talentSpritesRight.Clear();

            // Only the on-ready transaction is cleared here; the on-complete one is dropped by
            // SetupFinishedCoroutine after use.
            _onReadyTransaction = null;
        }

        public override void Abort()
        {
            base.Abort();
            // Stops every animation coroutine this component started, including the ones waiting
            // on tweens or transactions.
            StopAllCoroutines();
        }

        public bool IsCompleted()
        {
            return _completed;
        }

        /// <summary>
        /// Accepts before starting the coroutine, so the sender waits for the coroutine's
        /// completion instead of treating the card as done.
        /// </summary>
        private void VisualizeCard(Creature creature, Card card, CombatantType cardCombatant,
            SimpleTransaction visualizeStatusTransaction)
        {
            visualizeStatusTransaction.Accept();
            StartCoroutine(VisualizeCardCoroutine(creature, card, cardCombatant, visualizeStatusTransaction));
        }

        private IEnumerator VisualizeCardCoroutine(Creature creature, Card card, CombatantType cardCombatant, SimpleTransaction visualizeCardTransaction)
        {
            bool shouldCreateNewCard = true;

            List<UICardController> uiCardsToCheck = cardCombatant == CombatantType.PrimaryCombatant
                ? _uiCardsLeft
                : _uiCardsRight;

            // When the same card arrives twice in a row for one side, no second card is built; the
            // coroutine waits one tween duration instead, to keep the same timing.
            if (uiCardsToCheck.Count > 0 && uiCardsToCheck[uiCardsToCheck.Count - 1].Card == card)
            {
                shouldCreateNewCard = false;
            }

            if (shouldCreateNewCard)
            {
                // CreateUICard adds the card to its list before the target x is worked out, so
                // Count already includes it: the first card has Count 1, which is odd, and gets no
                // even offset.
                UICardController uiCard = CreateUICard(creature, card, cardCombatant);

                bool isComplete = false;
                
                int xLoc;
                if (cardCombatant == CombatantType.PrimaryCombatant)
                {
                    xLoc = HorizontalCardPadding + (_uiCardsLeft.Count % 2 == 0 ? EvenCardsHorizontalOffset : 0);
                }
                else
                {
                    xLoc = -HorizontalCardPadding + (_uiCardsRight.Count % 2 == 0 ? -EvenCardsHorizontalOffset : 0);
                }

                LeanTween
                    .moveLocalX(uiCard.gameObject, xLoc, CardTweenDuration)
                    .setEase(CardTweenType)
                    .setOnComplete(() => { isComplete = true; });

                if (_cardMovementAudioEvent != null)
                {
                    _cardMovementAudioEvent.PlayOneShot();
                }

                // Returns control each frame until the LeanTween completion callback sets the
                // flag.
                while (!isComplete)
                {
                    yield return null;
                }
            }
            else
            {
                yield return new WaitForSeconds(CardTweenDuration);
            }

            // Wraps the outer transaction's Complete. Any listener that accepts
            // CardVisualizationComplete can delay completion of this card's visualization until it
            // completes the wrapper.
            SimpleTransaction cardCompletedInterruptTransaction = SimpleTransaction.Create(visualizeCardTransaction.Complete);

            IMessage<Message.CardVisualizationComplete, Card, SimpleTransaction>.Send(card, cardCompletedInterruptTransaction);

            if (!cardCompletedInterruptTransaction.Accepted)
            {
                cardCompletedInterruptTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Builds the card disabled on the encounter layer, places it off-screen on its side's
        /// panel, and sets its height and depth from the number of cards already there.
        /// </summary>
        private UICardController CreateUICard(Creature creature, Card card, CombatantType cardCombatant)
        {
            UICardController uiCard = UICardController.Create(card, creature, true);
            uiCard.SetLayer(CardLayer.Encounter);
            uiCard.StateMachine.ChangeState<CardDisabledState>();

            // In the prologue, the card registers under a key built from its asset id so prologue
            // steps can find it.
            if (Game.Instance.IsPrologue)
            {
                UIPrologueElement uiPrologueElement = uiCard.GetComponent<UIPrologueElement>();
                if (uiPrologueElement != null)
                {
                    uiPrologueElement.Register(string.Format("ENCOUNTER_CARD_{0}", card.AssetIdString));
                }
            }

            if (cardCombatant == CombatantType.PrimaryCombatant)
            {
                uiCard.transform.parent = LeftPanel.transform;
                // Uses the count before Add, so with the defaults the first card sits at y 120 and
                // the third at y 60.
                uiCard.transform.localPosition = new Vector3(OffscreenXValue, TopCardVerticalPadding + VerticalCardOffset * _uiCardsLeft.Count, 0);
                uiCard.UpdatePanelDepth(_firstCardDepth + _uiCardsLeft.Count * _perCardDepthOffset);
                _uiCardsLeft.Add(uiCard);
            }
            else
            {
                uiCard.transform.parent = RightPanel.transform;
                uiCard.transform.localPosition = new Vector3(-OffscreenXValue, TopCardVerticalPadding + VerticalCardOffset * _uiCardsRight.Count, 0);
                uiCard.UpdatePanelDepth(_firstCardDepth + _uiCardsRight.Count * _perCardDepthOffset);
                _uiCardsRight.Add(uiCard);
            }

            uiCard.transform.localScale = Vector3.one * CardScale;
            return uiCard;
        }

        /// <summary>
        /// Accepted at once. The outer transaction completes only after the icon has slid in and
        /// the LoadoutVisualizationComplete interrupt has been completed.
        /// </summary>
        private void VisualizeLoadoutItem(LoadoutItem loadoutItem, CombatantType combatant,
            SimpleTransaction visualizeTalentTransaction)
        {
            visualizeTalentTransaction.Accept();

            UIBuffSpriteController uiBuffSpriteController = 
                UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(loadoutItem.AssetId);

            if (Game.Instance.IsPrologue)
            {
                UIPrologueElement uiPrologueElement = uiBuffSpriteController.GetComponent<UIPrologueElement>();
                if (uiPrologueElement != null)
                {
                    uiPrologueElement.Register(string.Format("LOADOUTITEM_{0}", loadoutItem.AssetIdString));
                }
            }

            // Wraps the outer Complete, so a listener that accepts LoadoutVisualizationComplete
            // can hold the loadout step open.
            SimpleTransaction loadoutItemCompletedInterruptTransaction = SimpleTransaction.Create(visualizeTalentTransaction.Complete);

            // Passed to VisualizeTalentCoroutine, whose final Complete runs this body: send the
            // completion notice, then auto-complete it if no one accepted.
            SimpleTransaction onCompleteTransaction = 
                SimpleTransaction.Create(() =>
                {
                    IMessage<Message.LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction>.Send(loadoutItem,
                        loadoutItemCompletedInterruptTransaction);

                    if (!loadoutItemCompletedInterruptTransaction.Accepted)
                    {
                        loadoutItemCompletedInterruptTransaction.AcceptAndComplete();
                    }
                });
            // Accepted here because the coroutine only calls Complete on the transaction it is
            // given.
            onCompleteTransaction.Accept();

            StartCoroutine(VisualizeTalentCoroutine(uiBuffSpriteController, combatant, onCompleteTransaction));
        }

        /// <summary>
        /// Same slide-in as a loadout item, but the caller's transaction is completed as soon as
        /// the icon arrives, with no notification sent.
        /// </summary>
        private void VisualizeSpecialStatus(SpecialStatus specialStatus, CombatantType combatant,
            SimpleTransaction visualizeSpecialStatusTransaction)
        {
            visualizeSpecialStatusTransaction.Accept();

            UIBuffSpriteController uiBuffSpriteController =
                UIBuffSpriteController.CreateSpecialStatusUIBuffSpriteController(specialStatus.Type);

            StartCoroutine(VisualizeTalentCoroutine(uiBuffSpriteController, combatant, visualizeSpecialStatusTransaction));
        }

        private void VisualizeRot(int leftRot, int rightRot, SimpleTransaction visualizeRotTransaction)
        {
            visualizeRotTransaction.Accept();
            StartCoroutine(VisualizeRotCoroutine(leftRot, rightRot, visualizeRotTransaction));
        }

        /// <summary>
        /// Accepts the given transaction and starts the slide-in; the transaction completes when
        /// the icon is in place. The icon is added to the talent list, so it becomes that side's
        /// active slot.
        /// </summary>
        private UIBuffSpriteController CreateRotIcon(CombatantType combatant, int rotVal, SimpleTransaction transaction)
        {
            transaction.Accept();
            GameObject rotIconObj = GameObject.Instantiate(RotCommsPrefab);
            UIBuffSpriteController rotIcon = rotIconObj.GetComponent<UIBuffSpriteController>();
            rotIcon.Label.text = rotVal.ToString();
            StartCoroutine(VisualizeTalentCoroutine(rotIcon, combatant, transaction, Vector3.one * RotCommsInitialScale));

            return rotIcon;
        }

        /// <summary>
        /// Winner styling: particles start, the label tints to the winner colour and the icon
        /// scales up; the transaction is accepted and completed when the scale tween ends.
        /// </summary>
        private void VisualizeWinningSideRot(UIBuffSpriteController rotIcon, SimpleTransaction transaction)
        {
            rotIcon.GetComponentInChildren<UIParticleSystemController>().Play();
            TweenColor.Begin(rotIcon.transform.Find("Label").gameObject, RotCommsTweenDuration, RotCommsWinnerTextColour);
            LeanTween.scale(rotIcon.gameObject, Vector3.one * RotCommsWinnerScale, RotCommsTweenDuration)
                .setOnComplete(() => { transaction.AcceptAndComplete(); });
        }

        /// <summary>
        /// Loser styling: the same as the winner, without particles, using the loser colour and
        /// scale.
        /// </summary>
        private void VisualizeLosingSideRot(UIBuffSpriteController rotIcon, SimpleTransaction transaction)
        {
            TweenColor.Begin(rotIcon.transform.Find("Label").gameObject, RotCommsTweenDuration, RotCommsLoserTextColour);
            LeanTween.scale(rotIcon.gameObject, Vector3.one * RotCommsLoserScale, RotCommsTweenDuration)
                .setOnComplete(() => { transaction.AcceptAndComplete(); });
        }

        /// <summary>
        /// Runs the rot battle in strict order: label shown, left icon in, right icon in, start
        /// notice, winner and loser styling, complete notice. Only then is the caller's transaction
        /// completed.
        /// </summary>
        private IEnumerator VisualizeRotCoroutine(int leftRot, int rightRot, SimpleTransaction visualizeRotTransaction)
        {
            _combatMenu.RotBattleLabel.SetActive(true);
            _combatMenu.RotBattleLabel.BroadcastMessage("OnShow");

            SimpleTransaction rotCommsTransactionLeft = SimpleTransaction.Create();
            UIBuffSpriteController rotIconLeft =
                CreateRotIcon(CombatantType.PrimaryCombatant, leftRot, rotCommsTransactionLeft);

            UIPrologueElement uiPrologueElementLeft = rotIconLeft.GetComponent<UIPrologueElement>();
            if (uiPrologueElementLeft != null)
            {
                uiPrologueElementLeft.Register("ROT_BATTLE_ICON_LEFT");
            }

            // The right icon waits for the left one to finish, so the two rot icons arrive one
            // after the other.
            while (!rotCommsTransactionLeft.Completed)
            {
                yield return null;
            }

            SimpleTransaction rotCommsTransactionRight = SimpleTransaction.Create();
            UIBuffSpriteController rotIconRight =
                CreateRotIcon(CombatantType.SecondaryCombatant, rightRot, rotCommsTransactionRight);

            UIPrologueElement uiPrologueElementRight = rotIconRight.GetComponent<UIPrologueElement>();
            if (uiPrologueElementRight != null)
            {
                uiPrologueElementRight.Register("ROT_BATTLE_ICON_RIGHT");
            }

            while (!rotCommsTransactionRight.Completed)
            {
                yield return null;
            }

            SimpleTransaction rotBattleStartTransaction = SimpleTransaction.Create();
            IMessage<Message.RotBattleVisualizationStart, SimpleTransaction>.Send(rotBattleStartTransaction, LogTag.GameplayVisualization);
            // Waits only if a listener accepted the notice; with no listener, Accepted stays false
            // and the battle goes ahead at once.
            while (rotBattleStartTransaction.Accepted && !rotBattleStartTransaction.Completed)
            {
                yield return null;
            }

            SimpleTransaction leftRotTransaction = SimpleTransaction.Create();
            SimpleTransaction rightRotTransaction = SimpleTransaction.Create();

            // Larger rot wins. On a tie, for example 2 and 2, both icons get loser styling and
            // neither plays particles.
            if (leftRot > rightRot)
            {
                VisualizeWinningSideRot(rotIconLeft, leftRotTransaction);
                VisualizeLosingSideRot(rotIconRight, rightRotTransaction);
            }
            else if (rightRot > leftRot)
            {
                VisualizeWinningSideRot(rotIconRight, rightRotTransaction);
                VisualizeLosingSideRot(rotIconLeft, leftRotTransaction);
            }
            else
            {
                VisualizeLosingSideRot(rotIconLeft, leftRotTransaction);
                VisualizeLosingSideRot(rotIconRight, rightRotTransaction);
            }

            // Both tweens run together; waiting on left then right ends only after both have
            // finished.
            while(!leftRotTransaction.Completed)
            {
                yield return null;
            }

            while(!rightRotTransaction.Completed)
            {
                yield return null;
            }

            SimpleTransaction rotBattleCompleteTransaction = SimpleTransaction.Create();
            IMessage<Message.RotBattleVisualizationComplete, SimpleTransaction>.Send(rotBattleCompleteTransaction, LogTag.GameplayVisualization);
            while (rotBattleCompleteTransaction.Accepted && !rotBattleCompleteTransaction.Completed)
            {
                yield return null;
            }

            // The icons stay on screen after this; CompleteRotVisualization later removes the
            // loser.
            visualizeRotTransaction.Complete();
        }

        /// <summary>
        /// Expects each side's last talent sprite to be its rot icon from VisualizeRot. An empty
        /// list makes GetActiveTalentSlot throw. The winner stays, with particles stopped, label
        /// faded and the icon at the final scale; the loser fades out, is removed from its list and
        /// destroyed.
        /// </summary>
        private void CompleteRotVisualization(int leftRot, int rightRot, SimpleTransaction completeRotVisualizationTransaction)
        {
            completeRotVisualizationTransaction.Accept();

            UIBuffSpriteController rotIconLeft = GetActiveTalentSlot(CombatantType.PrimaryCombatant);
            UIBuffSpriteController rotIconRight = GetActiveTalentSlot(CombatantType.SecondaryCombatant);

            // The transaction is completed from the loser's fade callback, after the loser's icon
            // is destroyed.
            if (leftRot > rightRot)
            {
                rotIconLeft.GetComponentInChildren<UIParticleSystemController>().Stop();
                TweenAlpha.Begin(rotIconLeft.transform.Find("Label").gameObject, RotCommsTweenDuration, 0f);
                LeanTween.scale(rotIconLeft.gameObject, Vector3.one * RotCommsFinalScale, RotCommsTweenDuration);

                TweenColor.Begin(rotIconRight.gameObject, RotCommsTweenDuration, Color.clear)
                    .SetOnFinished(new EventDelegate.Callback(() =>
                    {
                        _talentSpritesRight.Remove(rotIconRight);
                        GameObject.Destroy(rotIconRight.gameObject);
                        completeRotVisualizationTransaction.Complete();
                    }));
            }
            else if (rightRot > leftRot)
            {
                rotIconRight.GetComponentInChildren<UIParticleSystemController>().Stop();
                TweenAlpha.Begin(rotIconRight.transform.Find("Label").gameObject, RotCommsTweenDuration, 0f);
                LeanTween.scale(rotIconRight.gameObject, Vector3.one * RotCommsFinalScale, RotCommsTweenDuration);

                TweenAlpha.Begin(rotIconLeft.gameObject, RotCommsTweenDuration, 0f)
                    .SetOnFinished(new EventDelegate.Callback(() =>
                    {
                        _talentSpritesLeft.Remove(rotIconLeft);
                        GameObject.Destroy(rotIconLeft.gameObject);
                        completeRotVisualizationTransaction.Complete();
                    }));
            }
            else
            {
                // On a tie both icons fade and are destroyed. Only the right icon's callback
                // completes the transaction; both fades have the same duration.
                TweenAlpha.Begin(rotIconLeft.gameObject, RotCommsTweenDuration, 0f)
                    .SetOnFinished(new EventDelegate.Callback(() =>
                    {
                        _talentSpritesLeft.Remove(rotIconLeft);
                        GameObject.Destroy(rotIconLeft.gameObject);
                    }));

                TweenAlpha.Begin(rotIconRight.gameObject, RotCommsTweenDuration, 0f)
                    .SetOnFinished(new EventDelegate.Callback(() =>
                    {
                        _talentSpritesRight.Remove(rotIconRight);
                        GameObject.Destroy(rotIconRight.gameObject);
                        completeRotVisualizationTransaction.Complete();
                    }));
            }
        }

        /// <summary>
        /// Parents the icon to its side's talent panel at the off-screen x, matches that panel's
        /// layer so it renders with it, and adds it to the side's list.
        /// </summary>
        private void PositionTalentIcon(UIBuffSpriteController talentSprite, CombatantType combatant, int row, Vector3 iconScale)
        {
            // Rows stack downwards with the default -35, for example row 2 at y -70.
            int yLoc = VerticalTalentOffset * row;

            if (combatant == CombatantType.PrimaryCombatant)
            {
                talentSprite.transform.parent = _combatMenu.LeftTalentPanel.transform;
                talentSprite.transform.localPosition = new Vector3(OffscreenXValue, yLoc, 0f);
                NGUITools.SetLayer(talentSprite.gameObject, _combatMenu.LeftTalentPanel.layer);
                _talentSpritesLeft.Add(talentSprite);
            }
            else
            {
                talentSprite.transform.parent = _combatMenu.RightTalentPanel.transform;
                talentSprite.transform.localPosition = new Vector3(-OffscreenXValue, yLoc, 0f);
                NGUITools.SetLayer(talentSprite.gameObject, _combatMenu.RightTalentPanel.layer);
                _talentSpritesRight.Add(talentSprite);
            }

            talentSprite.transform.localScale = iconScale;
        }

        /// <summary>
        /// Callers that pass no scale get Vector3.zero, and that value is turned into Vector3.one,
        /// so an explicit zero scale cannot be requested.
        /// </summary>
        private IEnumerator VisualizeTalentCoroutine(UIBuffSpriteController talentIcon, CombatantType combatant, SimpleTransaction visualizeTalentTransaction, Vector3 iconScale = default(Vector3))
        {
            if (iconScale == default(Vector3))
            {
                iconScale = Vector3.one;
            }

            bool isComplete = false;

            // Row and column come from the count before PositionTalentIcon adds this icon. With 6
            // columns the seventh icon, count 6, goes to row 1, column 0, x 0.
            int row, col, xLoc;
            if (combatant == CombatantType.PrimaryCombatant)
            {
                row = _talentSpritesLeft.Count / TalentColumnCount;
                col = _talentSpritesLeft.Count % TalentColumnCount;
                xLoc = HorizontalTalentOffset * col;
            }
            else
            {
                row = _talentSpritesRight.Count / TalentColumnCount;
                col = _talentSpritesRight.Count % TalentColumnCount;
                // Mirrored for the right panel: column 2 lands at x 70 there and at -70 on the
                // left.
                xLoc = -(HorizontalTalentOffset * col);
            }

            PositionTalentIcon(talentIcon, combatant, row, iconScale);
            LeanTween
                .moveLocalX(talentIcon.gameObject, xLoc, CardTweenDuration)
                .setEase(CardTweenType)
                .setOnComplete(() => { isComplete = true; });

            while (!isComplete)
            {
                yield return null;
            }

            // Only Complete is called here; each caller accepts the transaction beforehand.
            visualizeTalentTransaction.Complete();
        }

        /// <summary>
        /// Returns the most recently added sprite for the side and null for any other combatant
        /// value. The list must not be empty.
        /// </summary>
        private UIBuffSpriteController GetActiveTalentSlot(CombatantType combatant)
        {
            if (combatant == CombatantType.PrimaryCombatant)
            {
                return _talentSpritesLeft[_talentSpritesLeft.Count - 1];
            }

            if (combatant == CombatantType.SecondaryCombatant)
            {
                return _talentSpritesRight[_talentSpritesRight.Count - 1];
            }

            return null;
        }

        private Vector3 GetPositionForSource(DiceSource source, CombatantType combatant)
        {
            switch (source)
            {
                case DiceSource.Fight:
                    return combatant == CombatantType.PrimaryCombatant ? PlayerFightStatPosition.position : OpponentFightStatPosition.position;
                case DiceSource.Wits:
                    return combatant == CombatantType.PrimaryCombatant ? PlayerWitsStatPosition.position : OpponentWitsStatPosition.position;
                case DiceSource.Spirit:
                    return combatant == CombatantType.PrimaryCombatant ? PlayerSpiritStatPosition.position : OpponentSpiritStatPosition.position;
                case DiceSource.Rot:
                    // Rot dice for one side start from the other side's active talent slot, which
                    // holds that side's rot icon after a rot battle.
                    return combatant == CombatantType.PrimaryCombatant ? GetActiveTalentSlot(CombatantType.SecondaryCombatant).transform.position : GetActiveTalentSlot(CombatantType.PrimaryCombatant).transform.position;
                case DiceSource.Card:
                    // Card dice start from the side's most recent card, so at least one card must
                    // already be shown on that side.
                    return combatant == CombatantType.PrimaryCombatant ? _uiCardsLeft[_uiCardsLeft.Count - 1].transform.position : _uiCardsRight[_uiCardsRight.Count - 1].transform.position;
                case DiceSource.LoadoutItem:
                case DiceSource.SpecialStatus:
                    return GetActiveTalentSlot(combatant).transform.position;
                default:
                    return OffScreenPosition;
            }
        }

        /// <summary>
        /// The pile that gets the dice belongs to the creature that owns the config, while the
        /// start position comes from sourceCombatant, so dice can fly across from the opponent's
        /// side.
        /// </summary>
        private void AddDice(DiceRollConfig diceConfig, CombatantType sourceCombatant, DiceSource source, int count, SimpleTransaction addDiceVisualizationTransaction)
        {
            CombatantType combatant = DetermineCombatant(diceConfig.Creature);

            // The transaction may be null; when present it is accepted and handed to
            // DiceController to complete when the dice have landed.
            if (addDiceVisualizationTransaction != null)
            {
                addDiceVisualizationTransaction.Accept();
            }

            // The die type depends on whether this client holds roll authority for the creature's
            // current roll.
            PhysicalDieType dieType = PhysicalDie.DetermineDieType(diceConfig.Creature.CurrentDiceRollConfig.IsRollAuthority);
            StartCoroutine(DiceController.Instance.AddDiceToPileCoroutine(GetPositionForSource(source, sourceCombatant), count, combatant, dieType, addDiceVisualizationTransaction));
        }

        /// <summary>
        /// Mirrors AddDice: dice leave the owner's pile towards the source position, and
        /// DiceController completes the transaction.
        /// </summary>
        private void RemoveDice(DiceRollConfig diceConfig, CombatantType sourceCombatant, DiceSource source, int count, SimpleTransaction removeDiceVisualizationTransaction)
        {
            CombatantType combatant = DetermineCombatant(diceConfig.Creature);

            if (removeDiceVisualizationTransaction != null)
            {
                removeDiceVisualizationTransaction.Accept();
            }

            DiceController.Instance.RemoveDiceFromPile(GetPositionForSource(source, sourceCombatant), count, combatant, removeDiceVisualizationTransaction);
        }

        /// <summary>
        /// Unlike the add and remove handlers, the transaction is passed on without being accepted
        /// here, and the side is taken from the creature for both the position and the pile.
        /// </summary>
        private void ResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] resolutionArray, SimpleTransaction addExtraLockedDiceTransaction)
        {
            CombatantType combatant = DetermineCombatant(creature);
            PhysicalDieType dieType = PhysicalDie.DetermineDieType(creature.CurrentDiceRollConfig.IsRollAuthority);
            DiceController.Instance.ResolveExtraLockedDice(GetPositionForSource(source, combatant), resolutionArray, combatant, dieType, addExtraLockedDiceTransaction);
        }

        /// <summary>
        /// Matches by reference against the current combat's two combatants. Any other creature
        /// logs a fatal error and falls back to the primary side.
        /// </summary>
        private CombatantType DetermineCombatant(Creature creature)
        {
            if (creature == Game.Instance.Combat.GetPrimaryCombatant())
            {
                return CombatantType.PrimaryCombatant;
            }

            if (creature == Game.Instance.Combat.GetSecondaryCombatant())
            {
                return CombatantType.SecondaryCombatant;
            }

            Log.FatalError("Creature {0} is not present in current combat.", creature);
            return CombatantType.PrimaryCombatant;
        }

        private void SetupFinished()
        {
            StartCoroutine(SetupFinishedCoroutine());
        }

        /// <summary>
        /// Starts both dismissals together so the sides animate in parallel, then waits for both
        /// before signalling completion.
        /// </summary>
        private IEnumerator SetupFinishedCoroutine()
        {
            SimpleTransaction removeCardsLeftTransaction = SimpleTransaction.Create();
            SimpleTransaction removeCardsRightTransaction = SimpleTransaction.Create();

            StartCoroutine(DismissVisualizedCards(Side.Left, _uiCardsLeft, removeCardsLeftTransaction));
            StartCoroutine(DismissVisualizedCards(Side.Right, _uiCardsRight, removeCardsRightTransaction));

            while(!removeCardsLeftTransaction.Completed)
            {
                yield return null;
            }

            while(!removeCardsRightTransaction.Completed)
            {
                yield return null;
            }

            // Completed once and then cleared, so a second SetupFinished in the same state would
            // not complete it again.
            if (_onCompleteTransaction != null)
            {
                _onCompleteTransaction.Complete();
                _onCompleteTransaction = null;
            }

            _completed = true;
        }

        /// <summary>
        /// Slides each card back off-screen, destroying it when its tween ends, and starts the
        /// cards half a tween apart. The list itself is left as is; StateExit clears it.
        /// </summary>
        private IEnumerator DismissVisualizedCards(Side side, List<UICardController> uiCards, SimpleTransaction transaction)
        {
            transaction.Accept();

            foreach (UICardController uiCard in uiCards)
            {
                LeanTween
                    .moveLocalX(uiCard.gameObject, side == Side.Left ? OffscreenXValue : -OffscreenXValue, CardTweenDuration)
                    .setOnComplete(o => { GameObject.Destroy((GameObject)o); }, uiCard.gameObject);

                if (_cardMovementAudioEvent != null)
                {
                    _cardMovementAudioEvent.PlayOneShot();
                }

                yield return new WaitForSeconds(CardTweenDuration / 2 /* Offset this so the animation doesn't just look like they're moving in unison */);
            }

            // With the defaults the transaction completes 0.15 s after the last card starts its
            // 0.3 s slide.
            transaction.Complete();
        }

        /// <summary>
        /// Picks who rolls each side. The left side uses the flick listener when its creature
        /// belongs to the local player; otherwise, and always on the right, it uses the automatic
        /// roller when this client has roll authority and the remote roller when it does not.
        /// </summary>
        private void SetupDiceRoll()
        {
            DiceGrid leftSideDiceGrid = DiceController.Instance.SideGridSet(Side.Left).Unresolved;
            Creature leftSidePlayer = Game.Instance.Combat.GetPrimaryCombatant();
            if (Game.Instance.IsLocalPlayer(leftSidePlayer.TurnTakerId))
            {
                DiceFlickListener flickListener = leftSideDiceGrid.GetComponent<DiceFlickListener>();
                flickListener.Arrow = DiceFlickArrow;
                DiceController.Instance.PrepareRoll(Side.Left, leftSidePlayer.CurrentDiceRollConfig, flickListener, true);
            }
            else
            {
                if (leftSidePlayer.CurrentDiceRollConfig.IsRollAuthority)
                {
                    DiceController.Instance.PrepareRoll(Side.Left, leftSidePlayer.CurrentDiceRollConfig, leftSideDiceGrid.GetComponent<AutomaticDiceRoller>(), true);
                }
                else
                {
                    DiceController.Instance.PrepareRoll(Side.Left, leftSidePlayer.CurrentDiceRollConfig, leftSideDiceGrid.GetComponent<RemoteDiceRoller>(), true);
                }
            }

            DiceGrid rightSideDiceGrid = DiceController.Instance.SideGridSet(Side.Right).Unresolved;
            Creature rightSidePlayer = Game.Instance.Combat.GetSecondaryCombatant();
            if (rightSidePlayer.CurrentDiceRollConfig.IsRollAuthority)
            {
                DiceController.Instance.PrepareRoll(Side.Right, rightSidePlayer.CurrentDiceRollConfig, rightSideDiceGrid.GetComponent<AutomaticDiceRoller>(), true);
            }
            else
            {
                DiceController.Instance.PrepareRoll(Side.Right, rightSidePlayer.CurrentDiceRollConfig, rightSideDiceGrid.GetComponent<RemoteDiceRoller>(), true);
            }
        }

        /// <summary>
        /// Must be called before StateEnter to take effect; it is used and then cleared within that
        /// entry.
        /// </summary>
        public void SetOnReadyTransaction(SimpleTransaction onReadyTransaction)
        {
            _onReadyTransaction = onReadyTransaction;
        }

        /// <summary>
        /// Accepted immediately, so whoever created it waits until SetupFinishedCoroutine completes
        /// it. A null argument would throw here.
        /// </summary>
        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            _onCompleteTransaction = onCompleteTransaction;
            _onCompleteTransaction.Accept();
        }
    }
}
