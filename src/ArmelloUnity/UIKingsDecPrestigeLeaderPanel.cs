/*
 * Shows the king's declaration choice as one or two cards. ShowDeclaration stores the options and
 * the result callback, builds a card for each declaration wired to HandleClickButton1 or 2, and
 * sets up the options group. ShowCardsCo then reveals the cards in turn, waits on other listeners
 * and enables controller input before completing the caller's transaction. A click sends
 * TakeAction and passes the matching declaration to the callback. ChosenDec then plays the select
 * animation on the chosen card, burns the other and swaps the options group for the announce
 * group. HideDeclaration and AbortDeclaration tear the presentation down.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UIKingsDecPrestigeLeaderPanel : MonoBehaviourSingleton<UIKingsDecPrestigeLeaderPanel>
    {
        public FMODAudioEvent ShowPanelAudio;
        public FMODAudioEvent HoverAudio;

        public GameObject Title;
        public GameObject Description;

        public KingsDecCard KingsDecCardPrefab;

        /// <summary>
        /// Two slots, matching _cards. ShowDeclaration indexes both by declaration position, so at
        /// most two declarations fit.
        /// </summary>
        public Transform[] CardStartingAnchors = new Transform[2];
        public Transform CardChosenAnchor;
        public UISprite Portrait;
        public UILabel announceText;

        public GameObject optionsGroup;
        public ParticleSystem OptionsParticleSystem;

        public GameObject announceGroup;
        public ParticleSystem AnnounceParticleSystem;
        public GameObject ControllerIconContainer;

        public delegate void Result(KingsDeclarationInfo info);

        /// <summary>
        /// Cleared after the first click, so the callback runs at most once per ShowDeclaration.
        /// </summary>
        private Result _result;
        private KingsDeclarationInfo[] _kingsDeclarationInfos;
        private KingsDecCard[] _cards = new KingsDecCard[2];
        private KingsDecCard _chosenDecCard;
        private UIControllerSelection _selection;
        /// <summary>
        /// The field only gates hover audio. The parameter it comes from also decides input
        /// enabling in ShowCardsCo.
        /// </summary>
        private bool _isLeader;

        public float PreShowCardsDelay = 0.5f;
        public float AppearDelayPerCard = 0.2f;

        public UILabel TitleLabel { get; private set; }
        public UILabel DescriptionLabel { get; private set; }

        /// <summary>
        /// Requires a UIControllerSelection on this object and labels under Title and Description.
        /// Controller selection stays off until ShowCardsCo enables it.
        /// </summary>
        public override void InitSingletonInstance()
        {
            TitleLabel = Title.GetComponentInChildren<UILabel>();
            DescriptionLabel = Description.GetComponentInChildren<UILabel>();
            _selection = GetComponent<UIControllerSelection>();
            _selection.SetEnabled(false);
            ControllerIconContainer.SetActive(false);
        }

        void Start()
        {
            transform.localPosition = Vector3.zero;
        }

        public void SetSelectionEnabled(bool enabled)
        {
            _selection.SetEnabled(enabled);
        }

        public void PlaySound()
        {
            ShowPanelAudio.PlayOneShot();
        }

        #region Presentation Logic

        public void HideDeclaration()
        {
            // Does nothing when inactive. Otherwise it signals OnHide and stops both particle
            // systems, but leaves this object active.
            if (gameObject.activeSelf == false) return;

            SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);

            if (AnnounceParticleSystem != null)
            {
                AnnounceParticleSystem.Stop();
                if (AnnounceParticleSystem.gameObject != null)
                {
                    AnnounceParticleSystem.gameObject.SetActive(false);
                }
            }

            if (OptionsParticleSystem != null)
            {
                OptionsParticleSystem.Stop();
                if (OptionsParticleSystem.gameObject != null)
                {
                    OptionsParticleSystem.gameObject.SetActive(false);
                }
            }
        }
        public void AbortDeclaration()
        {
            // Stopping coroutines first halts any reveal in progress before the cards are
            // destroyed. A card already taken by ChosenDec is no longer in _cards and survives.
            StopAllCoroutines();
            foreach (KingsDecCard card in _cards)
            {
                if (card != null) Destroy(card.gameObject);
            }
            HideDeclaration();
        }

        public void HandleClickButton1()
        {
            ArmelloEngine.Player.Message.TakeAction.Send(Game.Instance.LocalPlayer);
            // Button 1 maps to declaration index 0. The method name is bound by string in
            // InstantiateAndPreparePrefab, so renaming this method breaks the click.
            if (_result != null) _result(_kingsDeclarationInfos[0]);
            _result = null;
        }

        public void HandleClickButton2()
        {
            ArmelloEngine.Player.Message.TakeAction.Send(Game.Instance.LocalPlayer);
            if (_result != null) _result(_kingsDeclarationInfos[1]);
            _result = null;
        }

        public void HandleHoverButton()
        {
            if (_isLeader)
            {
                HoverAudio.PlayOneShot();
            }
        }

        public void ShowDeclaration(bool isLeader, KingsDeclarationInfo[] declarations, Result returnResult, ArmelloEngine.SimpleTransaction beginCompleteTransaction)
        {
            _kingsDeclarationInfos = declarations;
            _result = returnResult;
            _isLeader = isLeader;
            _chosenDecCard = null;
            _selection.ClearItems();
            
            for (int i = 0; i < declarations.Length; i++)
            {
                KingsDeclarationInfo declaration = declarations[i];

                // Builds the click handler name from the index: i 0 gives HandleClickButton1, and
                // i 1 gives HandleClickButton2.
                _cards[i] = InstantiateAndPreparePrefab(declaration, CardStartingAnchors[i], "HandleClickButton" + (i + 1), i);
                UIPrologueElement prologueElement = _cards[i].GetComponent<UIPrologueElement>();
                prologueElement.Register(string.Format("KINGSDEC_CARD_{0}", i));
            }


            SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
            // A single declaration hides the options group and plays no sound. Two declarations
            // show the group with particles and hide the announce group until ChosenDec.
            if (declarations.Length == 1)
            {
                optionsGroup.SetActive(false);
            }
            else
            {
                PlaySound();
                optionsGroup.SetActive(true);
                optionsGroup.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
                if (OptionsParticleSystem != null)
                {
                    if (OptionsParticleSystem.gameObject != null)
                    {
                        OptionsParticleSystem.gameObject.SetActive(true);
                    }
                    OptionsParticleSystem.Play();
                }

                announceGroup.SetActive(false);
            }

            // isLeader is passed as both flags, so only the leader's view enables controller
            // selection at the end of the reveal.
            StartCoroutine(ShowCardsCo(isLeader, isLeader, beginCompleteTransaction));
        }

        private KingsDecCard InstantiateAndPreparePrefab(KingsDeclarationInfo info, Transform startingAnchor, string eventMethodName, int selectionOrder)
        {
            KingsDecCard newPrefab = Instantiate(KingsDecCardPrefab);
            newPrefab.transform.parent = gameObject.transform;
            newPrefab.transform.localScale = Vector3.one;
            newPrefab.transform.localPosition = startingAnchor.transform.localPosition;
            newPrefab.Title.text = StringTable.Instance.GetText(info.ActionTextId);
            newPrefab.Description.text = StringTable.Instance.GetText(info.DeclarationMessageId);
            
            newPrefab.SetStartingPosition(startingAnchor.transform.localPosition);
            newPrefab.SetChosenPosition(CardChosenAnchor.localPosition);

            UIButton btn = newPrefab.GetComponent<UIButton>();
            // NGUI's EventDelegate finds the handler on this component by method name.
            btn.onClick.Add(new EventDelegate(this, eventMethodName));

            UIControllerSelectionItem item = newPrefab.AddComponent<UIControllerSelectionItem>();

            // we're just using the hover on the event trigger so prologue can hook into it. 
            UIEventTrigger eventTrigger = newPrefab.GetComponent<UIEventTrigger>();
            eventTrigger.onHoverOver.Add(new EventDelegate(this, "HandleHoverButton"));

            item.Order = selectionOrder;
            // Cards join the selection in declaration order, and only the first is marked to start
            // active.
            item.StartsActive = (selectionOrder == 0);

            _selection.AddItem(item);
            return newPrefab;
        }

        IEnumerator ShowCardsCo(bool show, bool allowInput, SimpleTransaction beginCompleteTransaction)
        {
            // Accepted at once and completed only after the reveal and input setup, so the caller
            // can wait on it until the cards are usable.
            beginCompleteTransaction.Accept();
            yield return new WaitForSeconds(PreShowCardsDelay);

            foreach (KingsDecCard card in _cards)
            {
                if (card != null)
                {
                    card.Appear();
                    card.ShowCard(show, allowInput);
                    // Staggers the reveal. With 0.2 seconds per card, the second card appears 0.2
                    // seconds after the first, and the coroutine waits another 0.2 after the last.
                    yield return new WaitForSeconds(AppearDelayPerCard);
                }
            }

            // Wait till all are done tweening.
            foreach (KingsDecCard card in _cards)
            {
                if (card != null && card.ShowTweenComplete == false)
                {
                    yield return null;
                }
            }

            SimpleTransaction showCardsCompleteTransaction = SimpleTransaction.Create();
            KingsDeclarationGameState.Message.ShowDeclarationCardsComplete.Send(showCardsCompleteTransaction);
            // Waits only if some listener accepted the transaction; if none did, it moves straight
            // on.
            while (showCardsCompleteTransaction.Accepted && !showCardsCompleteTransaction.Completed)
            {
                yield return null;
            }

            if (allowInput)
            {
                _selection.SetEnabled(true);
                ControllerIconContainer.SetActive(true);
            }
            beginCompleteTransaction.Complete();
        }

        public void ChosenDec(KingsDeclarationInfo chosenDeclaration, SimpleTransaction onCompleteTransaction)
        {
            _selection.ClearItems();
            _selection.SetEnabled(false);
            ControllerIconContainer.SetActive(false);
            
            // Found by equality among the shown options. Chosen 0 makes the other index 1, and
            // chosen 1 makes it 0.
            int chosenIndex = System.Array.IndexOf(_kingsDeclarationInfos, chosenDeclaration);
            int otherIndex = (chosenIndex == 0) ? 1 : 0;

            _chosenDecCard = _cards[chosenIndex];
            // Removed from _cards so AbortDeclaration will not destroy it; it stays reachable
            // through ChosenDeclarationCard.
            _cards[chosenIndex] = null;

            // make the UI pretty
            _chosenDecCard.SelectCard(onCompleteTransaction);

            KingsDecCard otherCard = _cards[otherIndex];
            // The null check covers a slot that holds no card, as when only one declaration was
            // shown.
            if (otherCard != null) otherCard.BurnCard();
            _cards[otherIndex] = null;

            optionsGroup.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            if (OptionsParticleSystem != null)
            {
                OptionsParticleSystem.Stop();
                if (OptionsParticleSystem.gameObject != null)
                {
                    OptionsParticleSystem.gameObject.SetActive(false);
                }
            }

            // The announce group replaces the options group once a choice is made.
            announceGroup.SetActive(true);
            announceGroup.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
            if (AnnounceParticleSystem != null)
            {
                if (AnnounceParticleSystem.gameObject != null)
                {
                    AnnounceParticleSystem.gameObject.SetActive(true);
                }
                AnnounceParticleSystem.Play();
            }
        }

        public void SetPortrait(Player prestigeLeader)
        {
            // Maps the leader's hero asset id to that hero's portrait sprite name.
            HeroAsset heroAsset = GameDatabaseManager.Instance.GetHeroAsset(prestigeLeader.Hero.AssetId);
            Portrait.spriteName = heroAsset.PortraitSpriteName;
        }

        #endregion


        #region Accessors

        public KingsDecCard ChosenDeclarationCard
        {
            get
            {
                return _chosenDecCard;
            }
        }
        #endregion
    }
}
