/*
 * Dice roll menu state that adds nothing to BaseState.
 */
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class DiceRollMenuNoneState : BaseState
	{}
}
