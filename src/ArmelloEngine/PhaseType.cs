/*
 * Serializable phases: Night is zero, Day one, Both two, None -1.
 */
using System;

namespace RaldeRa.ArmelloEngine
{
	[Serializable]
	public enum PhaseType
	{
		None	= -1,
		Night	= 0, 
		Day,
		Both
	}
}
