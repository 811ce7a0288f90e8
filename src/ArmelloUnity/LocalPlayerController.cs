/*
 * Ends the local player's turn automatically after their hero dies during their own turn. Awake
 * subscribes to death messages, and OnDeathBegin filters them by hero and turn state. A coroutine
 * then waits for the death transaction to complete, pauses for DeathEndTurnDelay, and completes
 * the turn unless the turn has already passed or the King is dead.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class LocalPlayerController : HumanPlayerController
    {
        public const float DeathEndTurnDelay = 2.0f;

        // Use this for initialization
        void Awake() {
            base.Awake();
            _messageRegister.Add<Creature.Message.DeathBegin, Creature, SimpleTransaction>(this.OnDeathBegin);
        }

        #region [ Events ]

        private void OnDeathBegin(Creature creature, SimpleTransaction transaction)
        {
            if (creature != Player.Hero)
                return;

            if (Game.Instance.LocalPlayer.TurnState != TurnState.OnTurn)
                return;

            Log.Assert(Player == Game.Instance.LocalPlayer);
            StartCoroutine(DeathCoroutine(transaction));
        }

        #endregion

        IEnumerator DeathCoroutine(SimpleTransaction transaction)
        {
            while (!transaction.Completed)
                yield return null;

            yield return new WaitForSeconds(DeathEndTurnDelay);
            // The turn state is checked again after the pause, since the turn may have ended
            // meanwhile.
            if (Player.TurnState != TurnState.OnTurn)
                yield break;

            if (!Game.Instance.King.CreatureStats.IsDead)
                PlayerInput.Instance.CompleteTurn(true);
        }
    }
}
