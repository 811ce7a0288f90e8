/*
 * Comparison for a stat bonus requirement: greater than or less than.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum StatBonusRequirementType
	{
		GreaterThan,
		LessThan
    }
}
