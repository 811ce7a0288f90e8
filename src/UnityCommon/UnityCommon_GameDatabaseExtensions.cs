/*
 * Finds the string table asset for a language by comparing each asset's id with one built from the
 * language name, returning null for Unknown or when none matches.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public static class UnityCommon_GameDatabaseExtensions
	{
		public static StringTableAsset GetStringTableAsset( this GameDatabaseManager gdm, StringTable.SupportedLanguage language )
		{
			if (language == StringTable.SupportedLanguage.Unknown)
				return null;
			
			// The id comes from the enum member's name through ToString, so string table asset ids
			// must equal those names.
			GameDatabaseAssetId gameDatabaseAssetId = new GameDatabaseAssetId( language.ToString() );
			
			foreach ( var asset in (StringTableAsset[])gdm.GetAssets( typeof(StringTableAsset) ) )
			{
				if ( asset.AssetId == gameDatabaseAssetId )
				{
					return asset;
				}
			}

			return null;
		}
	}
}
