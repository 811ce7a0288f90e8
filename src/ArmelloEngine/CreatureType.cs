/*
 * The four creature kinds; Hero is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public
	enum CreatureType
	{
		Hero,
		Bane,
		KingsGuard,
		King
	}
}
