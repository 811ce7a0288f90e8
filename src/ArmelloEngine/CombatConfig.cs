/*
 * Describes one combatant's side of a fight and builds its combat dice setup from that creature's
 * status effects. The constructor records the role, the opponent and the ambush flag, then creates
 * the DiceRollConfig. Creature is read through DiceRollConfig, so it stays unavailable until the
 * constructor's final assignment completes.
 */
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    public class CombatConfig
    {

        public Creature Creature { get { return DiceRollConfig.Creature; } }
        public CombatRole CombatRole { get; private set; }
        public CombatantType CombatantType { get; private set; }
        public CreatureStatsType CombatStat { get; set; }
        public Creature Opponent { get; private set; }
        public Pos OpponentPos { get; private set; }
        public DiceRollConfig DiceRollConfig { get; private set; }
        public bool Ambushed { get; private set; }

        public CombatConfig(CombatRole combatRole, CombatantType combatantType, bool isRollAuthority, Creature creature, Creature opponent,
                            PhaseType phase, bool ambushed)
        {
            this.Opponent = opponent;
            // A null opponent is allowed and gives Pos.InvalidPos.
            this.OpponentPos = (opponent == null) ? Pos.InvalidPos : opponent.MapPos;
            this.CombatRole = combatRole;
            this.CombatantType = combatantType;
            this.Ambushed = ambushed;

            // The attacker looks up its Attacking status effects and every other role looks up
            // Defending ones.
            StatusEffectCombatRole statusEffectRole = (combatRole == CombatRole.Attacker) ? StatusEffectCombatRole.Attacking : StatusEffectCombatRole.Defending;
            // The creature must be non-null. The explode, limited-explode and limited-pierce
            // values are all queried in the Combat context for this phase and role.
            this.DiceRollConfig = DiceRollConfig.CreateCombatDiceConfig(creature, this, phase, isRollAuthority,
                                  creature.GetExplodes(phase, StatusEffectContext.Combat, statusEffectRole),
                                  creature.GetLimitedExplodes(phase, StatusEffectContext.Combat, statusEffectRole),
                                  creature.GetLimitedPierces(phase, StatusEffectContext.Combat, statusEffectRole),
                                  creature.ResolveSymbol,
                                  creature.ResolveBonusExplode);
        }
    }
}
