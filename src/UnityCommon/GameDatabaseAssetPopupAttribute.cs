using System;

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Inspector mark: the GameDatabaseAsset field is picked from the assets of its type. It does
	/// nothing at run time.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GameDatabaseAssetPopupAttribute : Attribute
	{
	}
}
