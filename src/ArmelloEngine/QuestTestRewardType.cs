/*
 * Quest test reward kinds with explicit values zero to four.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum QuestTestRewardType
	{
		Follower = 0,
		Treasure = 1,
		SpiritStone = 2,
		Rot = 3,
		PalaceEntry = 4
	}
}
