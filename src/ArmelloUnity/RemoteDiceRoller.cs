/*
 * Adds nothing to DiceRoller; it exists only as a separate type.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;



namespace RaldeRa.ArmelloUnity
{
	public class RemoteDiceRoller : DiceRoller
	{
	}
}
