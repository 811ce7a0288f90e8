/*
 * Runs the opening phase of the combat menu. Entering the state schedules ClosePanels after
 * CloseDelay seconds, which sends each panel its combatant's info, plays the closing audio and
 * broadcasts OnShow. When CombatMenu's background tween finishes, it calls PanelsClosed, whose
 * broadcast reaches OnPanelsClosed. That method completes the registered transaction, marks the
 * state completed and plays the slam effects, and CombatMenu polls IsCompleted to move on.
 */
using FMODUnity;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class CombatMenuStartState : BaseState
    {
        protected void Awake()
        {
            Log.Assert(LeftPanel != null, "Please set the left panel");
            Log.Assert(RightPanel != null, "Please set the right panel");
        }

        public override void Abort()
        {
            base.Abort();
            // Cancels the ClosePanels call scheduled by StateEnter, if it has not run yet.
            CancelInvoke();
        }

        public override void StateEnter()
        {
            this._completed = false;
            Invoke("ClosePanels", CloseDelay);
        }

        public override void StateExit()
        {
        }

        public bool IsCompleted()
        {
            return this._completed;
        }

        public void PanelsClosed(AbstractGoTween tween)
        {
            // The broadcast is sent without DontRequireReceiver, so it relies on OnPanelsClosed on
            // this object receiving it.
            this.BroadcastMessage("OnPanelsClosed");
        }

        public void OnPanelsClosed()
        {
            if (this._onCompleteTransaction != null)
            {
                this._onCompleteTransaction.Complete();
                // The transaction is cleared after completing, so a repeated broadcast cannot
                // complete it twice.
                this._onCompleteTransaction = null;
            }
            this._completed = true;
            SlamParticles.Play();
            PanelsClosedAudio.PlayOneShot();

            // The controller vibrates only while the encounter view is being rendered.
            if (MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled)
            {
                MonoBehaviourSingleton<InputController>.Instance.Vibrate(1f, 1f, 0.2f);
            }
        }

        private void ClosePanels()
        {
            this.LeftPanel.BroadcastMessage("OnBattleablePanelInfo", new BattleablePanelInfo(Game.Instance.Combat.GetPrimaryCombatant(), Game.Instance.Combat.Phase, PanelSide.Left));
            this.RightPanel.BroadcastMessage("OnBattleablePanelInfo", new BattleablePanelInfo(Game.Instance.Combat.GetSecondaryCombatant(), Game.Instance.Combat.Phase, PanelSide.Right));

            PanelsClosingAudio.PlayOneShot();

            this.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
        }

        public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
        {
            this._onCompleteTransaction = onCompleteTransaction;
            // The transaction is accepted as soon as it is registered and stays pending until
            // OnPanelsClosed completes it.
            this._onCompleteTransaction.Accept();
        }

        public GameObject LeftPanel;

        public GameObject RightPanel;

        public UIParticleSystemController SlamParticles;

        private SimpleTransaction _onCompleteTransaction;

        private bool _completed;

        public FMODAudioEvent PanelsClosedAudio;

        public FMODAudioEvent PanelsClosingAudio;

        /// <summary>
        /// This is the delay in seconds between entering the state and closing the panels.
        /// </summary>
        public float CloseDelay = 2.5f;

    }
}
