/*
 * Shows the stats of one side in an interactive combat, and hides itself when that side belongs to
 * the local player.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{

    public class UICombatantStats : UICreatureStats
    {
        public CombatantType CombatantType;

        /// <summary>
        /// This hides the base Awake, so it calls that Awake explicitly before registering for
        /// combat start.
        /// </summary>
        protected new void Awake()
        {
            base.Awake();
            MessageRegister.Add<CombatManager.Message.InteractiveCombatStart>(OnInteractiveCombatStart);
        }

        private void OnInteractiveCombatStart()
        {
            Creature combatant = Game.Instance.Combat.GetCombatant(CombatantType);
            if (Game.Instance.IsLocalPlayer(combatant.TurnTakerId))
            {
                gameObject.SetActive(false);
            }
            else
            {
                gameObject.SetActive(true);
                CreatureStats = combatant.CreatureStats;
            }
        }
    }

}
