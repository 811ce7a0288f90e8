/*
 * King tooltip that, with mouse and keyboard input, asks the king controller on the same object to
 * reveal the king while shown and to stop on Hide. Other input devices get only the base creature
 * tooltip.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class KingToolTip : CreatureToolTip
    {
      KingController _kingController;

      public override bool Show(ToolTipController controller)
      {
        if (!InputController.Instance.IsMouseAndKeyboard)
        {
          return base.Show(controller);
        }

        if(!base.Show(controller))
        {
          return false;
        }

        Log.Assert(_creature is King);

        _kingController = controller.GetComponent<KingController>();
        if(_kingController != null && InputController.Instance.IsMouseAndKeyboard) {
          _kingController.RevealKing(KingRevealReason.Tooltip);
        }

        return true;
      }

      /// <summary>
      /// Does not call the base Hide; it only ends the reveal started in Show and drops the
      /// controller reference.
      /// </summary>
      public override void Hide()
      {
        if(_kingController != null && InputController.Instance.IsMouseAndKeyboard) {
          _kingController.StopRevealingKing(KingRevealReason.Tooltip);
        }
        _kingController = null;
      }
    }
  }
}
