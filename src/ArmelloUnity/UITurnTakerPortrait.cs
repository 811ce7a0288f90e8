/*
 * A portrait of whoever is taking the current turn, which spins when the turn taker changes. A
 * turn-start message stores the taker's id and appends a spin: the x scale shrinks to zero, the
 * portrait is swapped, and the x scale grows back. A phase change treats the King as the current
 * taker, and a turn end clears the portrait. Combat and peril focus messages hide and show the
 * portrait through SendMessage. Card-state focus goes to the base class, and the game end slides
 * the portrait off to a set position.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class UITurnTakerPortrait : UIPortrait {

        public TweenConfig EndGameSlideTweenConfig;
        public Vector3 EndGameSlideEndPosition;

        /// <summary>
        /// Invalid stands for no current turn taker; the property looks up the taker from the game
        /// on every access.
        /// </summary>
        TurnTakerId _currentTurnTakerId = TurnTakerId.Invalid;
        public ITurnTaker CurrentTurnTaker {
            get {
                return Game.Instance.GetTurnTaker(_currentTurnTakerId);
            }
        }
        MessageRegister _messageRegister;

        public float SpinDuration = 0.5f;

        bool _hidden = false;

        GoTweenChain _spinTweenChain;
        /// <summary>
        /// Taken from the local x scale in Awake; each spin grows back to this width.
        /// </summary>
        float _maxWidth; // max width is already set

        /// <summary>
        /// Hides the base Awake and runs it before any subscriptions are made.
        /// </summary>
        protected new void Awake() {
            base.Awake();
            _messageRegister = new MessageRegister();
            _messageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(HandleTurnStarted);
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(HandleTurnEnded);
            _messageRegister.Add<TurnManager.Message.PrepareToChangePhase, PhaseType, SimpleTransaction>(delegate { EndPhase(); });
            _messageRegister.Add<CardAffectingPlayerState.Message.Awake, CardAffectingPlayerState>(OnFocus);
            _messageRegister.Add<CardAffectingPlayerState.Message.StateFinished, SimpleTransaction>(OnOutFocus);
            _messageRegister.Add<InteractiveCombatGameState.Message.Focus, InteractiveCombatGameState>((icgs) => { Hide(); });
            _messageRegister.Add<InteractiveCombatGameState.Message.OutFocus, InteractiveCombatGameState>((icgs) => { Show(); });
            _messageRegister.Add<InteractivePerilChallengeGameState.Message.Focus, InteractivePerilChallengeGameState>((ipcgs) => { Hide(); });
            _messageRegister.Add<InteractivePerilChallengeGameState.Message.OutFocus, InteractivePerilChallengeGameState>((ipcgs) => { Show(); });
            _messageRegister.Add<Game.Message.End>(RunHideTween);

            _maxWidth = transform.localScale.x;
        }

        protected new void OnDestroy() {
            // Tweens that target this transform are stopped before the base teardown and
            // unsubscribing.
            Go.killAllTweensWithTarget(transform);
            base.OnDestroy();
            _messageRegister.Clear();
            _messageRegister = null;
        }

        public void OnFocus(CardAffectingPlayerState cardAffectingPlayerState) {
            base.OnFocus(null);
        }

        public void OnOutFocus(SimpleTransaction transaction) {
            base.OnOutFocus(null);
        }

        void Hide() {
            _hidden = true;
            // SendMessage calls OnHide on every component of this GameObject.
            SendMessage("OnHide");
        }

        void Show() {
            // Show is skipped unless Hide ran first, so a repeated out-focus sends OnShow only
            // once.
            if(!_hidden) return;

            SendMessage("OnShow");
            _hidden = false;
        }

        protected void EndPhase() {
            HandleTurnStarted(RaldeRa.ArmelloEngine.Game.Instance.King);
        }

        void HandleTurnStarted(ITurnTaker turnTaker) {
            // A repeated start for the same taker would spin and redraw the same portrait, so it
            // is skipped.
            if(_currentTurnTakerId == turnTaker.Id) {
                return;
            }
            _currentTurnTakerId = turnTaker.Id;
            AppendSpinTweenChain(turnTaker);
        }

        void HandleTurnEnded(ITurnTaker turnTaker) {
            // Clearing the id means the next start spins again, even for the same taker.
            _currentTurnTakerId = TurnTakerId.Invalid;
            UpdatePortrait(null);
        }

        void RunHideTween() {
            Go.to(transform, EndGameSlideTweenConfig.Duration, new GoTweenConfig()
                .addTweenProperty(new PositionTweenProperty(EndGameSlideEndPosition, true, true))
                .setEaseType(EndGameSlideTweenConfig.EaseType)
            );
        }

        void AppendSpinTweenChain(ITurnTaker turnTaker) {
            bool newChain = false;
            // A chain that is still running gets the new spin appended, so quick turn changes
            // queue up instead of overlapping. The completion handler clears the field, so the
            // next call builds and plays a new chain.
            if (_spinTweenChain == null) {
                _spinTweenChain = new GoTweenChain();
                _spinTweenChain.autoRemoveOnComplete = true;
                _spinTweenChain.setOnCompleteHandler(delegate { _spinTweenChain = null; });
                newChain = true;
            }

            // The creature is captured now, so the swap at the spin's midpoint shows this taker
            // even if more spins are queued. With SpinDuration 0.5, the shrink and the regrowth
            // take 0.25 each.
            var turnTakerCreature = turnTaker.Creature;
            _spinTweenChain.append(new GoTween(transform, SpinDuration/2, new GoTweenConfig().scale(transform.localScale.WithX(0), false).onComplete(delegate {
                UpdatePortrait(turnTakerCreature); 
            })));
            _spinTweenChain.append(new GoTween(transform, SpinDuration/2, new GoTweenConfig().scale(transform.localScale.WithX(_maxWidth), false)));

            if(newChain) {
                _spinTweenChain.play();
            }
        }
    }
}
