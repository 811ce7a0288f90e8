/*
 * Serializable special statuses; None is -1, Stealth zero, and Max ten, after all of them.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public enum SpecialStatusType
	{
		None	= -1,
		Stealth = 0,
		Evade,
		Scout,
		Infected,
		Corrupted,
		HigherGround,
		Bounty,
		Poisoned,
		Scarcasting,
		QuestVision,
		Max
	}
}
