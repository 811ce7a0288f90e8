/*
 * A sequence step that forces one still-unresolved die, in an ongoing combat or peril challenge,
 * to land on a chosen symbol. Process picks the creature whose dice are being rolled and waits
 * frame by frame until the dice controller reserves a die for rigging. It then sends a
 * die-resolution network event as authority, with the creature's id, the reserved die's id and
 * Symbol.
 */
using System;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class ResolveRiggedDieSequenceElement : SequenceElement
	{
		public RigEncounterType EncounterType;

		[Hideable("EncounterType", RigEncounterType.Combat, HideableAttributeType.ShowIfFound)]
		public CombatantType Combatant;

		public DiceSymbol Symbol;

		public override string Name()
		{
			if (EncounterType == RigEncounterType.Combat)
			{
				// A Combatant value of zero is labelled Primary, and any other value is labelled
				// Secondary.
				string arg = ((Combatant != 0) ? "Secondary" : "Primary");
				return string.Format("CombatResolve: {0} {1}", Symbol, arg);
			}
			return string.Format("PerilResolve: {0}", Symbol);
		}

		public override IEnumerator Process(CustomSequence customSequence)
		{
			Creature creatureToRigDice = null;
			// Combat takes precedence; a peril challenge's player creature is used only when
			// combat is not card burning or dice rolling.
			if (Game.Instance.Combat.CombatState == CombatState.CardBurning || Game.Instance.Combat.CombatState == CombatState.DiceRolling)
			{
				creatureToRigDice = Game.Instance.Combat.GetCombatant(Combatant);
			}
			else if (Game.Instance.ActivePerilChallenge != null && (Game.Instance.ActivePerilChallenge.State == PerilChallengeState.CardBurning || Game.Instance.ActivePerilChallenge.State == PerilChallengeState.DiceRolling))
			{
				creatureToRigDice = Game.Instance.ActivePerilChallenge.Player.Creature;
			}
			if (creatureToRigDice != null)
			{
				InstanceId instanceId = InstanceId.Invalid;
				// The loop stops if the roll config disappears or no dice remain unresolved, which
				// leaves instanceId invalid so that no event is sent.
				while (creatureToRigDice.CurrentDiceRollConfig != null && creatureToRigDice.CurrentDiceRollConfig.RollResolver.UnresolvedCount > 0)
				{
					instanceId = MonoBehaviourSingleton<DiceController>.Instance.ReserveRandomDieForRigging(creatureToRigDice);
					if (instanceId != InstanceId.Invalid)
					{
						break;
					}
					yield return null;
				}
				if (instanceId != InstanceId.Invalid)
				{
					ArmelloEngine.NetworkGameEvents.ResolveDie.SendAsAuthority(creatureToRigDice.InstanceId, instanceId, true, Symbol);
				}
			}
		}
	}
}
