/*
 * Stores serialized configuration for a non-player creature: stats config, combat panel sprite
 * name kept under an older serialized field name, and a combat dice delay.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
  public class NPCAsset : CreatureAsset
  {
    public StatsConfig StatsConfig;

    [FormerlySerializedAs("CombatPanelSpriteName")]
    [SerializeField]
    private string _combatPanelSpriteName;

    public override string CombatPanelSpriteName
    {
      get { return _combatPanelSpriteName; }
    }

    public float CombatRollDiceDelay = 6f;
  }
}
