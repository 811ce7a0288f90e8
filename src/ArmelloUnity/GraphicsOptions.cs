/*
 * Holds one graphics preset as a ScriptableObject asset: quality level, shadows, anti-aliasing,
 * post effects, filtering, tile models and texture limit. The raw localization key `_name` serves
 * as both the asset id and the lookup key for the displayed name, while QualityLevel orders
 * presets. CreateCustom builds a preset at runtime.
 */
namespace RaldeRa.ArmelloUnity
{
	using RaldeRa.Serialization;
	using RaldeRa.UnityCommon;
	using System;
	using UnityEngine;

	public class GraphicsOptions : GameDatabaseAsset
	{
		#region Fields

		[Localized]
		[SerializeField]
		private string _name;

		[Range(5, 400)]
		public int QualityLevel = 30;

		[GameDatabaseAssetPopup]
		public ShadowOptions ShadowOptions;
		public AntiAliasingMode AntiAliasingMode;
		public bool EnableSSAO = true;
		public bool EnableBloom = true;
		public bool EnableTiltShift = true;
		public bool EnableClouds = true;
		public AnisotropicFiltering AnisotropicFiltering;
		public bool UseLowQualityTileModels;
		[Range(0, 2)]
		public int MasterTextureLimit;

		#endregion Fields

		#region Constructors

		public GraphicsOptions()
		{ }

		#endregion Constructors

		#region Properties

		public override string AssetIdString
		{
			get
			{
				return _name;
			}
		}

		public override IComparable AssetDisplaySortKey
		{
			get
			{
				// Presets sort by this number, so one at 30 lists before one at 400.
				return this.QualityLevel;
			}
		}

		public string LocalizedName
		{
			get
			{
				// The text is looked up on every read rather than cached.
				return MonoBehaviourSingleton<StringTable>.Instance.GetText(_name);
			}
		}

		#endregion Properties

		#region Methods

		public static GraphicsOptions CreateCustom()
		{
			var option = ScriptableObject.CreateInstance<GraphicsOptions>();
			// Only the name is set, so every other setting keeps its field default, such as
			// QualityLevel 30.
			option._name = "GRAPHICSOPTIONSCUSTOM_NAME";
			return option;
		}

		#endregion Methods
	}
}
