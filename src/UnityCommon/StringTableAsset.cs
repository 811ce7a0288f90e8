/*
 * Database asset for one language's string table: its CSV text plus a logo sprite name, font
 * overrides, a startup texture and a drop-caps flag.
 */
namespace RaldeRa.UnityCommon {
	using RaldeRa.Serialization;
	using UnityEngine;

	public class StringTableAsset : GameDatabaseAsset
	{
		#region Properties

		public override string AssetIdString {
			// The id is the language name, e.g. "English", and "Unknown" until a language is set.
			get { return Language.ToString(); }
		}

		#endregion

		#region Public Fields

		public TextAsset CSVFile		= null;
		public StringTable.SupportedLanguage Language = StringTable.SupportedLanguage.Unknown;
		public string LogoSpriteName	= string.Empty;
		public Font OverrideRegularFont	= null;
		public Font OverrideBoldFont		= null;
		public Texture2D StartupTexture	= null;
		public bool UseDropCaps			= false;

		#endregion
	}
}
