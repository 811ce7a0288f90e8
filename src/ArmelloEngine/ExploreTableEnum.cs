namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Names an explore table, so a status effect can unlock it for a hero. The values are saved in
	/// the game data; add new ones at the end.
	/// </summary>
	public enum ExploreTableEnum
	{
		None,
		Base,
		Day,
		Night,
		Amulet,
		Card,
		HeroPower
	}
}
