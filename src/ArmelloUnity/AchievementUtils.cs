namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Buffer sizes for reading Steam data: a lobby data key holds at most 255 characters and a
	/// lobby data value at most 8192 bytes (Steam's own limits).
	/// </summary>
	public static class AchievementUtils
	{
		public const int CSteamLobbyKeyMaxSize = 255;
		public const int CSteamValueMaxSize = 8192;
	}
}
