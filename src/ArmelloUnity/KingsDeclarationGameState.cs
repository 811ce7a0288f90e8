/*
 * Game state that runs a King's Declaration. Begin fills the prestige leader panel. Only when the
 * local player is the chooser does it pass a choice callback and start a local timer. A choice
 * precalculates its result and sends it to the authority. Engine messages then drive the rest:
 * Declare shows the chosen card, and PrepareToApplyEffect waits a read delay and a King taunt.
 * ApplyEffect pushes a visualization child state and holds a transaction, which
 * CompleteVisualization completes after the panel tween. End or Abort hides the panel and finishes
 * the state. Focus changes toggle card input and the leader's panel selection.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Serialization;

using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.ArmelloEngine.KingsDeclarationEffects.Message;
using RaldeRa.ArmelloEngine;
using System;
using static RaldeRa.UnityCommon.StringTable;
using static RaldeRa.ArmelloEngine.NetworkGameEvents;

namespace RaldeRa.ArmelloUnity
{
    public class KingsDeclarationGameState : GameState
    {
        /// <summary>
        /// The shelf is closed but can still be reopened, while chat is disabled for the whole
        /// declaration.
        /// </summary>
        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Close; } }
        public override GameStateChatMode ChatMode { get { return GameStateChatMode.Disable; } }

        [FormerlySerializedAs("VisualizeKingsDecPlayCardsStatePrefab")]
        public VisualizeKingsDecEffectState VisualizeKingsDecDefaultStatePrefab;
        /// <summary>
        /// Seconds the chosen card stays readable before the announcement hides and the King
        /// taunts.
        /// </summary>
        public float CardChosenReadDelay = 2.0f;
        public FMODAudioEvent KingsDecChosenAudio;

        private MessageRegister _messageRegister;
        /// <summary>
        /// Set in ApplyEffect and kept until CompleteVisualizationCoroutine completes it and resets
        /// it to null.
        /// </summary>
        private SimpleTransaction _completeVisualizationTransaction = null;
        /// <summary>
        /// Lets Focus tell the first focus gain apart from later ones, such as regaining focus
        /// after a pushed child is released.
        /// </summary>
        private bool _firstTime = true;
        /// <summary>
        /// Set in Begin and read by DisplayScreen, Focus and OutFocus.
        /// </summary>
        private bool _localPlayerIsLeader;

        public override void Awake()
        {
            base.Awake();
            _messageRegister = new MessageRegister();
            _messageRegister.Add<KingsDeclaration.Message.Declare, KingsDeclaration, SimpleTransaction>(HandleDeclaration);
            _messageRegister.Add<KingsDeclaration.Message.End, KingsDeclaration>(HandleDeclarationEnd);
            _messageRegister.Add<KingsDeclaration.Message.Abort, KingsDeclaration>(HandleDeclarationAbort);
            _messageRegister.Add<PrepareToApplyEffect, KingsDeclarationInfo, SimpleTransaction>(PrepareToApplyEffect);
            _messageRegister.Add<ApplyEffect, KingsDeclarationInfo, SimpleTransaction>(ApplyEffect);
            _messageRegister.Add<RemoveEffect, KingsDeclarationInfo, SimpleTransaction>(RemoveEffect);
        }

        protected void Start()
        {}
        
        protected void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public override void Focus()
        {
            base.Focus();
            // While focused, card input is inactive and card play is off. OutFocus restores both,
            // so card input is active again while a pushed child has focus.
            PlayerInput.Instance.CardInputState = CardInputState.Inactive;
            PlayerInput.Instance.SetPlayCardInputEnabled(false);
            
            // Only later focus gains re-enable panel selection, undoing the disable that OutFocus
            // applied for the leader.
            if (!_firstTime && _localPlayerIsLeader)
            {
                UIKingsDecPrestigeLeaderPanel.Instance.SetSelectionEnabled(true);
            }
            _firstTime = false;

            IMessage<Message.Focus, KingsDeclarationGameState>.Send(this, LogTag.GameplayVisualization);
        }

        public override void OutFocus()
        {
            base.OutFocus();
            PlayerInput.Instance.SetPlayCardInputEnabled(true);
            PlayerInput.Instance.CardInputState = CardInputState.Active;
            if (_localPlayerIsLeader)
            {
                UIKingsDecPrestigeLeaderPanel.Instance.SetSelectionEnabled(false);
            }
            IMessage<Message.OutFocus, KingsDeclarationGameState>.Send(this, LogTag.GameplayVisualization);
        }

        public void Begin(KingsDeclaration kingsDeclaration, SimpleTransaction beginCompleteTransaction)
        {
            // A null chooser, as in an automatic declaration, gives false, so the announcement
            // screen is shown.
            _localPlayerIsLeader = kingsDeclaration.KingsDecChooser == Game.Instance.LocalPlayer;
            if (_localPlayerIsLeader)
            {
                DisplayPrestigeLeaderScreen(kingsDeclaration, beginCompleteTransaction);
            }
            else
            {
                DisplayAnnouncementScreen(kingsDeclaration, beginCompleteTransaction);
            }
        }

        private void DisplayAnnouncementScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction)
        {
            // DisplayScreen is currently the same for both announcement and leader screen 
            DisplayScreen(instance, beginCompleteTransaction);
        } 

        private void DisplayPrestigeLeaderScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction)
        {
            // The leader path expects a Double declaration. The timer fallback in DisplayScreen
            // indexes only entries 0 and 1.
            Log.Assert(instance.Type == KingsDeclaration.KingsDecType.Double);
            DisplayScreen(instance, beginCompleteTransaction);
        }

        private void DisplayScreen(KingsDeclaration instance, SimpleTransaction beginCompleteTransaction)
        {
            if (instance.KingsDecChooser != null)
            {
                Hero hero = instance.KingsDecChooser.Hero;
                ClanAsset clan = GameDatabaseManager.Instance.GetClanAsset(hero.ClanAssetId);
                HeroAsset heroAsset = GameDatabaseManager.Instance.GetHeroAsset(hero.AssetId);

                string titleString = _localPlayerIsLeader ? 
                    Strings.PRESTIGELEADER_TITLE_LEADER : Strings.PRESTIGELEADER_TITLE;
                // Replaces the <hero> and <clan> placeholders with the chooser's localized hero
                // and clan names.
                titleString = titleString.Replace("<hero>", heroAsset.LocalizedName);
                titleString = titleString.Replace("<clan>", clan.LocalizedName);
                UIKingsDecPrestigeLeaderPanel.Instance.TitleLabel.text = titleString;

                UIKingsDecPrestigeLeaderPanel.Instance.DescriptionLabel.text = _localPlayerIsLeader ? 
                    Strings.PRESTIGELEADER_DESC_LEADER : Strings.PRESTIGELEADER_DESC;
                string announceString = Strings.PRESTIGELEADER_ANNOUNCE;
                announceString = announceString.Replace("<hero>", heroAsset.LocalizedName);
                announceString = announceString.Replace("<clan>", clan.LocalizedName);
                UIKingsDecPrestigeLeaderPanel.Instance.announceText.text = announceString;
            }
            else
            {
                UIKingsDecPrestigeLeaderPanel.Instance.announceText.text = Strings.PRESTIGELEADER_NONE_ANNOUNCE;
            }


            // A null chooser means an automatic declaration, so no portrait is set and the "none"
            // announcement above is shown.
            if (instance.KingsDecChooser != null) //Null for auto declaration
            {
                UIKingsDecPrestigeLeaderPanel.Instance.SetPortrait(instance.KingsDecChooser);
            }

            // Non-leaders get a null result callback, so their panel cannot make a choice. The
            // cast gives both ternary branches the delegate type.
            UIKingsDecPrestigeLeaderPanel.Instance.ShowDeclaration(
                _localPlayerIsLeader,
                instance.PotentialDeclarations,
                (_localPlayerIsLeader) ? ChooseDeclaration : (UIKingsDecPrestigeLeaderPanel.Result)null, 
                beginCompleteTransaction);

            if (_localPlayerIsLeader)
            {
                TimerManager.Instance.StartLocalTimer(TimerType.KingsDec, delegate()
                {
                    // Next(0, 2) yields 0 or 1. If the timer expires with a draw of 1, the
                    // leader's choice becomes PotentialDeclarations[1].
                    int randomIndex = Game.Instance.GameplayRandom.Next(0, 2);
                    ChooseDeclaration(instance.PotentialDeclarations[randomIndex]);
                });
            }
        }

        private void ChooseDeclaration(KingsDeclarationInfo info)
        {
            // Ending the KingsDec timer here means a manual pick also stops the countdown started
            // in DisplayScreen.
            HeroShelfController.Instance.Close();
            TimerManager.Instance.EndLocalTimer(TimerType.KingsDec);
            PrecalculatedEffectResult precalculatedResult = Game.Instance.KingsDecManager.PrecalculateKingsDecResult(info);
            // The choice is only sent to the authority here. The local reaction comes later
            // through the Declare message handled by HandleDeclaration.
            ChooseKingsDeclaration.SendAsAuthority(info.AssetId, precalculatedResult);
        }

        //Kings Declaration Message callbacks
        private void HandleDeclaration(KingsDeclaration instance, SimpleTransaction transaction)
        {
            // Plays the chosen-declaration sound and gives the panel the chosen card along with
            // the engine's transaction.
            KingsDecChosenAudio.PlayOneShot (1f);
            UIKingsDecPrestigeLeaderPanel.Instance.ChosenDec(instance.ChosenDeclaration, transaction);
        }

        private void PrepareToApplyEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction)
        {
            StartCoroutine(DeclarationScreen(onCompleteTransaction));
        }

        private IEnumerator DeclarationScreen(SimpleTransaction onCompleteTransaction)
        {
            // The transaction is accepted at once but completed only after the read delay and the
            // King's taunt. The engine's step therefore waits for both.
            onCompleteTransaction.Accept();

            //Read the card choice
            yield return new WaitForSeconds(CardChosenReadDelay);

            //Fire off some messages
            UIKingsDecPrestigeLeaderPanel.Instance.announceGroup.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);

            SimpleTransaction kingTauntTransaction = SimpleTransaction.Create();
            CreatureController kingController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(Game.Instance.King);
            kingController.AnimationController.Taunt(kingTauntTransaction);
            // Polls once per frame until the taunt animation reports completion.
            while (!kingTauntTransaction.Completed)
            {
                yield return null;
            }
            
            onCompleteTransaction.Complete();
        }

        private void ApplyEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction)
        {
            // Stored so CompleteVisualizationCoroutine can complete it later, after the
            // visualization has run.
            _completeVisualizationTransaction = onCompleteTransaction;
            _completeVisualizationTransaction.Accept();
            // Inserts a complete action that does nothing.
            _completeVisualizationTransaction.InsertCompleteAction(delegate()
            {
                //Do nothing      
            });
            // Always passes true, so the visualization prefab is used.
            KingsDecVisualization(kingsDec, true);
        }

        /// <summary>
        /// Registered for RemoveEffect, but the body leaves the transaction untouched.
        /// </summary>
        private void RemoveEffect(KingsDeclarationInfo kingsDec, SimpleTransaction onCompleteTransaction)
        {
        }

        /// <summary>
        /// With addingEffect false, newGSObject stays null, and the visualization is completed at
        /// once instead of pushing a child.
        /// </summary>
        private void KingsDecVisualization(KingsDeclarationInfo kingsDec, bool addingEffect)
        {
            GameObject newGSObject = null;
            if (addingEffect)
            {
                newGSObject = VisualizeKingsDecDefaultStatePrefab.gameObject;
            }

            if (newGSObject != null)
            {
                GameObject gameObject = Instantiate(newGSObject) as GameObject;
                if (gameObject != null)
                {
                    // The clone's VisualizeKingsDecEffectState becomes this state's pushed child.
                    VisualizeKingsDecEffectState visualizeKingsDecState = gameObject.GetComponent<VisualizeKingsDecEffectState>();

                    //Push to the visualization state stack. Visualizer will switch to its state.
                    PushGameState(visualizeKingsDecState);
                }
            }
            else
            {
                //No visualization performed, so complete here.
                CompleteVisualization();
            }
        }

        private void HandleDeclarationEnd(KingsDeclaration kingsDeclaration)
        {
            UIKingsDecPrestigeLeaderPanel.Instance.HideDeclaration();
            // FinishState also tears down any pushed visualization child before this state's own
            // callback runs.
            FinishState();
        }

        private void HandleDeclarationAbort(KingsDeclaration kingsDeclaration)
        {
            // Ends the leader's timer so the automatic random choice is stopped before the panel
            // aborts.
            TimerManager.Instance.EndLocalTimer(TimerType.KingsDec);
            UIKingsDecPrestigeLeaderPanel.Instance.AbortDeclaration();
            FinishState();
        }
        
        /// <summary>
        /// Public entry point. In this class it is called only on the branch where no visualization
        /// child is pushed.
        /// </summary>
        public void CompleteVisualization()
        { StartCoroutine(CompleteVisualizationCoroutine()); }
        
        private IEnumerator CompleteVisualizationCoroutine()
        {
            KingsDecCard chosenCard = UIKingsDecPrestigeLeaderPanel.Instance.ChosenDeclarationCard;
            
            SimpleTransaction tweenTransaction = SimpleTransaction.Create();
            // Opens the King character panel on the shelf with the chosen card and completes
            // tweenTransaction when its tween ends.
            HeroShelfController.Instance.ShelfCharacterPanel.NonInteractiveKingCharacterPanelOpen(chosenCard, tweenTransaction);
            
            UIKingsDecPrestigeLeaderPanel.Instance.announceGroup.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            
            //Wait for the panel tween to finish before proceeding
            while (!tweenTransaction.Completed)
            {
                yield return null;
            }
            
            // Depends on ApplyEffect having stored the transaction first; completing it releases
            // the engine's ApplyEffect step.
            _completeVisualizationTransaction.Complete();
            _completeVisualizationTransaction = null;
        }

		public class Message
		{
			public class Focus : IMessage<Message.Focus, KingsDeclarationGameState>
			{}
			public class OutFocus : IMessage<Message.OutFocus, KingsDeclarationGameState>
			{}
			/// <summary>
			/// Message type whose payload is a transaction; nothing in this class sends it.
			/// </summary>
			public class ShowDeclarationCardsComplete : IMessage<Message.ShowDeclarationCardsComplete, SimpleTransaction>
			{}
		}
    }
}
