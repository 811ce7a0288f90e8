/*
 * Holds the rumour-choosing phase. Creating the state makes card input inactive and takes a blur
 * reference on the pause manager. FinishState gives both back and hides the rumours panel.
 * StartRumourSelection shows the panel with the caller's callback. ForceStartRumourSelection
 * instead ties the choice to a transaction, and to a local timer that picks a random rumour when
 * it runs out. While that transaction is pending, the state reports itself as not interruptible.
 * Focus changes toggle panel selection.
 */
using UnityEngine;
using System;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class ChooseRumourGameState : GameState
    {

        private bool _firstTime = true;
        private SimpleTransaction _onCompleteTransaction;

        public override GameStateChatMode ChatMode
        {
            get { return GameStateChatMode.Close; }
        }

        /// <summary>
        /// True unless a forced selection is pending; HandleRumourSelected clears the field.
        /// </summary>
        public override bool IsInterruptible
        {
            get { return _onCompleteTransaction == null; }
        }

        public override void Awake()
        {
            base.Awake();

            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(true);

            Log.Trace(LogTag.GameplayVisualization, "UIQuestRumoursPanel.ShowRumours PauseManager.Instance.SetBlurEnabled(true) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
        }

        public override void FinishState()
        {
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
            MonoBehaviourSingleton<PauseManager>.Instance.SetBlurEnabled(false);

            // Blur is reference counted, so the trace logs the count left after this release.
            Log.Trace(LogTag.GameplayVisualization, "UIQuestRumoursPanel.HideDialogue PauseManager.Instance.SetBlurEnabled(false) - blurRefCount now == {0}", MonoBehaviourSingleton<PauseManager>.Instance.BlurRefCount);
            MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.HideDialogue();
            base.FinishState();
        }

        public override void Focus()
        {
            base.Focus();

            if (!_firstTime)
            {
                MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SetSelectionEnabled(true);
            }
            _firstTime = false;
        }

        public override void OutFocus()
        {
            MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SetSelectionEnabled(false);
            base.OutFocus();
        }

        public void StartRumourSelection(Action action)
        {
            MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.ShowRumours(action);

        }
        public void ForceStartRumourSelection(SimpleTransaction onCompleteTransaction)
        {
            MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.ShowRumours(HandleRumourSelected);
            MonoBehaviourSingleton<TimerManager>.Instance.StartLocalTimer(TimerType.ChooseRumour, MonoBehaviourSingleton<UIQuestRumoursPanel>.Instance.SelectRandomAction);
            _onCompleteTransaction = onCompleteTransaction;
            // The inserted action stops the rumour timer when the transaction completes, and
            // Accept marks the transaction as taken before the selection resolves.
            _onCompleteTransaction.InsertCompleteAction(()=> { MonoBehaviourSingleton<TimerManager>.Instance.EndLocalTimer(TimerType.ChooseRumour); });
            _onCompleteTransaction.Accept();
        }

        /// <summary>
        /// Completes, then clears the field, so IsInterruptible turns true again.
        /// </summary>
        void HandleRumourSelected()
        {
            _onCompleteTransaction.Complete();
            _onCompleteTransaction = null;
        }

    }
}
