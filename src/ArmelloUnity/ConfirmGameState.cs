/*
 * Shows the confirm panel for palace movement, with card input inactive for the state's lifetime.
 * The panel gets the caller's bool transaction, plus FinishState, which restores card input, as
 * its close callback.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
    public class ConfirmGameState : GameState
    {
        UIConfirmPanel _confirmPanel;

        public override void Awake()
        {
            base.Awake();
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Inactive;
            _confirmPanel = Find.SceneObject<UIConfirmPanel>();
        }

        public override void FinishState()
        {
            MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
            base.FinishState();
        }

        public void StartConfirmPalaceMovement(SimpleTransaction<bool> confirmMovementTransaction)
        {
            _confirmPanel.Show(confirmMovementTransaction, FinishState);
        }
    }
}
