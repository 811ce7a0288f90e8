/*
 * Runs the card compendium screen. On Awake it collects gallery-enabled card assets, sorts them
 * into six sections by type, and lays them end to end in one flat list, padded with nulls so that
 * each section starts on a new page. A page holds one card per slot: LoadPage rebuilds every slot
 * from the matching slice of the list, and Update loads the slots' atlases after LoadDelay.
 * Controller input moves the selected slot, turns pages at the edges, and uses the bumpers to jump
 * between section start pages. StateEnter registers navigation items and header listeners,
 * refreshes unlock counts and labels, then shows page 0; StateExit removes those listeners and
 * icons.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloUnity
{
    using ArmelloEngine;
    using UnityCommon;
    using UnityEngine;

    /// <summary>
    /// Defines the logic for the Card Compendium screen.
    /// </summary>
    class CardGalleryState : UIState
    {
        #region Fields
        public CardGalleryHeaderItem ItemCardsHeaderItem;
        public CardGalleryHeaderItem SpellCardsHeaderItem;
        public CardGalleryHeaderItem TrickeryCardsHeaderItem;
        public CardGalleryHeaderItem FollowerCardsHeaderItem;
        public CardGalleryHeaderItem TreasureCardsHeaderItem;
        public CardGalleryHeaderItem KingsTreasureCardsHeaderItem;
                
        public UILabel PageLabel;
        public UICardGallerySlot SelectedSlot;
        public UISprite OutlineSprite;

        /// <summary>
        /// Seconds between a page change and the atlas load in Update.
        /// </summary>
        public float LoadDelay = 0.5f;
        public int CardSlotRows = 3;
        
        private UIPanel _panel;
        /// <summary>
        /// All sections in display order, with null entries padding each section to whole pages.
        /// Page p uses entries p*slots through p*slots+slots-1, so the count is always a multiple
        /// of the slot count.
        /// </summary>
        private List<CardAsset> _cardAssets = new List<CardAsset>();
        private Dictionary<CardType, CardGalleryHeaderItem> _cardTypeHeaderItems;
        /// <summary>
        /// First page of each section, recorded by AddCardAssets.
        /// </summary>
        private Dictionary<CardType, int> _cardTypePageIndexDictionary;
        /// <summary>
        /// Per section, the number of cards whose GetAddToHandCount is nonzero; recomputed on each
        /// StateEnter or refresh.
        /// </summary>
        private Dictionary<CardType, int> _cardTypeUnlockCountsDictionary;
        /// <summary>
        /// Per section, the number of real cards, not counting null padding.
        /// </summary>
        private Dictionary<CardType, int> _cardTypeCountsDictionary;
        /// <summary>
        /// Starts at -1 so the first LoadPage(0) is not skipped by its same-page check.
        /// </summary>
        private int _pageIndex = -1;
        /// <summary>
        /// Time after which Update loads the slot atlases; -1 once that has been done.
        /// </summary>
        private float _loadTime;
        private UINavigationItemInstanceId _selectControllerButtonId;

        private static readonly DefaultCardComparer _defaultCardComparer = new DefaultCardComparer();
        private static readonly ItemCardComparer _itemCardComparer = new ItemCardComparer();
        private static readonly SlotComparer _slotComparer = new SlotComparer();

        /// <summary>
        /// Sorted by SortOrder in Awake, so slot i always shows entry i of the page.
        /// </summary>
        private UICardGallerySlot[] _cardSlots;

        /// <summary>
        /// The inspector-set starting slot; selection returns to it on each StateEnter.
        /// </summary>
        private UICardGallerySlot _initialSlot;
        #endregion

        #region UIState
        private void Awake()
        {
            base.Awake();
            
            _cardSlots = GetComponentsInChildren<UICardGallerySlot>();
            // Sorting fixes which slot shows which card, whatever the order of the children in the
            // hierarchy.
            System.Array.Sort(_cardSlots, _slotComparer);
            _panel = GetComponent<UIPanel>();

            _cardTypePageIndexDictionary = new Dictionary<CardType, int>();
            _cardTypeCountsDictionary = new Dictionary<CardType, int>();
            _cardTypeUnlockCountsDictionary = new Dictionary<CardType, int>();

            _cardTypeHeaderItems = new Dictionary<CardType, CardGalleryHeaderItem>();
            _cardTypeHeaderItems.Add(CardType.Item, ItemCardsHeaderItem);
            _cardTypeHeaderItems.Add(CardType.Spell, SpellCardsHeaderItem);
            _cardTypeHeaderItems.Add(CardType.Trickery, TrickeryCardsHeaderItem);
            _cardTypeHeaderItems.Add(CardType.Follower, FollowerCardsHeaderItem);
            _cardTypeHeaderItems.Add(CardType.Treasure, TreasureCardsHeaderItem);
            _cardTypeHeaderItems.Add(CardType.KingTreasure, KingsTreasureCardsHeaderItem);

            /* separate cards by type, sort each type, add each sorted group separately */

            var itemCards = new List<CardAsset>();
            var spellCards = new List<CardAsset>();
            var trickeryCards = new List<CardAsset>();
            var followerCards = new List<CardAsset>();
            var treasureCards = new List<CardAsset>();
            var kingTreasureCards = new List<CardAsset>();

            var cardAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetDerivedAssets<CardAsset>();
            foreach (var asset in cardAssets)
            {
                // Assets with EnableInCardGallery off are skipped, and types not named in the
                // switch below are dropped.
                if (!asset.EnableInCardGallery) continue;

                var card = asset.CardData;
                switch (card.Type)
                {
                    case CardType.Item:
                        itemCards.InsertInOrder(asset, _itemCardComparer);
                        break;
                    case CardType.Spell:
                        spellCards.InsertInOrder(asset, _defaultCardComparer);
                        break;
                    case CardType.Trickery:
                        trickeryCards.InsertInOrder(asset, _defaultCardComparer);
                        break;
                    case CardType.Follower:
                        followerCards.InsertInOrder(asset, _defaultCardComparer);
                        break;
                    case CardType.Treasure:
                        treasureCards.InsertInOrder(asset, _defaultCardComparer);
                        break;
                    // PalacePeril cards share the King's Treasure section, which is why other
                    // methods map PalacePeril to KingTreasure.
                    case CardType.PalacePeril:
                    case CardType.KingTreasure:
                        kingTreasureCards.InsertInOrder(asset, _defaultCardComparer);
                        break;
                }
            }            
            
            // These calls set the section order on screen; each records its section's first page,
            // so they must run after _cardSlots is filled.
            AddCardAssets(CardType.Item, itemCards);
            AddCardAssets(CardType.Spell, spellCards);
            AddCardAssets(CardType.Trickery, trickeryCards);
            AddCardAssets(CardType.Follower, followerCards);
            AddCardAssets(CardType.Treasure, treasureCards);
            AddCardAssets(CardType.KingTreasure, kingTreasureCards);

            // Stored after the sections are built so that StateEnter can reset the selection here.
            _initialSlot = SelectedSlot;
        }
        
        public override void SetInputEnabled(bool enabled)
        {
            base.SetInputEnabled(enabled);

            // The selected slot is enabled or disabled together with the state's input.
            SelectedSlot.enabled = enabled;
        }

        private bool ControllerUp()
        {
            var input = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
            var dpad = input.DPad;
            var stick = input.LeftStick;
            // A D-pad press or repeat always counts. The left stick counts only when its vertical
            // part outweighs its horizontal part, so a stick at (0.3, 0.8) is up and not right;
            // the other three helpers apply the same rule.
            return dpad.Up.WasPressedOrRepeated ||
                   stick.Y > 0 && Mathf.Abs(stick.Y) > Mathf.Abs(stick.X) && stick.Up.WasPressedOrRepeated;
        }

        private bool ControllerDown()
        {
            var input = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
            var dpad = input.DPad;
            var stick = input.LeftStick;
            return dpad.Down.WasPressedOrRepeated ||
                   stick.Y < 0 && Mathf.Abs(stick.Y) > Mathf.Abs(stick.X) && stick.Down.WasPressedOrRepeated;
        }

        private bool ControllerLeft()
        {
            var input = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
            var dpad = input.DPad;
            var stick = input.LeftStick;
            return dpad.Left.WasPressedOrRepeated ||
                   stick.X < 0 && Mathf.Abs(stick.X) > Mathf.Abs(stick.Y) && stick.Left.WasPressedOrRepeated;
        }

        private bool ControllerRight()
        {
            var input = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
            var dpad = input.DPad;
            var stick = input.LeftStick;
            return dpad.Right.WasPressedOrRepeated ||
                   stick.X > 0 && Mathf.Abs(stick.X) > Mathf.Abs(stick.Y) && stick.Right.WasPressedOrRepeated;
        }

        private void Update()
        {
            // LoadPage pushes _loadTime forward on every change, so quick page flips postpone
            // this. The load then runs once, for whichever page is showing.
            if (_loadTime >= 0 && (Time.time > _loadTime))
            {
                foreach (var slot in _cardSlots)
                {
                    slot.LoadCardAtlases();
                }
                _loadTime = -1;
            }
            
            if (MonoBehaviourSingleton<InputController>.Instance.IsController)
            {
                var bumpers = MonoBehaviourSingleton<InputController>.Instance.CurrentActions.Bumpers;
                if (bumpers.WasPressed)
                {
                    // Bumpers jump to the next or previous section start rather than to an
                    // adjacent page.
                    if (bumpers.Value > 0)
                    {
                        LoadNextCardTypePage();
                    }
                    else if (bumpers.Value < 0)
                    {
                        LoadPreviousCardTypePage();
                    }
                }

                //Controller Move
                if (ControllerUp())
                {
                    SetSelectedSlot(SelectedSlot.SlotAbove);
                }
                else if (ControllerDown())
                {
                    SetSelectedSlot(SelectedSlot.SlotBelow);
                }
                else if (ControllerLeft())
                {
                    // At a left-edge slot, left turns back a page, but only when one exists, and
                    // moves the selection to this slot's SlotRight; on page 0 it does nothing.
                    if (SelectedSlot.PreviousPageDirection == UIControllerDirection.Left)
                    {
                        if (_pageIndex > 0)
                        {
                            PreviousPage();
                            SetSelectedSlot(SelectedSlot.SlotRight);
                        }
                    }
                    else
                    {
                        SetSelectedSlot(SelectedSlot.SlotLeft);
                    }
                }
                else if (ControllerRight())
                {
                    if (SelectedSlot.NextPageDirection == UIControllerDirection.Right)
                    {
                        // The last page is count/slots - 1. For example, 45 entries in 15 slots
                        // gives pages 0 to 2, so right at the edge works only on pages 0 and 1.
                        if (_pageIndex < (_cardAssets.Count / _cardSlots.Length) - 1)
                        {
                            NextPage();
                            SetSelectedSlot(SelectedSlot.SlotLeft);
                        }
                    }
                    else
                    {
                        SetSelectedSlot(SelectedSlot.SlotRight);
                    }
                }
            }
        }

        public override void StateEnter()
        {
            base.StateEnter();

            // new navigation screen style
            _selectControllerButtonId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_FOCUS, "Select", null, null);
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddMouseKeyboardTouchButton(StringTable.Strings.UI_NEXT, NextPage, UINavigationItemAlignment.Right);
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddMouseKeyboardTouchButton(StringTable.Strings.UI_PREVIOUS, PreviousPage, UINavigationItemAlignment.Right);
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);
            MonoBehaviourSingleton<UINavigationPanel>.Instance.AddControllerIcon(StringTable.Strings.UI_CARD_GALLERY_CHANGE_SECTION, "Bumpers", null, null);

            foreach (var headerItem in _cardTypeHeaderItems.Values)
            {
                // Added here and removed in StateExit, so listeners do not pile up across visits.
                UIEventListener.Get(headerItem.Button.gameObject).onClick += OnHeaderItemSelect;
            }

            // Counts are refreshed on each entry so new unlocks appear; the labels below read
            // these counts, so this must come first.
            UpdateCardTypeUnlockCounts();
            foreach (var item in _cardTypeHeaderItems.Values)
            {
                UpdateCardTypeButtonLabel(item);
            }

            // Runs after the Select icon exists, so its SelectionTarget is set.
            SetSelectedSlot(_initialSlot);

            MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(transform);

            // If page 0 is still loaded from an earlier visit, LoadPage returns early and the
            // slots keep their existing card controllers.
            LoadPage(0);
        }

        public override void StateExit()
        {
            base.StateExit();

            foreach (var headerItem in _cardTypeHeaderItems.Values)
            {
                UIEventListener.Get(headerItem.Button.gameObject).onClick -= OnHeaderItemSelect;
            }

            // Disabled directly; SelectedSlot keeps pointing at this slot until the next entry
            // resets it.
            SelectedSlot.enabled = false;

            // Clears every navigation icon, including the buttons and items added in StateEnter.
            MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();
            MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyTopPos);
        }
        #endregion

        #region Methods
        /// <summary>
        /// newSlot must not be null, since it is dereferenced. The old slot is disabled before the
        /// new one is enabled, so only one slot is enabled at a time. The outline sprite, the focus
        /// icon's target and the static CurrentSlot all follow the new slot.
        /// </summary>
        private void SetSelectedSlot(UICardGallerySlot newSlot)
        {
            if (SelectedSlot != null)
            {
                SelectedSlot.enabled = false;    
            }
            
            SelectedSlot = newSlot;
            SelectedSlot.enabled = true;

            var controllerIcon = MonoBehaviourSingleton<UINavigationPanel>.Instance.GetControllerIcon(_selectControllerButtonId);
            // The icon may be missing, for example if it was cleared, so the lookup can return
            // null.
            if (controllerIcon != null)
            {
                controllerIcon.SelectionTarget = SelectedSlot.gameObject;
            }
            OutlineSprite.transform.position = SelectedSlot.transform.position;

            UICardGallerySlot.CurrentSlot = SelectedSlot;
        }

        public void RefreshCardTypeUnlockCounts(CardType cardType)
        {
            // PalacePeril is mapped to KingTreasure because the two share one section. This
            // updates the count and the new-cards marker; the header label text is set only by
            // UpdateCardTypeButtonLabel.
            var typeToUpdate = cardType == CardType.PalacePeril ? CardType.KingTreasure : cardType;
            UpdateCardTypeUnlockCount(typeToUpdate);
        }
        #endregion

        #region Paging
        public void PreviousPage()
        {
            // Clamps at 0, so on the first page this reloads page 0, which LoadPage skips.
            LoadPage(Mathf.Max(_pageIndex - 1, 0));
        }

        public void NextPage()
        {
            var pageCount = _cardAssets.Count / _cardSlots.Length;            
            // Clamps at the last page. With 45 entries and 15 slots, page 2 stays on 2.
            LoadPage(Mathf.Min(_pageIndex + 1, pageCount - 1));
        }

        private void OnHeaderItemSelect(GameObject go)
        {
            var headerItem = go.GetComponent<CardGalleryHeaderItem>();
            // Header types are mapped in the same way as card types, so a PalacePeril header opens
            // the King's Treasure section.
            var pageCardType = headerItem.Type == CardType.PalacePeril ? CardType.KingTreasure : headerItem.Type;
            LoadPage(pageCardType);
        }

        private void OnPreviousPageSelect(GameObject go)
        {
            PreviousPage();
        }

        private void OnNextPageSelect(GameObject go)
        {
            NextPage();
        }

        private void OnBackSelect()
        {
            // Leaving through the state machine triggers StateExit, which undoes StateEnter's
            // registrations.
            StateMachine.ChangeState<MainMenuState>();
        }
        #endregion

        #region Private Methods
        private void AddCardAssets(CardType cardType, IEnumerable<CardAsset> assets)
        {
            // Worked example with 15 slots: 20 item cards start at page 0 and are padded to 30
            // entries; then 7 spells start at page 30/15 = 2 and are padded to 45. The division is
            // exact because each earlier call padded the list.
            var cardsPerPage = _cardSlots.Length;

            // if there are already a number of cards assigned, the current one will layout after this block
            var pageIndex = _cardAssets.Count / cardsPerPage;
            _cardTypePageIndexDictionary.Add(cardType, pageIndex);

            // add the new cards to the list
            var cardCount = _cardAssets.Count;
            _cardAssets.AddRange(assets);
            // Stores the real cards added for this section, before any padding.
            _cardTypeCountsDictionary.Add(cardType, _cardAssets.Count - cardCount); // total minus count before
            
            // if the last page is not full, pad it with empty entries
            var cardDetailsCount = _cardAssets.Count;
            var modPageCount = cardDetailsCount % cardsPerPage;
            // An empty section adds nothing, and its start page equals that of the next section.
            if (modPageCount > 0)
            {
                var dummyCount = cardsPerPage - modPageCount;
                for (var i = 0; i < dummyCount; i++)
                {
                    _cardAssets.Add(null);
                }
            }
        }

        /// <summary>
        /// Loads a new page.
        /// </summary>
        /// <param name="cardType">The card type of the new page.</param>
        private void LoadPage(CardType cardType)
        {
            // The type must be one of the six sections, or the dictionary lookup throws.
            var assetCount = _cardTypePageIndexDictionary[cardType];
            LoadPage(assetCount);
        }

        private void LoadNextCardTypePage()
        {
            // Picks the nearest section start after the current page, wrapping to page 0 if there
            // is none. With starts {0,2,3,5}, page 1 goes to 2, page 3 goes to 5, and page 5 goes
            // to 0.
            var maxPage = _pageIndex;
            var maxDiff = int.MaxValue;
            foreach (var pageIndex in _cardTypePageIndexDictionary.Values)
            {
                var diff = pageIndex - _pageIndex;
                if (diff > 0 && diff < maxDiff)
                {
                    maxDiff = diff;
                    maxPage = pageIndex;
                }
            }
            
            if (maxPage == _pageIndex)
            {
                LoadPage(0);
            }
            else
            {
                LoadPage(maxPage);
            }
        }

        private void LoadPreviousCardTypePage()
        {
            // Picks the nearest section start before the current page. If there is none, it wraps
            // to the last page rather than the last section's start. With starts {0,2,3,5}, page 4
            // goes to 3, and page 0 goes to the final page.
            var minPage = _pageIndex;
            var maxDiff = int.MinValue;
            foreach (var pageIndex in _cardTypePageIndexDictionary.Values)
            {
                var diff = pageIndex - _pageIndex;
                if (diff < 0 && diff > maxDiff)
                {
                    maxDiff = diff;
                    minPage = pageIndex;
                }
            }

            if (minPage == _pageIndex)
            {
                LoadPage((_cardAssets.Count / _cardSlots.Length) - 1);
            }
            else
            {
                LoadPage(minPage);
            }
        }
        
        /// <summary>
        /// Loads a new page.
        /// </summary>
        /// <param name="pageIndex">The index of the page to load.</param>
        private void LoadPage(int pageIndex)
        {
            // Skips reloading the current page; this also stops the clamped PreviousPage and
            // NextPage calls from rebuilding the slots.
            if (pageIndex == _pageIndex)
                return;
            
            // update page label
            var pageCount = _cardAssets.Count / _cardSlots.Length;
            // Shown 1-based: page index 2 of 3 pages reads as page 3 of 3.
            PageLabel.text = StringTable.FormatText(StringTable.Strings.CARD_GALLERY_PAGE_FOOTER, pageIndex + 1, pageCount);

            // set page load time
            _loadTime = Time.time + LoadDelay;

            // set page index
            _pageIndex = pageIndex;

            // clear old and setup new slots
            var slotCount = _cardSlots.Length;
            for (var i = 0; i < slotCount; i++)
            {
                _cardSlots[i].DestroyCardControllers();

                // For example, page 2 with 15 slots puts entry 34 in slot 4; null padding entries
                // are passed through as they are.
                var cardIndex = pageIndex * slotCount + i;
                var cardAsset = _cardAssets[cardIndex];
                _cardSlots[i].CreateCardControllers(cardAsset, _panel.depth);
            }
        }

        private void UpdateCardTypeUnlockCounts()
        {
            foreach (var cardType in _cardTypeHeaderItems.Keys)
            {
                UpdateCardTypeUnlockCount(cardType);
            }
        }
        
        private void UpdateCardTypeUnlockCount(CardType typeToUpdate)
        {
            var typeHasCardToUnlock = false;
            
            // Reset first so that repeated refreshes do not keep adding to the old count.
            _cardTypeUnlockCountsDictionary[typeToUpdate] = 0;

            var cardType = CardType.Invalid;
            foreach (var card in _cardAssets)
            {
                // Skips the null padding entries.
                if (card == null) continue;
                
                cardType = card.CardData.Type == CardType.PalacePeril ? CardType.KingTreasure : card.CardData.Type;
                if (cardType != typeToUpdate) continue;
                
                // A nonzero count marks the card as unlocked, and any negative count switches on
                // the section's new-cards sprite.
                var count = card.GetAddToHandCount();

                if (count != 0)
                {
                    _cardTypeUnlockCountsDictionary[typeToUpdate]++;
                }

                typeHasCardToUnlock |= count < 0;
            }

            // typeToUpdate must be one of the six header keys; KingTreasure also stands for
            // PalacePeril.
            _cardTypeHeaderItems[typeToUpdate].NewCardsSprite.gameObject.SetActive(typeHasCardToUnlock);
        }

        private void UpdateCardTypeButtonLabel(CardGalleryHeaderItem headerItem)
        {
            var unlockedCount = 0;
            if (_cardTypeUnlockCountsDictionary.ContainsKey(headerItem.Type))
            {
                unlockedCount = _cardTypeUnlockCountsDictionary[headerItem.Type];
            }

            var totalCount = 0;
            if (_cardTypeCountsDictionary.ContainsKey(headerItem.Type))
            {
                totalCount = _cardTypeCountsDictionary[headerItem.Type];
            }

            // Shows unlocked out of total, such as "12/20"; a type with no entry in either
            // dictionary reads as 0.
            headerItem.SectionUnlockTotalsLabel.text = string.Format("{0}/{1}", unlockedCount, totalCount);
        }
        #endregion

        #region Inner Classes
        /// <summary>
        /// Orders cards by SaveGameKey.
        /// </summary>
        private class DefaultCardComparer : IComparer<CardAsset>
        {
            public int Compare(CardAsset asset0, CardAsset asset1)
            {
                return asset0.SaveGameKey.CompareTo(asset1.SaveGameKey);
            }
        }

        private class ItemCardComparer : IComparer<CardAsset>
        {
            public int Compare(CardAsset asset0, CardAsset asset1)
            {
                var card0 = asset0.CardData;
                var card1 = asset1.CardData;

                // Cards whose Action is not Instant sort before Instant ones (0 before 1); cards
                // on the same side are ordered by SaveGameKey.
                var isCard0Item = card0.Action == CardAction.Instant ? 1 : 0;
                var isCard1Item = card1.Action == CardAction.Instant ? 1 : 0;
                if (isCard0Item != isCard1Item)
                {
                    return isCard0Item.CompareTo(isCard1Item);
                }
                
                return asset0.SaveGameKey.CompareTo(asset1.SaveGameKey);
            }
        }

        private class SlotComparer : IComparer<UICardGallerySlot>
        {
            public int Compare(UICardGallerySlot s0, UICardGallerySlot s1)
            {
                // Ascending SortOrder gives the slot order that page entries map onto.
                return s0.SortOrder.CompareTo(s1.SortOrder);
            }
        }
        #endregion
    }
}
