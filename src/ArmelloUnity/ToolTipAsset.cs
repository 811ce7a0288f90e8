namespace RaldeRa.ArmelloUnity
{
	using RaldeRa.Serialization;
	using RaldeRa.UnityCommon;

	/// <summary>
	/// The texts of a tooltip, as string-table keys.
	/// </summary>
	public class ToolTipAsset : GameDatabaseAsset
	{
		[Localized] public string HeadingText = string.Empty;
		[Localized] public string BodyText = string.Empty;
	}
}
