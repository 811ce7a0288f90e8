/*
 * Drives the quest encounter dialogue. It builds one card per available quest action, deals them
 * out in a row and lets the player pick one. It then plays the stat test tokens, reward tokens and
 * outcome text before tearing everything down. A quest moves through ShowQuestActionOptions,
 * ActionCardSelected, optionally ShowTestOutcomes, then ExplodeActionCard and AddRewardToken, then
 * ShowQuestOutcome and HideDialogue. _currentQuest, _selectedActionCard, AllActionCards and the
 * token lists are shared across these steps and are all emptied together in HideDialogue. Each
 * animated stage sends a message carrying a SimpleTransaction and waits while a listener has
 * accepted it but not yet completed it, which lets other code pause the sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public partial class UIQuestDialoguePanel : MonoBehaviourSingleton<UIQuestDialoguePanel>
    {
        /// <summary>
        /// Messages sent by this panel. Those carrying a SimpleTransaction let a listener accept it
        /// to hold the panel's coroutine until the listener completes it. When nobody accepts, the
        /// coroutine continues at once.
        /// </summary>
        public class Message
        {
            public class StartShowActionCards : IMessage<StartShowActionCards, SimpleTransaction> {}
            public class ActionCardShown : IMessage<ActionCardShown, QuestActionType, SimpleTransaction> {}
            public class ActionCardSelected : IMessage<ActionCardSelected> {}
            /// <summary>
            /// Listeners receive the same _testTokens list object that the panel later shakes,
            /// destroys and clears.
            /// </summary>
            public class TestOutcomesShown : IMessage<TestOutcomesShown, List<QuestTestToken>, SimpleTransaction> {}
        }
        /// <summary>
        /// Tile animation prefabs assigned in the inspector, looked up by the type of tile a quest
        /// sits on when the quest has no animation of its own.
        /// </summary>
        [Serializable]
        public class QuestTileAnimations
        {
            public GameObject Plains;
            public GameObject Forest;
            public GameObject Settlement;
            public GameObject Swamp;
            public GameObject Mountain;
            public GameObject StoneCircle;
            public GameObject Dungeon;
            public GameObject Palace;
            /// <summary>
            /// The four KingsPalace directions all share Palace, so setting any of them replaces
            /// the one Palace prefab. Any other tile type throws ArgumentOutOfRangeException in
            /// both getter and setter, and ShowQuestActionOptions does not catch it.
            /// </summary>
            public GameObject this[TileType tileType]
            {
                get
                {
                    switch (tileType)
                    {
                        case TileType.Plains: return Plains;
                        case TileType.Forest: return Forest;
                        case TileType.Settlement: return Settlement;
                        case TileType.Swamp: return Swamp;
                        case TileType.Mountains: return Mountain;
                        case TileType.StoneCircle: return StoneCircle;
                        case TileType.Dungeon: return Dungeon;
                        case TileType.KingsPalaceNorth:
                        case TileType.KingsPalaceEast:
                        case TileType.KingsPalaceSouth:
                        case TileType.KingsPalaceWest: return Palace;
                    }
                    throw new ArgumentOutOfRangeException("tileType");
                }
                set
                {
                    switch (tileType)
                    {
                        case TileType.Plains: Plains = value; break;
                        case TileType.Forest: Forest = value; break;
                        case TileType.Settlement: Settlement = value; break;
                        case TileType.Swamp: Swamp = value; break;
                        case TileType.Mountains: Mountain = value; break;
                        case TileType.StoneCircle: StoneCircle = value; break;
                        case TileType.Dungeon: Dungeon = value; break;
                        case TileType.KingsPalaceNorth:
                        case TileType.KingsPalaceEast:
                        case TileType.KingsPalaceSouth:
                        case TileType.KingsPalaceWest: Palace = value; break;
                        default: throw new ArgumentOutOfRangeException("tileType");
                    }
                }
            }
        }
        public QuestTestActionCard TestActionCardPrefab;
        public QuestActionCard DefaultActionCardPrefab;
        public QuestUnlockableActionCard UnlockableActionCardPrefab;
        public Transform CardHoverAnchor;

        public List<QuestActionCard> AllActionCards { get; set; }

        /// <summary>
        /// Number of tokens laid out in every stat test. TestTokenContainer needs at least this
        /// many child slots, because tokens are placed in slots indexed 0 to TestTokenCount - 1.
        /// </summary>
        public int TestTokenCount = 10;
        public QuestTestToken RewardTokenPrefab;
        public GameObject ControllerIconContainer;
        public UIControllerIcon SelectActionControllerIcon;
        public UIControllerIcon MoreInfoControllerIcon;
        public float StatTestTokenTweenDelay = 0.1f;
        public float StatTestTokenStartScale = 0.1f;
        public float StatTestTokenTweenDuration = 0.2f;
        public float StatTestShakeDelay = 0.5f;
        public float StatTestShakeDuration = 1.0f;
        public float StatTestTokenExplodeDelay = 0.1f;
        public float StatTestTokenSelectTweenDuration = 0.4f;
        public float StatTestTokenSelectDelay = 0.2f;
        public float RewardTokenAddTweenDuration = 0.4f;
        /// <summary>
        /// AddRewardToken fills these slots in order, so the array length caps how many reward
        /// tokens one quest can show before HideDialogue empties _rewardTokens.
        /// </summary>
        public GameObject[] RewardTokenSlots;
        public GameObject TestTokenContainer;
        /// <summary>
        /// Children of TestTokenContainer, gathered once at init and reshuffled for each test so
        /// that success and default tokens land in random positions.
        /// </summary>
        private List<Transform> _testTokenSlots;
        private List<QuestTestToken> _rewardTokens;
        private List<QuestTestToken> _testTokens;
        public GameObject TitleTextBox;
        public GameObject DescriptionTextBox;
        public GameObject ChooseActionText;
        public GameObject RewardsText;

        public UISprite QuestClanSprite;
        public GameObject TileAnimationContainer;

        public QuestTileAnimations TileAnimations;
        public Color ActiveButtonColor;
        public Color InvalidButtonColor;

        public FMODAudioEvent BurnQuestCards;
        public FMODAudioEvent SuccessTokenSound;
        public FMODAudioEvent FailTokenSound;
        public FMODAudioEvent TokenVanishSound;

        /// <summary>
        /// Number of cards actually created for the current quest. ShowCardsCo reads it to space
        /// and reveal only that many cards from the front of AllActionCards.
        /// </summary>
        private int _actionCount;

        public float CardSpacing = 220f;

        /// <summary>
        /// Invoked once when the chosen card finishes its select animation, then nulled so a second
        /// completion does nothing.
        /// </summary>
        private Action<Quest> _handleQuestOptionSelected;
        /// <summary>
        /// Invoked once from HideDialogue after an outcome has been shown, then nulled.
        /// </summary>
        private Action<Quest> _handlePanelDismissedAction;

        private Quest _currentQuest;

        /// <summary>
        /// Non-null from the moment a card is chosen until HideDialogue. It blocks further
        /// selections and is the card that tokens fly to and from.
        /// </summary>
        private QuestActionCard _selectedActionCard;

        private UILocalPlayerCreatureStats _localPlayerStats;

        private UIControllerSelection _selection;

        public GameObject CloseButtonParent;

        private MessageRegister _messageRegister;

        /// <summary>
        /// Must run before any quest is shown, because the lists, the slot cache, the stats panel
        /// lookup and the selection component used by every later method are created here.
        /// Selection starts disabled and is only turned on by ShowCardsCo or SetSelectionEnabled.
        /// The three subscriptions stay live until DestroySingletonInstance clears the register.
        /// </summary>
        public override void InitSingletonInstance()
        {
            AllActionCards = new List<QuestActionCard>();

            _testTokenSlots = new List<Transform>();
            for (var i = 0; i < TestTokenContainer.transform.childCount; i++)
            {
                _testTokenSlots.Add(TestTokenContainer.transform.GetChild(i));
            }

            _rewardTokens = new List<QuestTestToken>();
            _testTokens = new List<QuestTestToken>();

            _localPlayerStats = Find.SceneObject<UILocalPlayerCreatureStats>();

            _selection = GetComponent<UIControllerSelection>();
            _selection.SetEnabled(false);

            _messageRegister = new MessageRegister();

            _messageRegister.Add<PlayerInput.Message.DialogInteractionStateChanged, PlayerInput>(OnDialogInteractionStateChanged);
            _messageRegister.Add<QuestManager.Message.ResolveQuest, Quest>(OnResolveQuest);
            _messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemeChanged);
        }

        public void Start()
        {
            // The close button stays hidden until the current quest resolves in OnResolveQuest.
            CloseButtonParent.SetActive(false);
        }

        /// <summary>
        /// The label moves only on a real state change, so repeated calls with the same value do
        /// not make it drift. With a label width of 120, enabling moves it right by 60 and
        /// disabling moves it back left by 60.
        /// </summary>
        public void SetMoreInfoButtonEnabled(bool enabled)
        {
            // HACK: UIControllerIcon doesn't track label width changes, so always adjust the position for the icon
            if (enabled && !MoreInfoControllerIcon.enabled)
            {
                SelectActionControllerIcon.Label.transform.localPosition = SelectActionControllerIcon.Label.transform.localPosition.WithX(SelectActionControllerIcon.Label.transform.localPosition.x + SelectActionControllerIcon.Label.width * 0.5f);
                MoreInfoControllerIcon.enabled = true;
            }
            else if (!enabled && MoreInfoControllerIcon.enabled)
            {
                SelectActionControllerIcon.Label.transform.localPosition = SelectActionControllerIcon.Label.transform.localPosition.WithX(SelectActionControllerIcon.Label.transform.localPosition.x - SelectActionControllerIcon.Label.width * 0.5f);
                MoreInfoControllerIcon.enabled = false;
            }
        }

        /// <summary>
        /// Ignored while no quest is open. Otherwise it copies PlayerInput.DialogInteractionEnabled
        /// onto every card collider, the controller selection, the close button colliders and its
        /// controller icon, so all of them are blocked together while dialog interaction is off.
        /// </summary>
        private void OnDialogInteractionStateChanged(PlayerInput playerInput)
        {
            if (_currentQuest != null)
            {
                foreach (var card in AllActionCards)
                {
                    card.SetCollisionEnabled(playerInput.DialogInteractionEnabled);
                }
                _selection.SetEnabled(playerInput.DialogInteractionEnabled);

                var colliders = CloseButtonParent.GetComponentsInChildren<Collider>();
                foreach (var col in colliders)
                {
                    col.enabled = playerInput.DialogInteractionEnabled;
                }

                UIControllerIcon icon = CloseButtonParent.GetComponentInChildren<UIControllerIcon>();
                if (icon != null)
                {
                    icon.enabled = playerInput.DialogInteractionEnabled;
                }
            }
        }

        /// <summary>
        /// Compares by reference, so only the exact Quest object on display reveals the close
        /// button. Its colliders and icon follow the current dialog interaction state rather than
        /// being forced on.
        /// </summary>
        private void OnResolveQuest(Quest quest)
        {
            // If this is the current quest, show the close button (if it isn't shown already)
            // AND set the correct collider state for controller input
            if (_currentQuest == quest)
            {
                CloseButtonParent.SetActive(true);
                CloseButtonParent.GetComponent<UIShowHideTween>().Show(false);

                var colliders = CloseButtonParent.GetComponentsInChildren<Collider>();
                foreach (var col in colliders)
                {
                    col.enabled = MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled;
                }

                UIControllerIcon icon = CloseButtonParent.GetComponentInChildren<UIControllerIcon>();
                if (icon != null)
                {
                    icon.enabled = MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled;
                }
            }
        }

        public override void DestroySingletonInstance()
        {
            _messageRegister.Clear();
        }

        public void SetSelectionEnabled(bool enabled)
        {
            _selection.SetEnabled(enabled);
        }

        /// <summary>
        /// Sets clan art, title and encounter text, and stores the quest and the callback for the
        /// chosen action. It then builds one card per non-null potential action of type Test,
        /// Default or Unlockable, orders the cards and starts ShowCardsCo to deal them. New cards
        /// are appended to AllActionCards, which HideDialogue empties between quests.
        /// </summary>
        public void ShowQuestActionOptions(Quest quest, Action<Quest> handleQuestOptionSelectedAction)
        {
            var questInfo = quest.QuestInfo;

            // Quest Clan art   
            if (questInfo.Type == QuestType.Encounter || questInfo.Type == QuestType.PrologueQuest)
            {
                var clan = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(questInfo.ClanAssetId);
                QuestClanSprite.spriteName = clan.ClanQuestUISpriteName;
                QuestClanSprite.gameObject.SetActive(true);
            }
            else
            {
                QuestClanSprite.spriteName = string.Empty;
                QuestClanSprite.gameObject.SetActive(false);
            }

            ChooseActionText.SetActive(true);
            RewardsText.SetActive(false);
            CloseButtonParent.SetActive(false);

            _currentQuest = quest;
            _handleQuestOptionSelected = handleQuestOptionSelectedAction;

            var titleLabel = TitleTextBox.GetComponent<UILabel>();
            if (titleLabel)
            {
                titleLabel.text = MonoBehaviourSingleton<StringTable>.Instance.GetText(questInfo.Title);
            }
            var descriptionLabel = DescriptionTextBox.GetComponent<UILabel>();
            if (descriptionLabel)
            {
                descriptionLabel.text = MonoBehaviourSingleton<QuestController>.Instance.GenerateEncounterText(quest);
            }

            // Create QuestActionCards
            _actionCount = quest.PotentialActionList.Count;
            var newCards = new List<QuestActionCard>();

            // Null entries and action types other than the three handled here produce no card. The
            // created count can therefore be lower than PotentialActionList.Count, and
            // _actionCount is reset to the created count after the loop.
            for (var i = 0; i < _actionCount; i++)
            {
                var potentialAction = quest.PotentialActionList[i];
                if (potentialAction == null)
                {
                    continue;
                }

                QuestActionCard newActionCard = null;
                if (potentialAction.Type == QuestActionType.Test)
                {
                    newActionCard = (QuestActionCard)Instantiate(TestActionCardPrefab);
                    var testActionCard = (QuestTestActionCard)newActionCard;

                    testActionCard.BonusLabel.GetComponent<CardPopupURLController>().Anchor = CardHoverAnchor;

                    // FindChild looks for a direct child with this name and yields null when there
                    // is none.
                    testActionCard.SelectedCardTargetLocationHelper = this.gameObject.transform.FindChild("SelectedTestCardLocationHelper");

                    var questRewardType = quest.QuestInfo.TestRewardType;
                    // Follower and Treasure rewards set both flags to true; every other test
                    // reward type leaves both false.
                    testActionCard.HasMoreInfo = questRewardType == QuestTestRewardType.Follower || questRewardType == QuestTestRewardType.Treasure;
                    testActionCard.IsCardReward = questRewardType == QuestTestRewardType.Follower || questRewardType == QuestTestRewardType.Treasure;

                    MonoBehaviourSingleton<QuestController>.Instance.PopulateQuestTestActionCardFields(testActionCard, potentialAction, quest);
                }
                else if (potentialAction.Type == QuestActionType.Default)
                {
                    newActionCard = (QuestActionCard)Instantiate(DefaultActionCardPrefab);
                    newActionCard.HasMoreInfo = false;
                    newActionCard.IsCardReward = false;

                    MonoBehaviourSingleton<QuestController>.Instance.PopulateQuestActionCardFields(newActionCard, potentialAction, quest);
                }
                else if (potentialAction.Type == QuestActionType.Unlockable)
                {
                    newActionCard = (QuestActionCard)Instantiate(UnlockableActionCardPrefab);
                    var unlockableCard = (QuestUnlockableActionCard)newActionCard;

                    unlockableCard.BonusLabel.GetComponent<CardPopupURLController>().Anchor = CardHoverAnchor;

                    var type = potentialAction.DefaultOutcome.AdditionalReward.Type;
                    // Unlockable cards offer more info for random or specific card rewards and for
                    // spirit stone stat rewards. Only the two card rewards also count as card
                    // rewards.
                    unlockableCard.HasMoreInfo = type == QuestRewardType.RandomCard || type == QuestRewardType.SpecificCard ||
                        (type == QuestRewardType.Stat && potentialAction.DefaultOutcome.AdditionalReward.StatType == CreatureStatsType.SpiritStones);
                    unlockableCard.IsCardReward = type == QuestRewardType.RandomCard || type == QuestRewardType.SpecificCard;
                    MonoBehaviourSingleton<QuestController>.Instance.PopulateQuestUnlockableActionCardFields(unlockableCard, potentialAction, quest);
                }

                if (newActionCard != null)
                {
                    newActionCard.Action = potentialAction;

                    // Assigning transform.parent keeps the world scale, so the local scale is
                    // reset to one to match the panel's scale.
                    newActionCard.gameObject.transform.parent = this.gameObject.transform;
                    newActionCard.gameObject.transform.localScale = Vector3.one;

                    newCards.Add(newActionCard);

                    // The description label is passed in, so every created card tints that label
                    // with ActiveButtonColor.
                    SetButtonEnabled(newActionCard.gameObject, descriptionLabel, true);
                }
            }

            AllActionCards.AddRange(newCards);
            _actionCount = newCards.Count;
            // Each test card is moved to the front as the loop reaches it, so with two test cards
            // the later one ends up first. Unlockable cards keep their relative order at the end,
            // and default cards stay in between.
            foreach (var c in newCards)
            {
                if (c is QuestTestActionCard)
                {
                    // Move test card to index 0 so that it appears to the left of any other reward cards in the distribution
                    AllActionCards.Remove(c);
                    AllActionCards.Insert(0, c);
                }
                else if (c is QuestUnlockableActionCard)
                {
                    // Move unlockable reward cards to end so that they always appear on the right
                    AllActionCards.Remove(c);
                    AllActionCards.Add(c);
                }
            }

            // Selection items are rebuilt from scratch by ShowCardsCo, which adds one item per
            // card.
            _selection.ClearItems();
            StartCoroutine(ShowCardsCo());

            // Reaches every child that has an OnShow method, the new cards included.
            BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);

            // A quest-specific EncounterAnim takes priority. Otherwise the tile's animation is
            // used, and the lookup throws for tile types the indexer does not map.
            var tileTypeAnim = quest.QuestInfo.EncounterAnim;
            if (tileTypeAnim == null)
            {
                tileTypeAnim = TileAnimations[quest.Tile.Type];
            }
            if (tileTypeAnim != null)
            {
                var anim = Instantiate(tileTypeAnim);
                anim.transform.parent = TileAnimationContainer.transform;
                // The clone keeps the prefab's own local position under the container.
                anim.transform.localPosition = tileTypeAnim.transform.localPosition;
                anim.transform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Waits on StartShowActionCards, then after half a second reveals cards left to right
        /// every 0.2 seconds. Each card gets a selection item and its own ActionCardShown wait.
        /// Finally controller selection is enabled according to the dialog interaction state.
        /// </summary>
        private IEnumerator ShowCardsCo()
        {
            var startShowCardsTransaction = SimpleTransaction.Create();
            IMessage<Message.StartShowActionCards, SimpleTransaction>.Send(startShowCardsTransaction);
            while (startShowCardsTransaction.Accepted && !startShowCardsTransaction.Completed)
            {
                yield return null;
            }

            yield return new WaitForSeconds(0.5f);
            // Centres the row on zero. With 3 cards and spacing 220, firstPos is 0.5 * (1 - 3) *
            // 220 = -220, giving x positions of -220, 0 and 220. A single card sits at 0.
            var firstPos = 0.5f * (1 - _actionCount) * CardSpacing;

            // Loops over _actionCount, not AllActionCards.Count; _actionCount is the number of
            // cards actually created for this quest, so skipped actions are not counted.
            for (var i = 0; i < _actionCount; i++)
            {
                var card = AllActionCards[i];
                // Clicks are blocked while the card animates in and are restored after the reveal
                // delay.
                card.SetCollisionEnabled(false);

                var cardX = firstPos + CardSpacing * i;

                var item = card.AddComponent<UIControllerSelectionItem>();
                // The leftmost card, which is a test card whenever one exists, starts as the
                // controller's highlighted item.
                item.StartsActive = (i == 0);
                item.Order = i;
                item.Selection = _selection;

                card.Appear(cardX);

                yield return new WaitForSeconds(0.2f);

                if (i == _actionCount - 1)
                {
                    // Controller prompts appear only after the last card has been revealed.
                    ControllerIconContainer.SetActive(true);
                }

                card.SetCollisionEnabled(MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled);

                var cardShownTransaction = SimpleTransaction.Create();
                IMessage<Message.ActionCardShown, QuestActionType, SimpleTransaction>.Send(card.Action.Type, cardShownTransaction);
                while (cardShownTransaction.Accepted && !cardShownTransaction.Completed)
                {
                    yield return null;
                }
            }

            _selection.SetEnabled(MonoBehaviourSingleton<PlayerInput>.Instance.DialogInteractionEnabled);
        }

        /// <summary>
        /// Goes through ActionCardSelected, so the double-selection guard still applies.
        /// </summary>
        public void SelectRandomAction()
        {
            ActionCardSelected(AllActionCards.Random());
        }

        /// <summary>
        /// Callback given to the chosen card's SelectCard and run when that card finishes being
        /// selected.
        /// </summary>
        private void ProcessCardSelected()
        {
            if (_currentQuest != null && _handleQuestOptionSelected != null)
            {
                _handleQuestOptionSelected(_currentQuest);
                _handleQuestOptionSelected = null;
            }
        }

        /// <summary>
        /// Stops the encounter timer, records the action on the quest, runs the chosen card's
        /// select animation and burns every other visible card. The guard stays set until
        /// HideDialogue clears _selectedActionCard.
        /// </summary>
        public void ActionCardSelected(QuestActionCard selectedActionCard)
        {
            // guard: do not allow card to be selected twice
            if (_selectedActionCard != null)
            {
                return;
            }

            ControllerIconContainer.SetActive(false);

            IMessage<Message.ActionCardSelected>.Send();
            MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer(TimerType.EncounterQuest);

            _selection.SetEnabled(false);
            _selectedActionCard = selectedActionCard;

            if (ChooseActionText != null)
            {
                ChooseActionText.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            }

            if (_currentQuest != null)
            {
                _currentQuest.SelectedAction = selectedActionCard.Action;
            }

            // Walks backwards because burned cards are removed from the list inside the loop.
            // Inactive cards are neither burned nor removed. The chosen card stays in the list
            // until ExplodeActionCard removes it.
            for (var i = AllActionCards.Count - 1; i >= 0; i--)
            {
                var c = AllActionCards[i];
                if (c == _selectedActionCard)
                {
                    if (_currentQuest != null && c is QuestTestActionCard)
                    {
                        // For a test card, the stat panel for the quest's test stat is
                        // highlighted; success tokens start from that panel.
                        var obtainedStatTokenContainer = _localPlayerStats.GetStatPanelTransform(_currentQuest.QuestInfo.TestStat).gameObject;
                        MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(obtainedStatTokenContainer);
                    }

                    c.SelectCard(ProcessCardSelected);
                }
                else if (c.gameObject.activeInHierarchy)
                {
                    c.BurnCard();
                    AllActionCards.Remove(c);
                }
            }

            _selection.ClearItems();

            // Played once per selection, however many cards burn.
            BurnQuestCards.PlayOneShot();
        }

        public void CloseSelected()
        {
            HideDialogue();
        }

        /// <summary>
        /// Accepts the caller's transaction at once so that the caller waits. The coroutine
        /// completes it after the tokens stop shaking.
        /// </summary>
        public void ShowTestOutcomes(Quest quest, QuestAction questAction, SimpleTransaction visualizeTestTransaction)
        {
            visualizeTestTransaction.Accept();
            StartCoroutine(ShowTestOutcomesCoroutine(quest, questAction, visualizeTestTransaction));
        }

        /// <summary>
        /// Lays out TestTokenCount tokens. The first min(stat, TestTokenCount) carry the test
        /// success outcome and fly from the local hero's stat panel; the rest carry the default
        /// outcome and fly from the chosen card. It then waits on TestOutcomesShown, plays the
        /// card's particles, shakes all tokens and completes the transaction. Requires
        /// _selectedActionCard to be set and _testTokens to be empty.
        /// </summary>
        private IEnumerator ShowTestOutcomesCoroutine(Quest quest, QuestAction questAction, SimpleTransaction visualizeTestTransaction)
        {
            var playerHero = Game.Instance.LocalPlayer.Hero;
            var testStatType = quest.QuestInfo.TestStat;
            var playerStat = playerHero.CreatureStats.GetStat(testStatType);

            var testReward = quest.QuestInfo.TestReward;
            var testRewardCardInstanceId = quest.TestRewardCardInstanceId;
            var failReward = questAction.DefaultOutcome.AdditionalReward;
            var failRewardCardInstanceId = questAction.DefaultOutcome.AdditionalRewardCardInstanceId;

            // With a stat of 4 and 10 tokens, 4 tokens get the success outcome and 6 get the
            // default. A stat of 12 gives all 10 the success outcome.
            var failedRollCount = Math.Min(playerStat, TestTokenCount);
            // Shuffling the shared slot list puts the success tokens in different slots on each
            // test.
            _testTokenSlots.Shuffle();

            var obtainedStatTokenContainer = _localPlayerStats.GetStatPanelTransform(testStatType).gameObject;

            for (var i = 0; i < TestTokenCount; i++)
            {
                var testToken = Instantiate(RewardTokenPrefab);

                Transform parent;
                if (i < failedRollCount)
                {
                    testToken.QuestOutcome = questAction.TestSuccessOutcome;
                    testToken.SetVisualAssets(testReward, testRewardCardInstanceId);
                    parent = obtainedStatTokenContainer.transform;
                    SuccessTokenSound.PlayOneShot();

                    var uiPrologueElement = testToken.GetComponent<UIPrologueElement>();
                    if (uiPrologueElement != null)
                    {
                        // Names are numbered from zero within each group, so success tokens run
                        // from SUCCESS_TOKEN_0 upward and fail tokens start again at FAIL_TOKEN_0.
                        uiPrologueElement.Register(string.Format("SUCCESS_TOKEN_{0}", i));
                    }
                }
                else
                {
                    testToken.QuestOutcome = questAction.DefaultOutcome;
                    testToken.SetVisualAssets(failReward, failRewardCardInstanceId);
                    parent = _selectedActionCard.transform;
                    FailTokenSound.PlayOneShot();

                    var uiPrologueElement = testToken.GetComponent<UIPrologueElement>();
                    if (uiPrologueElement != null)
                    {
                        uiPrologueElement.Register(string.Format("FAIL_TOKEN_{0}", i - failedRollCount));
                    }
                }
                MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(testToken.gameObject);

                // The token is first placed at the source's origin. Assigning transform.parent
                // again keeps its world position, so it starts at the source and the tween below
                // carries it to the slot.
                testToken.transform.parent = parent;
                testToken.transform.localPosition = Vector3.zero;

                // _testTokens.Count equals i at this point, so each token takes the next shuffled
                // slot.
                testToken.transform.parent = _testTokenSlots[_testTokens.Count];

                // Captured after reparenting to the slot. The token is shrunk to
                // StatTestTokenStartScale and tweens back up to this size while it moves.
                var scale = testToken.transform.lossyScale;

                testToken.transform.localScale = new Vector3(StatTestTokenStartScale, StatTestTokenStartScale, StatTestTokenStartScale);

                _testTokens.Add(testToken);

                Go.to(testToken.transform, StatTestTokenTweenDuration, new GoTweenConfig().localPosition(Vector3.zero).scale(scale));
                yield return new WaitForSeconds(StatTestTokenTweenDelay);
            }

            var testOutcomesShownTransaction = SimpleTransaction.Create();
            IMessage<Message.TestOutcomesShown, List<QuestTestToken>, SimpleTransaction>.Send(_testTokens, testOutcomesShownTransaction, LogTag.UI);

            while (testOutcomesShownTransaction.Accepted && !testOutcomesShownTransaction.Completed)
            {
                yield return null;
            }

            var questActionCard = _selectedActionCard as QuestTestActionCard;
            if (questActionCard != null)
            {
                questActionCard.StatTestParticles.Play();
            }

            yield return new WaitForSeconds(StatTestShakeDelay);

            // Tokens shake for StatTestShakeDuration, then every one is stopped before the
            // transaction completes.
            foreach (var t in _testTokens)
            {
                t.StartShaking();
            }

            yield return new WaitForSeconds(StatTestShakeDuration);

            foreach (var t in _testTokens)
            {
                t.StopShaking();
            }

            visualizeTestTransaction.Complete();
        }

        public void SelectTestOutcome(QuestOutcome outcome, SimpleTransaction transaction)
        {
            StartCoroutine(SelectTestOutcomeCoroutine(outcome, transaction));
        }

        /// <summary>
        /// Shows the rewards heading and explodes the chosen card, and the transaction completes
        /// when the explosion calls back. The card leaves AllActionCards but _selectedActionCard
        /// still holds it, because AddRewardToken starts tokens at its position.
        /// </summary>
        public void ExplodeActionCard(SimpleTransaction cardExplodeTransaction)
        {
            if (RewardsText != null)
            {
                RewardsText.SetActive(true);
                RewardsText.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
            }
            _selectedActionCard.Explode(cardExplodeTransaction.Complete);

            AllActionCards.Remove(_selectedActionCard);
        }

        /// <summary>
        /// Each reward takes the next slot in RewardTokenSlots. The token is placed at the chosen
        /// card's world position, and LeanTween moves it to the slot's origin over
        /// RewardTokenAddTweenDuration.
        /// </summary>
        public void AddRewardToken(QuestRewardInfo reward, InstanceId rewardCardInstanceId, bool shouldPlayJuiceParticles)
        {
            var rewardToken = Instantiate(RewardTokenPrefab);
            rewardToken.SetVisualAssets(reward, rewardCardInstanceId);
            MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(rewardToken.gameObject);

            rewardToken.transform.parent = RewardTokenSlots[_rewardTokens.Count].transform;
            rewardToken.transform.position = _selectedActionCard.transform.position;

            rewardToken.transform.localScale = RewardTokenPrefab.transform.localScale;

            if (shouldPlayJuiceParticles)
            {
                rewardToken.PlayJuiceParticles();
            }
            _rewardTokens.Add(rewardToken);

            LeanTween.moveLocal(rewardToken.gameObject, Vector3.zero, RewardTokenAddTweenDuration);
        }

        /// <summary>
        /// Plays the clan sting for clan quests, replaces the description with outcome text and
        /// stores the dismiss callback. The QuestOutcome timer calls HideDialogue when it runs out,
        /// so the panel also closes without player input.
        /// </summary>
        public void ShowQuestOutcome(Quest quest, Action<Quest> handlePanelDismissedAction)
        {
            var questInfo = quest.QuestInfo;

            // Quest Clan art   
            if (questInfo.Type == QuestType.Encounter || questInfo.Type == QuestType.PrologueQuest)
            {
                var clan = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetClanAsset(questInfo.ClanAssetId);
                clan.StingAudio.PlayOneShot();
            }

            MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TimerType.QuestOutcome, HideDialogue);
            var descriptionLabel = DescriptionTextBox.GetComponent<UILabel>();
            descriptionLabel.text = MonoBehaviourSingleton<QuestController>.Instance.GenerateOutcomeText(quest);

            _currentQuest = quest;
            _handlePanelDismissedAction = handlePanelDismissedAction;

            MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(gameObject);
        }

        /// <summary>
        /// Hides focus and selection, calls the dismiss callback once, and hides the texts and the
        /// close button. It then destroys tile animations and all tokens and empties the card list.
        /// Clearing _selectedActionCard reopens ActionCardSelected for the next quest.
        /// </summary>
        public void HideDialogue()
        {
            MonoBehaviourSingleton<UIFocusPanel>.Instance.Hide(true);

            // clear all controller-selection-related things
            _selection.ClearItems();
            _selection.SetEnabled(false);

            // _currentQuest is cleared only when a dismiss callback was pending; otherwise it
            // stays set.
            if (_handlePanelDismissedAction != null)
            {
                _handlePanelDismissedAction(_currentQuest);
                _handlePanelDismissedAction = null;
                _currentQuest = null;
            }

            if (ChooseActionText != null)
            {
                ChooseActionText.SetActive(false);
            }
            if (RewardsText != null)
            {
                RewardsText.SetActive(false);
            }

            BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            CloseButtonParent.GetComponent<UIShowHideTween>().Hide(false);

            // Destroy animations
            foreach (Transform animChildTransform in TileAnimationContainer.transform)
            {
                Destroy(animChildTransform.gameObject);
            }

            foreach (var testToken in _testTokens)
            {
                Destroy(testToken.gameObject);
            }
            _testTokens.Clear();

            foreach (var rewardToken in _rewardTokens)
            {
                Destroy(rewardToken.gameObject);
            }
            _rewardTokens.Clear();

            AllActionCards.Clear();
            _selectedActionCard = null;
        }

        /// <summary>
        /// Unity's bool conversion treats missing and destroyed components as false, so an absent
        /// button or label is skipped.
        /// </summary>
        private void SetButtonEnabled(GameObject button, UILabel label, bool buttonEnabled)
        {
            var btnComponent = button.GetComponent<UIButton>();
            if (btnComponent)
            {
                btnComponent.enabled = buttonEnabled;
            }

            if (label)
            {
                label.color = buttonEnabled ? ActiveButtonColor : InvalidButtonColor;
            }
        }

        /// <summary>
        /// Expects the card to already carry the UIControllerSelectionItem that ShowCardsCo adds.
        /// </summary>
        public void DisableCardSelection(QuestActionCard questActionCard)
        {
            var selectionItem = questActionCard.GetComponent<UIControllerSelectionItem>();
            selectionItem.enabled = false;
        }

        public void HighlightTokens()
        {
            foreach (var token in _testTokens)
            {
                MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(token.gameObject);
            }
        }

        /// <summary>
        /// Controller prompts are shown only while a controller is the active scheme and are hidden
        /// again on any other scheme.
        /// </summary>
        private void OnControlSchemeChanged(InputControlScheme scheme)
        {
            ControllerIconContainer.SetActive(scheme == InputControlScheme.Controller);
        }
    }
}
