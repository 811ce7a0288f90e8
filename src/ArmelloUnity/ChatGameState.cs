/*
 * Turns hero shelf input off while chat has focus and back on when focus leaves, after the base
 * handling in both cases.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class ChatGameState : GameState
    {
        public override void Focus()
        {
            base.Focus();
            MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(false);
        }

        public override void OutFocus()
        {
            base.OutFocus();
            MonoBehaviourSingleton<PlayerInput>.Instance.SetHeroShelfInputEnabled(true);
        }
    }
}
