/*
 * A quest action card for stat tests. It takes its tooltip controllers from its bonus label and,
 * when selected, highlights itself with full screen darkening and glides to the world position of
 * a helper transform.
 */
namespace RaldeRa.ArmelloUnity {
    using System;
    using UnityEngine;
    using UnityCommon;

    public class QuestTestActionCard : QuestActionCard {
        public UnityEngine.Transform SelectedCardTargetLocationHelper { get; set; }

        public UISprite BonusSprite;
        public UILabel StatTestLabel;
        public UILabel BonusLabel;
        public UILabel RiskLabel;
        public UISprite StatTestSprite;
        public UIParticleSystemController StatTestParticles;
        public UILabel StatTestOddsLabel;

        protected override void Awake() {
            base.Awake();
            // Assigned after base.Awake, so the label's controllers are the ones in place when
            // Awake returns.
            CardToolTipController = BonusLabel.GetComponent<CardPopupURLController>();
            GeneralToolTipController = BonusLabel.GetComponent<GeneralCardToolTipURLController>();
        }

        /// <summary>
        /// SelectedCardTargetLocationHelper must be set before this is called. Collision goes off
        /// first, the move waits SelectMoveDelay, and onComplete is invoked without a null check
        /// when the tween ends.
        /// </summary>
        public override void SelectCard(Action onComplete) {
            SetCollisionEnabled(false);
            MonoBehaviourSingleton<UIFocusPanel>.Instance.HighlightObject(gameObject, FocusDarkeningType.Full);

            var tweenConfig = new GoTweenConfig().setDelay(SelectMoveDelay).position(SelectedCardTargetLocationHelper.position, false).setEaseType(MoveConfig.EaseType);
            Go.to(transform, (float)MoveConfig.Duration, tweenConfig).setOnCompleteHandler(t => { onComplete.Invoke(); });
        }
    }
}
