/*
 * Game state for an interactive peril challenge. It subscribes to the player TakePerilEffect
 * message and to the peril challenge End message, and End finishes the state. When the effect
 * targets the local player, it clones a prefab, pushes that clone's CardAffectingPlayerState as
 * its child, then hands the child the card and player. FinishState clears the subscriptions before
 * the base finish so no further peril messages reach this state. The hero shelf stays disabled and
 * the main timer panel is hidden.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class InteractivePerilChallengeGameState : GameState
    {
        public PerilChallenge PerilChallenge { get; set; }
        /// <summary>
        /// Inspector-assigned prefab. Its clone must carry a CardAffectingPlayerState, because the
        /// push below uses that component directly.
        /// </summary>
        public GameState CardAffectingPlayerStatePrefab;
        
        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        private MessageRegister _messageRegister;

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();

            _messageRegister.Add<RaldeRa.ArmelloEngine.Player.Message.TakePerilEffect, ITurnTaker, Card, Player>(VisualizeFailedPerilEffect);
            // The End handler ignores its challenge and transaction arguments and only finishes
            // the state.
            _messageRegister.Add<RaldeRa.ArmelloEngine.PerilChallenge.Message.End, RaldeRa.ArmelloEngine.PerilChallenge, SimpleTransaction>(delegate
            {
                FinishState();
            });
            TimerManager.Instance.HideMainTimerPanel();
        }
        
        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        public void Start()
        {}

        public override void Focus()
        {
            base.Focus();
            IMessage<Message.Focus, InteractivePerilChallengeGameState>.Send(this, LogTag.GameplayVisualization);
        }

        public override void OutFocus()
        {
            IMessage<Message.OutFocus, InteractivePerilChallengeGameState>.Send(this, LogTag.GameplayVisualization);
            base.OutFocus();
        }


        private void VisualizeFailedPerilEffect(ITurnTaker cardPlayer, Card card, Player targetPlayer)
        {
            // Only visualize the UI if the target player is the local player
            if (targetPlayer == Game.Instance.LocalPlayer)
            {
                // Clones the prefab's GameObject. Effects aimed at other players create nothing.
                GameObject newGSObject = Instantiate(CardAffectingPlayerStatePrefab.gameObject) as GameObject;
                
                if (newGSObject != null)
                {
                    // The child is pushed before PrepareToApplyPerilEffect, so the component is
                    // already on the stack when it receives its values.
                    CardAffectingPlayerState cardAffectingPlayerState = newGSObject.GetComponent<CardAffectingPlayerState>();

                    //Push to the visualization state stack. Visualizer will switch to its state.
                    PushGameState(cardAffectingPlayerState);

                    //Set its values
                    cardAffectingPlayerState.PrepareToApplyPerilEffect(card, targetPlayer);
                }
            }
        }

        /// <summary>
        /// Unsubscribes before the base finish, which may destroy a pushed child and run the
        /// parent's callback. OnDestroy clears the register again later.
        /// </summary>
        public override void FinishState()
        {
            _messageRegister.Clear();
            base.FinishState();
        }

        public class Message
        {
            public class Focus : IMessage<Message.Focus, InteractivePerilChallengeGameState>
            { }
            public class OutFocus : IMessage<Message.OutFocus, InteractivePerilChallengeGameState>
            { }
        }
    }
}
