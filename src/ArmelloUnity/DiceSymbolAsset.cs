namespace RaldeRa.ArmelloUnity
{
	using RaldeRa.ArmelloEngine;
	using RaldeRa.Serialization;
	using RaldeRa.UnityCommon;

	/// <summary>
	/// The icons of one dice symbol on cards and on perils. The symbol's name is the asset id.
	/// </summary>
	public class DiceSymbolAsset : GameDatabaseAsset
	{
		public DiceSymbol DiceSymbol;
		[NGUISprite] public string CardSymbolIconName = string.Empty;
		[NGUISprite] public string PerilSymbolIconName = string.Empty;

		public override string AssetIdString
		{
			get { return DiceSymbol.ToString(); }
		}
	}
}
