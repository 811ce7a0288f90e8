/*
 * How a creature moves; None is zero, then move, evade, teleport.
 */
namespace RaldeRa.ArmelloEngine
{
	public 
	enum CreatureMoveType
	{
		None = 0,
		Move,
		Evade,
		Teleport,
	}
}
