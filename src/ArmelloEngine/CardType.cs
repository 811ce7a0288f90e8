/*
 * Card categories zero to six; default(CardType) is Follower, not Invalid (-1).
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardType
	{
		Invalid = -1,
		Follower = 0,
		Item = 1,
		Treasure = 2,
		Spell = 3,
		Trickery = 4,
		PalacePeril = 5,
		KingTreasure = 6
	}
}
