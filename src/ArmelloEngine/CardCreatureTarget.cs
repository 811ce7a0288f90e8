/*
 * Bit flags for the creatures a card may target, combinable with bitwise OR.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Flags]
	public
	enum CardCreatureTarget
	{
		Hero		= 1 << 0,
		Self		= 1 << 1,
		HeroNotSelf	= 1 << 2,
		Bane		= 1 << 3,
		KingsGuard	= 1 << 4,
		King		= 1 << 5,
		/// <summary>
		/// Leaves out the Self, HeroNotSelf and King bits.
		/// </summary>
		Creature	= Hero | Bane | KingsGuard
	}
}
