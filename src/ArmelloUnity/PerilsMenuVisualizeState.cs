/*
 * Shows the setup of a peril dice roll as the engine reports it. On entering the state it
 * subscribes to dice-roll configuration messages, binds the left dice side to the challenging
 * player's creature and prepares the roll with a flick, automatic or remote roller. Each card,
 * loadout item or dice message brings a transaction that is accepted, then an animation, mostly
 * run as a coroutine, and the transaction is completed when the animation and any follow-up
 * listener finish. Cards and loadout icons go into per-side lists: their counts set each new
 * element's position and depth, and their last entries are where added or removed dice fly from.
 * When setup finishes, the cards slide off and are destroyed, and then the transaction given to
 * SetOnCompleteTransaction is completed.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// This state visualizes the results of the engine for the Peril Menu.
    /// </summary>
    public class PerilsMenuVisualizeState : BaseState
    {
        #region SerializedFields
        public GameObject LeftPanel;
        public GameObject RightPanel;
        public DiceFlickArrow DiceFlickArrow;
        public Transform PlayerWitsStatPosition;
        public Transform PlayerSpiritStatPosition;
        public GameObject LoadoutItemBonusPrefab;
        #endregion

        #region Fields
        /// <summary>
        /// Set and accepted by SetOnCompleteTransaction, then completed and cleared once the cards
        /// have been dismissed; if it was never set, finishing setup completes nothing.
        /// </summary>
        private SimpleTransaction _onCompleteTransaction;
        /// <summary>
        /// Primary combatant's cards in arrival order; the count sets each new card's row, depth
        /// and stagger, and the last entry is the dice origin for DiceSource.Card.
        /// </summary>
        private readonly List<UICardController> _uiCardsLeft = new List<UICardController>();
        /// <summary>
        /// Same as the left list but for the other combatant, whose cards sit on the right panel.
        /// </summary>
        private readonly List<UICardController> _uiCardsRight = new List<UICardController>();
        /// <summary>
        /// Loadout item icons, all placed on the left panel's talent panel; the last entry is the
        /// dice origin for LoadoutItem and SpecialStatus sources.
        /// </summary>
        private readonly List<UIBuffSpriteController> _talentSprites = new List<UIBuffSpriteController>();
        private MessageRegister _messageRegister;
        /// <summary>
        /// With the default values the first card on a side gets depth 10, the second 13 and the
        /// third 16.
        /// </summary>
        private int _firstCardDepth = 10;
        private int _perCardDepthOffset = 3;
        #endregion

        #region Visual Settings
        /// <summary>
        /// Local X where left cards and loadout icons start and where left cards slide back to;
        /// right cards use the negated value.
        /// </summary>
        public int OffscreenXValue = -900;
        /// <summary>
        /// Resting X of left cards; right cards use the negated value, so they mirror the left
        /// side.
        /// </summary>
        public int HorizontalCardPadding = -380;
        /// <summary>
        /// Added when a side's count, taken after the new card is appended, is even: left cards
        /// rest at -380, -410, -380 and right cards at 380, 410, 380.
        /// </summary>
        public int EvenCardsHorizontalOffset = -30;
        /// <summary>
        /// A card's Y is this plus VerticalCardOffset times the number of cards already on its
        /// side, so the defaults give 120, 90, 60.
        /// </summary>
        public int TopCardVerticalPadding = 120;
        public int VerticalCardOffset = -30;
        /// <summary>
        /// The icon X is this plus HorizontalTalentOffset times (count - 1), where the count
        /// includes the new icon, so icons land at -160, -230, -300.
        /// </summary>
        public int FirstTalentHorizontalPadding = -160;
        public int HorizontalTalentOffset = -70;
        public int VerticalTalentPosition = 250;
        public float CardScale = 0.5f;
        public float CardTweenDuration = 0.3f;
        /// <summary>
        /// World position that dice fly from when their source matches none of the cases in
        /// GetPositionForSource.
        /// </summary>
        public Vector3 OffScreenPosition = new Vector3(100, 0, 0);
        #endregion

        #region Core Methods
        protected void Awake()
        {
            Log.Assert(LeftPanel != null, "Please set the left panel");
            Log.Assert(RightPanel != null, "Please set the right panel");
            // Created here so that OnDestroy and StateEnter can both rely on it.
            _messageRegister = new MessageRegister();
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void StateEnter()
        {
            // These subscriptions last only while the state is active; StateExit clears them.
            _messageRegister.Add<DiceRollConfig.Message.AddDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>(AddDice);
            _messageRegister.Add<DiceRollConfig.Message.RemoveDice, DiceRollConfig, CombatantType, DiceSource, int, SimpleTransaction>(RemoveDice);
            _messageRegister.Add<DiceRollConfig.Message.ResolveExtraLockedDice, Creature, DiceSource, SymbolResolutionData[], SimpleTransaction>(ResolveExtraLockedDice);
            _messageRegister.Add<DiceRollConfig.Message.ApplyCard, Creature, Card, CombatantType, SimpleTransaction>(VisualizeCard);
            _messageRegister.Add<DiceRollConfig.Message.ApplyLoadoutItem, LoadoutItem, CombatantType, SimpleTransaction>(VisualizeLoadoutItem);
            _messageRegister.Add<DiceRollConfig.Message.SetupFinished>(SetupFinished);

            // Only the left side is bound, and every dice handler here sends dice to the primary
            // combatant's pile.
            MonoBehaviourSingleton<DiceController>.Instance.SetupSideData(Side.Left, Game.Instance.ActivePerilChallenge.Player.Creature);
            MonoBehaviourSingleton<DiceController>.Instance.Enable();

            SetupDiceRoll();
        }

        public override void StateExit()
        {
            // The card and talent sprite lists are emptied so each entry starts from the first
            // position.
            _messageRegister.Clear();
            _uiCardsLeft.Clear();
            _uiCardsRight.Clear();
            _talentSprites.Clear();
        }

        private void VisualizeCard(Creature creature, Card card, CombatantType combatant, SimpleTransaction visualizeStatusTransaction)
        {
            // The transaction is accepted at once and completed later by the coroutine, after the
            // card's tween and any CardVisualizationComplete listener have finished.
            visualizeStatusTransaction.Accept();
            StartCoroutine(VisualizeCardCoroutine(creature, card, combatant, visualizeStatusTransaction));
        }

        private System.Collections.IEnumerator VisualizeCardCoroutine(Creature creature, Card card, CombatantType combatant, SimpleTransaction visualizeStatusTransaction)
        {
            // The card is appended to its side's list here, before the parity test below, so that
            // test counts the new card.
            var uiCard = CreateUICard(creature, card, combatant);

            if (Game.Instance.IsPrologue)
            {
                UIPrologueElement prologueElement = uiCard.GetComponent<UIPrologueElement>();
                if (prologueElement != null)
                {
                    // Only in the prologue, and only when the card has the component, is it
                    // registered under a key built from the card's asset id.
                    prologueElement.Register(string.Format("ENCOUNTER_CARD_{0}", card.AssetIdString));
                }
            }

            var isComplete = false;
            int xLoc;

            if(combatant == CombatantType.PrimaryCombatant)
            {
                xLoc = HorizontalCardPadding + (_uiCardsLeft.Count % 2 == 0 ? EvenCardsHorizontalOffset : 0);
            }
            else
            {
                xLoc = -HorizontalCardPadding + (_uiCardsRight.Count % 2 == 0 ? -EvenCardsHorizontalOffset : 0);
            }

            // Only local X is tweened; the Y set at creation stays as it is.
            LeanTween.moveLocalX(uiCard.gameObject, xLoc, CardTweenDuration)
                     .setOnComplete(() =>
                        {
                            isComplete = true;
                        });

            while(!isComplete)
            {
                yield return null;
            }

            // A listener may accept this transaction to hold back completion until it completes
            // it; if nobody accepts it, the wait below ends at once.
            var cardVisualizeTransaction = SimpleTransaction.Create();
            Message.CardVisualizationComplete.Send(card, cardVisualizeTransaction);

            while(cardVisualizeTransaction.Accepted && !cardVisualizeTransaction.Completed)
            {
                yield return null;
            }

            // Completing the engine's transaction marks this card step as done.
            visualizeStatusTransaction.Complete();
        }

        private UICardController CreateUICard(Creature creature, Card card, CombatantType combatant)
        {
            UICardController uiCard = UICardController.Create(card, creature, true);
            uiCard.SetLayer(CardLayer.Encounter);
            // Cards are shown in the disabled state on the encounter layer, starting offscreen on
            // their own side.
            uiCard.StateMachine.ChangeState<CardDisabledState>();

            if (combatant == CombatantType.PrimaryCombatant)
            {
                uiCard.transform.parent = LeftPanel.transform;
                // Y and depth use the count before this card is appended, so a side's first card
                // sits at Y 120 with depth 10.
                uiCard.transform.localPosition = new Vector3(OffscreenXValue, TopCardVerticalPadding + VerticalCardOffset * _uiCardsLeft.Count);
                uiCard.UpdatePanelDepth(_firstCardDepth + _uiCardsLeft.Count * _perCardDepthOffset);
                _uiCardsLeft.Add(uiCard);
            }
            else
            {
                uiCard.transform.parent = RightPanel.transform;
                uiCard.transform.localPosition = new Vector3(-OffscreenXValue, TopCardVerticalPadding + VerticalCardOffset * _uiCardsRight.Count);
                uiCard.UpdatePanelDepth(_firstCardDepth + _uiCardsRight.Count * _perCardDepthOffset);
                _uiCardsRight.Add(uiCard);
            }

            uiCard.transform.localScale = Vector3.one * CardScale;

            return uiCard;
        }

        private void VisualizeLoadoutItem(LoadoutItem loadoutItem, CombatantType combatant, SimpleTransaction visualizeTalentTransaction)
        {
            visualizeTalentTransaction.Accept();
            // Works like VisualizeCard: accept now, then complete after the tween and any
            // LoadoutVisualizationComplete listener.
            StartCoroutine(VisualizeLoadoutItemCoroutine(loadoutItem, visualizeTalentTransaction));
        }

        private System.Collections.IEnumerator VisualizeLoadoutItemCoroutine(LoadoutItem loadoutItem, SimpleTransaction visualizeTalentTransaction)
        {
            var talentIcon = CreateUILoadoutItem(loadoutItem);
            bool isComplete = false;

            if (Game.Instance.IsPrologue)
            {
                UIPrologueElement prologueElement = talentIcon.GetComponent<UIPrologueElement>();
                if (prologueElement != null)
                {
                    prologueElement.Register(string.Format("LOADOUTITEM_{0}", loadoutItem.AssetIdString));
                }
            }

            // The icon was already appended by CreateUILoadoutItem, so the count includes it and
            // the first icon uses no offset.
            int xLoc = FirstTalentHorizontalPadding + (HorizontalTalentOffset * (_talentSprites.Count - 1));
            LeanTween.moveLocalX(talentIcon.gameObject, xLoc, CardTweenDuration)
                     .setOnComplete(() =>
                     {
                         isComplete = true;
                     });

            while (!isComplete)
            {
                yield return null;
            }

            var loadoutItemVisualizeTransaction = SimpleTransaction.Create();
            Message.LoadoutVisualizationComplete.Send(loadoutItem, loadoutItemVisualizeTransaction);

            while (loadoutItemVisualizeTransaction.Accepted && !loadoutItemVisualizeTransaction.Completed)
            {
                yield return null;
            }

            visualizeTalentTransaction.Complete();
        }

        private UIBuffSpriteController CreateUILoadoutItem(LoadoutItem loadoutItem)
        {
            UIBuffSpriteController uiItem = UIBuffSpriteController.CreateLoadoutItemUIBuffSpriteController(loadoutItem.AssetId);
            // The child named TalentPanel is looked up by name on each call, and the icon takes
            // that panel's layer.
            var panel = LeftPanel.transform.Find("TalentPanel");
            uiItem.transform.parent = panel;
            uiItem.transform.localPosition = new Vector3(OffscreenXValue, VerticalTalentPosition);
            NGUITools.SetLayer(uiItem.gameObject, panel.gameObject.layer);
            _talentSprites.Add(uiItem);

            uiItem.transform.localScale = Vector3.one;

            return uiItem;
        }
        #endregion

        #region Visualization Callbacks
        /// <summary>
        /// Gives the world position that dice fly from or to. The Card case needs at least one card
        /// on that side, and the LoadoutItem and SpecialStatus cases need at least one icon.
        /// </summary>
        private Vector3 GetPositionForSource(DiceSource source, CombatantType combatant)
        {
            switch (source)
            {
                case DiceSource.Wits:
                    return PlayerWitsStatPosition.position; ;
                case DiceSource.Spirit:
                    return PlayerSpiritStatPosition.position;
                case DiceSource.Card:
                    return combatant == CombatantType.PrimaryCombatant ? _uiCardsLeft[_uiCardsLeft.Count - 1].transform.position : _uiCardsRight[_uiCardsRight.Count - 1].transform.position;
                case DiceSource.LoadoutItem:
                case DiceSource.SpecialStatus:
                    return _talentSprites[_talentSprites.Count - 1].transform.position;
                default:
                    return OffScreenPosition;
            }
        }

        private void AddDice(DiceRollConfig diceConfig, CombatantType sourceCombatant, DiceSource source, int count, SimpleTransaction addDiceVisualizationTransaction)
        {
            // A null transaction is neither accepted nor replaced; it is passed to the dice
            // controller as it is.
            if(addDiceVisualizationTransaction != null)
            {
                addDiceVisualizationTransaction.Accept();
            }

            PhysicalDieType physicalDieType = PhysicalDie.DetermineDieType(diceConfig.Creature.CurrentDiceRollConfig.IsRollAuthority);

            // The dice always go to the primary combatant's pile; sourceCombatant only chooses
            // where they start from.
            StartCoroutine(MonoBehaviourSingleton<DiceController>.Instance.AddDiceToPileCoroutine(GetPositionForSource(source, sourceCombatant), count, CombatantType.PrimaryCombatant, physicalDieType, addDiceVisualizationTransaction));
        }

        private void RemoveDice(DiceRollConfig diceConfig, CombatantType sourceCombatant, DiceSource source, int count, SimpleTransaction removeDiceVisualizationTransaction)
        {
            if (removeDiceVisualizationTransaction != null)
            {
                removeDiceVisualizationTransaction.Accept();
            }

            // Unlike adding, removal is a direct call and does not run as a coroutine here.
            MonoBehaviourSingleton<DiceController>.Instance.RemoveDiceFromPile(GetPositionForSource(source, sourceCombatant), count, CombatantType.PrimaryCombatant, removeDiceVisualizationTransaction);
        }

        private void ResolveExtraLockedDice(Creature creature, DiceSource source, SymbolResolutionData[] symbolResolutionDataArray, SimpleTransaction resolveExtraLockedDiceTransaction)
        {
            PhysicalDieType physicalDieType = PhysicalDie.DetermineDieType(creature.CurrentDiceRollConfig.IsRollAuthority);
            // This transaction is not accepted here; it goes straight to the dice controller.
            MonoBehaviourSingleton<DiceController>.Instance.ResolveExtraLockedDice(GetPositionForSource(source, CombatantType.PrimaryCombatant), symbolResolutionDataArray, CombatantType.PrimaryCombatant, physicalDieType, resolveExtraLockedDiceTransaction);
        }

        private void SetupFinished()
        {
            StartCoroutine(SetupFinishedCoroutine());
        }

        /// <summary>
        /// The two dismissals run at the same time. Waiting first for the left and then for the
        /// right ends when the slower of the two is done.
        /// </summary>
        private System.Collections.IEnumerator SetupFinishedCoroutine()
        {
            var removeCardsLeftTransaction = SimpleTransaction.Create();
            var removeCardsRightTransaction = SimpleTransaction.Create();

            StartCoroutine(DismissVisualizedCards(Side.Left, _uiCardsLeft, removeCardsLeftTransaction));
            StartCoroutine(DismissVisualizedCards(Side.Right, _uiCardsRight, removeCardsRightTransaction));

            while (!removeCardsLeftTransaction.Completed)
            {
                yield return null;
            }

            while (!removeCardsRightTransaction.Completed)
            {
                yield return null;
            }

            if(_onCompleteTransaction != null)
            {
                _onCompleteTransaction.Complete();
                _onCompleteTransaction = null;
            }
        }

        /// <summary>
        /// Each card begins its slide and the next one starts half a tween later. With three cards
        /// and 0.3 s, slides begin at 0, 0.15 and 0.3 s and the transaction completes at 0.45 s,
        /// while the last card still moves until 0.6 s. An empty list completes at once. Destroyed
        /// cards remain in the list until StateExit.
        /// </summary>
        private System.Collections.IEnumerator DismissVisualizedCards(Side side, List<UICardController> uiCards, SimpleTransaction transaction)
        {
            transaction.Accept();
            foreach(var uiCard in uiCards)
            {
                LeanTween.moveLocalX(uiCard.gameObject, side == Side.Left ? OffscreenXValue : -OffscreenXValue, CardTweenDuration).setOnComplete((c)=>
                    {
                        Destroy((GameObject)c);
                    }, uiCard.gameObject);
                yield return new WaitForSeconds(CardTweenDuration/2.0f);
            }

            transaction.Complete();
        }
        #endregion

        #region Other
        /// <summary>
        /// Picks the roller for the left side: the flick listener with its arrow when the local
        /// player is in the peril, otherwise the automatic roller when this creature's roll config
        /// is the roll authority, and the remote roller in all other cases.
        /// </summary>
        private void SetupDiceRoll()
        {
            DiceGrid unresolvedGrid = MonoBehaviourSingleton<DiceController>.Instance.SideGridSet(Side.Left).Unresolved;
            var creature = Game.Instance.ActivePerilChallenge.Player.Creature;

            if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
            {
                var listener = unresolvedGrid.GetComponent<DiceFlickListener>();
                listener.Arrow = DiceFlickArrow;

                MonoBehaviourSingleton<DiceController>.Instance.PrepareRoll(Side.Left, creature.CurrentDiceRollConfig, listener, false);
            }
            else
            {
                if (creature.CurrentDiceRollConfig.IsRollAuthority)
                {
                    MonoBehaviourSingleton<DiceController>.Instance.PrepareRoll(Side.Left, creature.CurrentDiceRollConfig, unresolvedGrid.GetComponent<AutomaticDiceRoller>(), false);
                }
                else
                {
                    MonoBehaviourSingleton<DiceController>.Instance.PrepareRoll(Side.Left, creature.CurrentDiceRollConfig, unresolvedGrid.GetComponent<RemoteDiceRoller>(), false);
                }
            }
        }

        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            // Replaces any earlier transaction; SetupFinishedCoroutine completes it once the cards
            // have been dismissed.
            _onCompleteTransaction = onCompleteTransaction;
            _onCompleteTransaction.Accept();
        }
        #endregion

        /// <summary>
        /// Sent after each card or loadout tween. A listener that accepts the transaction delays
        /// completion of the engine's transaction until it completes it.
        /// </summary>
        public class Message
        {
            public class LoadoutVisualizationComplete : IMessage<LoadoutVisualizationComplete, LoadoutItem, SimpleTransaction> { }
            public class CardVisualizationComplete : IMessage<CardVisualizationComplete, Card, SimpleTransaction> { }
        }
    }
}
