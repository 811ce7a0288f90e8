/*
 * How a die resolved: Rolled is zero, then Burned and Locked.
 */
namespace RaldeRa.ArmelloEngine
{
	public
	enum RollResolveType
	{
		Rolled = 0,
		Burned,
		Locked
	}
}
