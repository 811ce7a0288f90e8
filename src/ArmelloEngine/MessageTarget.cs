namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Message routing targets stored in a single byte; None is zero.
	/// </summary>
	public enum MessageTarget : byte
	{
		None,
		All,
		Others,
		IfMaster,
		ToMaster,
		AllUnicast,
		OthersUnicast,
		Player
	}
}
