/*
 * Callback pairing a status effect with a MessageRegister from RaldeRa.Common.
 */
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
	public delegate
	void MessageRegisterDelegate( StatusEffect statusEffect, MessageRegister messageRegister );
}
