/*
 * Game state for an interactive combat. On creation it subscribes to the combat Result and Abort
 * messages and hides the main timer panel. Either message finishes the state, which through the
 * link made by PushGameState returns control to the parent. Focus changes are rebroadcast as this
 * state's own Focus and OutFocus messages so views can react. The hero shelf stays disabled
 * throughout, and the subscriptions are cleared on destroy.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.Combat;
using static RaldeRa.ArmelloEngine.Combat.Message;
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class InteractiveCombatGameState : GameState
    {
        public override GameStateHeroShelfMode HeroShelfMode { get { return GameStateHeroShelfMode.Disable; } }

        private MessageRegister _messageRegister;

        public override void Awake()
        {
            base.Awake();

            _messageRegister = new MessageRegister();

            _messageRegister.Add<Result, CombatResult, SimpleTransaction>(OnCombatResult);
            _messageRegister.Add<Abort>(OnCombatAborted);
            
            TimerManager.Instance.HideMainTimerPanel();
        }

        private void OnDestroy()
        {
            // Unregisters both handlers so a destroyed state receives no further combat messages.
            _messageRegister.Clear();
        }

        public override void Focus()
        {
            base.Focus();
            IMessage<Message.Focus, InteractiveCombatGameState>.Send(this, LogTag.GameplayVisualization);
        }

        public override void OutFocus()
        {
            // The message goes out before the base clears the input selection. Focus, by contrast,
            // sends after its base call.
            IMessage<Message.OutFocus, InteractiveCombatGameState>.Send(this, LogTag.GameplayVisualization);
            base.OutFocus();
        }

        /// <summary>
        /// Any result ends the state; the result and transaction values are not read here.
        /// </summary>
        private void OnCombatResult(CombatResult combatResult, SimpleTransaction transaction)
        {
            FinishState();
        }

        private void OnCombatAborted()
        {
            //End State, destroy views
            FinishState();
        }
        
        /// <summary>
        /// Nested message types whose payload is this state, used to announce focus changes.
        /// </summary>
        public class Message
        {
            public class Focus : IMessage<Message.Focus, InteractiveCombatGameState>
            { }
            public class OutFocus : IMessage<Message.OutFocus, InteractiveCombatGameState>
            { }
        }
    }
}
