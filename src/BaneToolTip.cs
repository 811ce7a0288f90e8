/*
 * A creature tooltip that adds a label for a mission.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class BaneToolTip : CreatureToolTip
    {
      public UILabel MissionLabel;
    }
  }
}
