/*
 * Keeps the game's display, graphics quality, input, audio and house-rule settings, applies each
 * one to Unity's Screen and QualitySettings, the input controller or FMOD VCAs, and stores it in
 * the save game's Options category. When the singleton starts, it registers console commands,
 * loads the platform's system requirements and a sorted copy of the graphics presets, and then
 * ApplyDefaultOptions restores resolution, preset, VSync, cursor and volumes from saved values.
 * Each graphics property setter edits a lazily built custom preset, saves that one value, and
 * reapplies the whole preset through ApplyGraphicsOptions. ApplyGraphicsOptions updates quality
 * settings, post effects and atlases, then sends a change message. Update saves fullscreen changes
 * made outside SetResolution.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RaldeRa.ArmelloUnity {
	public class OptionsController : MonoBehaviourSingleton<OptionsController> {
		/// <summary>
		/// Ratio is computed once as float width over height, so 16:9 gives 1.7777778f, while
		/// 1366x768 gives about 1.7786 and needs its own entry to be matched.
		/// </summary>
		public struct SupportedAspectRatio
		{
			public readonly int Width;
			public readonly int Height;
			public readonly float Ratio; 
			public readonly string Description;
			
			public SupportedAspectRatio(int width, int height, string description)
			{
				Width = width;
				Height = height;
				Ratio = (float)width / (float)height;
				Description = description;
			}
		}
		
		/// <summary>
		/// Lookups compare float ratios for exact equality. 1920x1080 divides to the same float as
		/// 16/9 and matches, while 1280x1024 (5:4) matches no entry and is rejected.
		/// </summary>
		public static readonly SupportedAspectRatio[] SupportedAspectRatios = new SupportedAspectRatio[]
		{
			new SupportedAspectRatio(4, 3, "4:3"),
			new SupportedAspectRatio(16, 9, "16:9"),
			new SupportedAspectRatio(16, 10, "16:10"),
			new SupportedAspectRatio(1366, 768, "16:9+"),
			new SupportedAspectRatio(21, 9, "21:9"),
		};
		
		public class Message
		{
			public class GraphicsOptionsChanged : IMessage<GraphicsOptionsChanged, GraphicsOptions> {}
		}
		
		// Properties about the system requirements
		public int MinGraphicsMemoryMB {
			// Falls back to 0 when no requirements asset or min spec exists, so the low-memory
			// checks in ApplyDefaultOptions and GetDefaultGraphicsOptions then never pick the
			// lowest preset.
			get { return MinSpec != null ? MinSpec.GraphicsMemoryMB : 0; }
		}

		/// <summary>
		/// Set once in InitSingletonInstance from the asset for the running Application.platform.
		/// </summary>
		public SystemRequirementsAsset SystemRequirements { get; private set; }
		
		public SystemRequirementsAsset.Spec MinSpec {
			get { return SystemRequirements != null ? SystemRequirements.MinSpec : null; }
		}
		
		public SystemRequirementsAsset.Spec RecommendedSpec {
			get { return SystemRequirements != null ? SystemRequirements.RecommendedSpec : null; }
		}

		// Properties about the current Graphics Settings
		public GraphicsOptions[] GraphicsOptions { get; private set; }
		/// <summary>
		/// Only assigned in ApplyDefaultOptions' branch where graphics memory meets the minimum:
		/// the saved preset if one resolves, otherwise the last sorted preset.
		/// </summary>
		public GraphicsOptions DefaultGraphicsOptions { get; private set; }
		/// <summary>
		/// The preset most recently passed to ApplyGraphicsOptions; every graphics property getter
		/// below reads from it.
		/// </summary>
		public GraphicsOptions CurrentGraphicsOptions { get; private set; }
		
		/// <summary>
		/// Save key holding the AssetId of the last applied preset, including the custom one.
		/// </summary>
		private const string kGraphicsOptionsTag = "GraphicsOptionsAssetId";
		
		/// <summary>
		/// Runtime-created preset holding the user's individual overrides; destroyed and cleared in
		/// DestroySingletonInstance.
		/// </summary>
		private GraphicsOptions _customGraphicsOptions;
		public GraphicsOptions CustomGraphicsOptions {
			// Built on first access, so any setting without a saved value copies
			// CurrentGraphicsOptions as it is at that moment. LookupGraphicsOptions also reads
			// this property, which can trigger the build.
			get {
				if (_customGraphicsOptions == null) {
					_customGraphicsOptions = LoadCustomGraphicsOptions(CurrentGraphicsOptions);
				}
				return _customGraphicsOptions;
			}			
		}
		
		// Properties about the current Resolution Settings
		public Resolution[] Resolutions { get; private set; }
		/// <summary>
		/// If no screen resolution passed IsResolutionSupported, Resolutions is empty,
		/// CurrentResolutionIndex is -1 and this indexer throws.
		/// </summary>
		public Resolution CurrentResolution { get { return Resolutions[CurrentResolutionIndex]; } }
		public int CurrentResolutionIndex { get; private set; }
		
		private const string kResolutionTag = "Resolution";
		private const string kFullScreenTag = "FullScreen";
		/// <summary>
		/// Last known fullscreen state; Update compares it with Screen.fullScreen to notice changes
		/// made elsewhere and save them.
		/// </summary>
		private bool _fullScreen = true;
		
		public bool FullScreen { 
			// Reads Unity's live state rather than _fullScreen.
			get { return Screen.fullScreen; } 
			set { 
				if (Screen.fullScreen != value) {
					// Reapplies the current resolution with the new mode, which also saves both
					// the resolution and the flag.
					SetResolution(CurrentResolution, value); 
				}
			}
		}

		private const string kVSyncCountTag = "VSyncCount";

		public VSyncMode VSyncMode {
			get {
				// The enum value is taken directly as Unity's vSyncCount (0, 1 or 2, as the
				// console command allows).
				return (VSyncMode)QualitySettings.vSyncCount;
			}
			
			set {
				int vSynCount = (int)value;
				
				// Acting only on a change means reapplying the same mode neither refreshes atlases
				// nor writes the save.
				if (QualitySettings.vSyncCount != vSynCount) {
					QualitySettings.vSyncCount = vSynCount;
					
					// Sprite atlases are refreshed manually after a VSync change
					retinaProAtlasController.Instance.refreshAll();
					
					SaveGame.Instance.SetInt(SaveGameCategory.Options, kVSyncCountTag, vSynCount);
				}
			}
		}
		
		public AntiAliasingMode AntiAliasingMode {
			get { return CurrentGraphicsOptions.AntiAliasingMode; }
			
			set {
				// Every graphics setter follows the same order: change the custom preset, save
				// that single value under its own key, then apply the custom preset. Applying it
				// makes the custom preset current and saves its AssetId as the chosen preset, so
				// one change switches all settings to the custom set.
				CustomGraphicsOptions.AntiAliasingMode = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kAntiAliasingModeTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public AnisotropicFiltering AnisotropicFiltering {
			get { return CurrentGraphicsOptions.AnisotropicFiltering; }
			
			set {
				CustomGraphicsOptions.AnisotropicFiltering = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kAnisotropicFilteringTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public bool EnableSSAO {
			get { return CurrentGraphicsOptions.EnableSSAO; }
			
			set {
				CustomGraphicsOptions.EnableSSAO = value;
				SaveGame.Instance.SetBool(SaveGameCategory.Options, kEnableSSAOTag, value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public bool EnableBloom {
			get { return CurrentGraphicsOptions.EnableBloom; }
			
			set {

				// The new value goes onto the custom preset, not the current one, so a built-in
				// preset asset is never edited.
				CustomGraphicsOptions.EnableBloom = value;
				SaveGame.Instance.SetBool(SaveGameCategory.Options, kEnableBloomTag, value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public bool EnableTiltShift {
			get { return CurrentGraphicsOptions.EnableTiltShift; }
			
			set {
				CustomGraphicsOptions.EnableTiltShift = value;
				SaveGame.Instance.SetBool(SaveGameCategory.Options, kEnableTiltShiftTag, value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public ShadowMode ShadowMode {
			// Reads from the current preset, so right after a setter runs this returns the custom
			// preset's value.
			get { return CurrentGraphicsOptions.ShadowOptions.Mode; }
			
			set {
				CustomGraphicsOptions.ShadowOptions.Mode = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kShadowModeTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public ShadowResolution ShadowResolution {
			get { return CurrentGraphicsOptions.ShadowOptions.Resolution; }
			
			set {
				CustomGraphicsOptions.ShadowOptions.Resolution = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kShadowResolutionTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public ShadowCascades ShadowCascades {
			get { return CurrentGraphicsOptions.ShadowOptions.Cascades; }
			
			set {
				CustomGraphicsOptions.ShadowOptions.Cascades = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kShadowCascadesTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public ShadowProjection ShadowDirectionalProjection {
			get { return CurrentGraphicsOptions.ShadowOptions.DirectionalProjection; }
			
			set {
				CustomGraphicsOptions.ShadowOptions.DirectionalProjection = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kShadowDirProjTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		public float ShadowDrawDistance {
			get { return CurrentGraphicsOptions.ShadowOptions.DrawDistance; }
			
			set {
				CustomGraphicsOptions.ShadowOptions.DrawDistance = value;
				SaveGame.Instance.SetInt(SaveGameCategory.Options, kShadowDrawDistanceTag, (int)value);
				ApplyGraphicsOptions(CustomGraphicsOptions);
			}
		}
		
		private const string kMouseSensitivityTag = "MouseSensitivity";
		private const string kUseHardwareCursorTag = "UseHardwareCursor";

		public float MouseSensitivity {
			// Stored only in the save game with a default of 1.0; ApplyDefaultOptions pushes it
			// into InputController at start-up.
			get { return SaveGame.Instance.GetFloat(SaveGameCategory.Options, kMouseSensitivityTag, 1.0f); }
			set {
				// The input controller is updated before saving so the change takes effect
				// immediately.
				InputController.Instance.MouseSensitivity = value;
				SaveGame.Instance.SetFloat(SaveGameCategory.Options, kMouseSensitivityTag, value);
			}
		}
		
		public bool UseHardwareCursor {
			// Defaults to true when never saved.
			get { return SaveGame.Instance.GetBool(SaveGameCategory.Options, kUseHardwareCursorTag, true); }
			set {
				InputController.Instance.UseHardwareCursor = value;
				SaveGame.Instance.SetBool(SaveGameCategory.Options, kUseHardwareCursorTag, value);
			}
		}
		
		/// <summary>
		/// Format for one save key per house rule: a rule whose AssetIdString is "X" is stored
		/// under "GameplayOption_X".
		/// </summary>
		private const string kGameplayOptionsTag = "GameplayOption_{0}";
		
		public GameplayModifierOptionAsset GetGameplayOption(GameplayModifierAsset houseRule) {
			// The rule's default option supplies the fallback AssetId when nothing was saved for
			// this rule.
			var defaultOption = houseRule.GetDefaultOption(false);
			var optionAssetId = (GameDatabaseAssetId)SaveGame.Instance.GetInt(SaveGameCategory.Options, string.Format(kGameplayOptionsTag, houseRule.AssetIdString), (int)defaultOption.AssetId);
			// The saved or default AssetId is resolved back to an option asset through the
			// database.
			return GameDatabaseManager.Instance.GetGameplayModifierOptionAsset(optionAssetId);
		}
		
		public void SetGameplayOption(GameplayModifierAsset houseRule, GameplayModifierOptionAsset option) {
			// Only the choice is saved; nothing is applied here, and callers read it back through
			// GetGameplayOption.
			SaveGame.Instance.SetInt(SaveGameCategory.Options, string.Format(kGameplayOptionsTag, houseRule.AssetIdString), (int)option.AssetId);
		}
		
		private const string kMusicVolumeTag = "MusicVolume";
		private const string kSFXVolumeTag = "SFXVolume";
		private const string kTutorialsTag = "Tutorials";

		/// <summary>
		/// Mute flags are not saved, so every start begins unmuted.
		/// </summary>
		private bool _musicMuted = false;
		public bool MusicMuted {
			get { return _musicMuted; }
			
			set {
				if (value != _musicMuted) {
					_musicMuted = value;
					// Reapplies the stored volume with saveOptions false, so the fader drops to 0
					// or returns while the saved volume stays untouched.
					SetMusicVolume(GetMusicVolume(), false);
				}
			}
		}
		
		private bool _sfxMuted = false;
		public bool SFXMuted {
			get { return _sfxMuted; }
			
			set {
				if (value != _sfxMuted) {
					_sfxMuted = value;
					SetSFXVolume(GetSFXVolume(), false);
				}
			}
		}
		
		/// <summary>
		/// Last clamped volume, kept apart from the fader so muting does not lose it.
		/// </summary>
		private float _musicVolume = 0;
		private float _sfxVolume = 0;
		
		public bool IsAspectRatioSupported(Resolution resolution)
		{
			float ratio = (float)resolution.width / (float)resolution.height;
			return IsAspectRatioSupported(ratio);
		}
		
		public bool IsAspectRatioSupported(float aspectRatio)
		{
			foreach (SupportedAspectRatio supportedAspectRatio in SupportedAspectRatios)
			{
				// Exact float comparison against the precomputed ratios, so only resolutions whose
				// division gives exactly the same float are accepted.
				if (supportedAspectRatio.Ratio == aspectRatio) 
				{
					return true;
				}
			}
			
			return false;
		}
		
		public SupportedAspectRatio? GetSupportedAspectRatio(Resolution resolution)
		{
			float ratio = (float)resolution.width / (float)resolution.height;
			return GetSupportedAspectRatio(ratio);
		}
		
		/// <summary>
		/// Returns null rather than throwing when no entry matches, so callers must check HasValue.
		/// </summary>
		public SupportedAspectRatio? GetSupportedAspectRatio(float aspectRatio)
		{
			foreach (SupportedAspectRatio supportedAspectRatio in SupportedAspectRatios)
			{
				if (supportedAspectRatio.Ratio == aspectRatio)
				{
					return supportedAspectRatio;
				}
			}
			
			return null;
		}
		
		public bool IsResolutionSupported(Resolution resolution)
		{
			// Release builds need at least 1024 pixels of width, while debug builds skip that
			// check: 800x600 (4:3) passes in debug but is rejected in release.
			return (resolution.width >= 1024 || Debug.isDebugBuild) &&
					IsAspectRatioSupported(resolution);
		}

		#region MonoBehaviourSingleton
		/// <summary>
		/// Each console setter returns false to reject a value, leaving settings untouched.
		/// ApplyDefaultOptions has to run last because it needs SystemRequirements and the sorted
		/// GraphicsOptions.
		/// </summary>
		public override void InitSingletonInstance() {

			CommandConsole.RegisterCommand<int>("r_vblankcount", "r_vblankcount [0|1|2]", VBlankCount_set, VBlankCount_get);
			
			CommandConsole.RegisterCommand<int>("r_aamode", "r_aamode [0|2|4|8]", AntiAliasingMode_set, AntiAliasingMode_get);
			
			CommandConsole.RegisterCommand<string>("r_anisofiltering", "r_anisofiltering [enable|disable|forceenable]", AnisotropicFiltering_set, AnisotropicFiltering_get);
					
			CommandConsole.RegisterCommand<bool>("r_ssaoenable", "r_ssaoenable [true|false]", EnableSSAO_set, EnableSSAO_get);

			CommandConsole.RegisterCommand<bool>("r_bloomenable", "r_bloomenable [true|false]", EnableBloom_set, EnableBloom_get);
			
			CommandConsole.RegisterCommand<string>("r_shadowmode", "r_shadowmode [disable|hard|mixed]", ShadowMode_set, ShadowMode_get);
			
			CommandConsole.RegisterCommand<string>("r_shadowres", "r_shadowres [low|medium|high|vhigh]", ShadowResolution_set, ShadowResolution_get);
				
			CommandConsole.RegisterCommand<int>("r_shadowcascades", "r_shadowcascades [0|2|4]", ShadowCascades_set, ShadowCascades_get);
				
			CommandConsole.RegisterCommand<string>("r_shadowdirproj", "r_shadowdirproj [closefit|stablefit]", ShadowDirectionalProjection_set, ShadowDirectionalProjection_get);
				
			CommandConsole.RegisterCommand<float>("r_shadowdrawdist", "r_shadowdrawdist <distance>", ShadowDrawDistance_set, ShadowDrawDistance_get);
				
			CommandConsole.RegisterCommand<int>("r_maxlodlevel", "r_maxlodlevel", MaxLODLevel_set, MaxLODLevel_get);
				
			CommandConsole.RegisterCommand<int>("r_mastertexlimit", "r_mastertexlimit", MasterTextureLimit_set, MasterTextureLimit_get);
				
			CommandConsole.RegisterCommand<float>("a_musicvolume", "a_musicvolume [0-1]", MusicVolume_set, MusicVolume_get);
				
			CommandConsole.RegisterCommand<float>("a_sfxvolume", "a_sfxvolume [0-1]", SFXVolume_set, SFXVolume_get);
				
			CommandConsole.RegisterCommand<bool>("r_fullscreen", "r_fullscreen [true|false]", FullScreen_set, FullScreen_get);
				
			CommandConsole.RegisterCommand<float>("m_sensitivity", "m_sensitivity <positive number>", MouseSensitivity_set, MouseSensitivity_get);
				
			CommandConsole.RegisterCommand<bool>("m_usehardwarecursor", "m_usehardwarecursor [true|false]", UseHardwareCursor_set, UseHardwareCursor_get);


			SystemRequirements = GameDatabaseManager.Instance.GetSystemRequirementsAsset(Application.platform);
			
			// Cloning lets the sort reorder a copy instead of the database's array. Sorting by
			// AssetDisplaySortKey ascending puts the lowest preset at index 0 and the one treated
			// as best at the end, as GetDefaultGraphicsOptions expects.
			GraphicsOptions = (GraphicsOptions[])GameDatabaseManager.Instance.GetAssets<GraphicsOptions>().Clone();
			Array.Sort(GraphicsOptions, (go0, go1) => { return go0.AssetDisplaySortKey.CompareTo(go1.AssetDisplaySortKey); });

			ApplyDefaultOptions();
		}
		
		/// <summary>
		/// Releases the custom preset and nulls the field, so a later access rebuilds it. It then
		/// deregisters each of the 17 commands registered in InitSingletonInstance.
		/// </summary>
		public override void DestroySingletonInstance() {
			if (_customGraphicsOptions != null) {
				GameObject.Destroy(_customGraphicsOptions);
				_customGraphicsOptions = null;
			}
			
			CommandConsole.DeregisterCommand("r_vblankcount");
			CommandConsole.DeregisterCommand("r_aamode");
			CommandConsole.DeregisterCommand("r_anisofiltering");
			CommandConsole.DeregisterCommand("r_ssaoenable");
			CommandConsole.DeregisterCommand("r_bloomenable");
			CommandConsole.DeregisterCommand("r_shadowmode");
			CommandConsole.DeregisterCommand("r_shadowres");
			CommandConsole.DeregisterCommand("r_shadowcascades");
			CommandConsole.DeregisterCommand("r_shadowdirproj");
			CommandConsole.DeregisterCommand("r_shadowdrawdist");
			CommandConsole.DeregisterCommand("r_maxlodlevel");
			CommandConsole.DeregisterCommand("r_mastertexlimit");
			CommandConsole.DeregisterCommand("a_musicvolume");
			CommandConsole.DeregisterCommand("a_sfxvolume");
			CommandConsole.DeregisterCommand("r_fullscreen");
			CommandConsole.DeregisterCommand("m_sensitivity");
			CommandConsole.DeregisterCommand("m_usehardwarecursor");
		}
		#endregion
		
		#region MonoBehaviour
		/// <summary>
		/// A newly loaded scene can bring its own SSAO or bloom components, so their enabled state
		/// is reapplied.
		/// </summary>
		void OnLevelWasLoaded(int level) {
			UpdateFullscreenEffects();
		}

		/// <summary>
		/// Catches fullscreen toggles made outside SetResolution and saves them once per change.
		/// </summary>
		void Update() {
			bool fullScreen = Screen.fullScreen;
			
			if (_fullScreen != fullScreen) {
				SaveGame.Instance.SetBool(SaveGameCategory.Options, kFullScreenTag, fullScreen);
				_fullScreen = fullScreen;
			}
		}
		#endregion

		public void ApplyDefaultOptions() {
			// Resolutions and full screen
			bool fullScreen = SaveGame.Instance.GetBool(SaveGameCategory.Options, kFullScreenTag, true);

			// Only resolutions that pass IsResolutionSupported are kept, in the order
			// Screen.resolutions gives them.
			List<Resolution> resolutions = new List<Resolution>();
			foreach (Resolution resolution in Screen.resolutions) {
				if (IsResolutionSupported(resolution)) {
					resolutions.Add(resolution);
				}
			}
			Resolutions = resolutions.ToArray();

			// Starts on the last supported entry; this is used if no saved resolution is restored.
			CurrentResolutionIndex = Resolutions.Length - 1;
			bool setResolution = false;
			
			if (SaveGame.Instance.KeyExists(SaveGameCategory.Options, kResolutionTag)) {
				// Restore resolution from save game
				string resolutionString = SaveGame.Instance.GetString(SaveGameCategory.Options, kResolutionTag);
				Resolution resolution;
				// A saved string such as "1920x1080@60" must parse fully and then match an entry
				// on width, height and refresh rate.
				if (ParseResolution(resolutionString, out resolution)) {
					// Find resolution
					foreach (Resolution r in Resolutions) {
						if (CompareResolution(r, resolution)) {
							if (SetResolution(r, fullScreen)) {
								setResolution = true;
							}
							// Stops at the first match even if SetResolution failed, leaving
							// setResolution false so the fallback runs.
							break;
						}
					}
				}
			}

			if (!setResolution) {
				SetResolution(Resolutions[CurrentResolutionIndex], fullScreen);
			}

			// Syncs the tracked state so the next Update does not save a change that did not
			// happen.
			_fullScreen = Screen.fullScreen;

			// With too little graphics memory the lowest preset is forced and the saved choice
			// ignored; applying it also overwrites the saved preset id.
			if (SystemInfo.graphicsMemorySize < MinGraphicsMemoryMB) {
				// The memory won't support something better
				ApplyGraphicsOptions(GraphicsOptions[0]);
			}
			else {
				// In this branch GetDefaultGraphicsOptions returns the last sorted preset, since
				// its own memory check matches the one above.
				CurrentGraphicsOptions = DefaultGraphicsOptions = GetDefaultGraphicsOptions();

				// restore the user graphics options.
				if (SaveGame.Instance.KeyExists(SaveGameCategory.Options, kGraphicsOptionsTag)) {
					GameDatabaseAssetId assetId = (GameDatabaseAssetId)SaveGame.Instance.GetInt(SaveGameCategory.Options, kGraphicsOptionsTag);
					// If the saved id is the custom preset's, this builds it now, so its unsaved
					// fields copy the best preset just made current.
					GraphicsOptions graphicsOptions = LookupGraphicsOptions(assetId);
					if (graphicsOptions != null) {
						DefaultGraphicsOptions = graphicsOptions;
					}
				}

				ApplyGraphicsOptions(DefaultGraphicsOptions);
			}
			
			// Retrieve VSync (non defaults)
			int defaultVSync = 1;
			// VSync defaults to 1 when never saved; the VSyncMode setter applies and saves it only
			// if it differs from the current count.
			int vsync = SaveGame.Instance.GetInt(SaveGameCategory.Options, kVSyncCountTag, defaultVSync);
			VSyncMode = (VSyncMode)vsync;

			// These getters read the save game, so this copies the saved values into the input
			// controller.
			InputController.Instance.UseHardwareCursor = UseHardwareCursor;
			InputController.Instance.MouseSensitivity = MouseSensitivity;
			
			_musicVolume = SaveGame.Instance.GetFloat(SaveGameCategory.Options, kMusicVolumeTag, 1.0f);
			// Volumes are applied with saveOptions false because they were just read from the
			// save.
			SetMusicVolume(_musicVolume, false);
			
			_sfxVolume = SaveGame.Instance.GetFloat(SaveGameCategory.Options, kSFXVolumeTag, 1.0f);
			SetSFXVolume(_sfxVolume, false);
		}
		
		/// <summary>
		/// Searches the sorted presets by AssetId first, then the custom preset, and returns null
		/// when neither matches.
		/// </summary>
		public GraphicsOptions LookupGraphicsOptions(GameDatabaseAssetId assetId) {
			int count = GraphicsOptions.Length;
			for (int i = 0; i < count; ++i) {
				var o = GraphicsOptions[i];
				if (o.AssetId == assetId) { return o; }
			}
			
			if (assetId == CustomGraphicsOptions.AssetId) {
				return CustomGraphicsOptions;
			}
			
			return null;
		}
		
		public void ApplyGraphicsOptions(GameDatabaseAssetId assetId) {
			GraphicsOptions graphicsOptions = LookupGraphicsOptions(assetId);
			if (graphicsOptions != null) {
				ApplyGraphicsOptions(graphicsOptions);
			}
		}
		
		/// <summary>
		/// SetQualityLevel replaces shadow, anti-aliasing, anisotropic and texture settings with
		/// those of the chosen level, so the preset's own values are written after it. The shadow
		/// mode's integer value is used directly as the quality level index, and true applies
		/// expensive changes at once.
		/// </summary>
		public void ApplyGraphicsOptions(GraphicsOptions options) {
			ShadowOptions shadowOptions = options.ShadowOptions;
			
			QualitySettings.SetQualityLevel((int)shadowOptions.Mode, true);
			QualitySettings.shadowCascades = (int)shadowOptions.Cascades;
			QualitySettings.shadowDistance = shadowOptions.DrawDistance;
			QualitySettings.shadowProjection = shadowOptions.DirectionalProjection;
			
			// AntiAliasingMode values (0, 2, 4 or 8 from the console) are used directly as Unity's
			// sample count.
			QualitySettings.antiAliasing = (int)options.AntiAliasingMode;
			QualitySettings.anisotropicFiltering = options.AnisotropicFiltering;
			QualitySettings.masterTextureLimit = options.MasterTextureLimit;
			
			// Must be set before UpdateFullscreenEffects, which reads CurrentGraphicsOptions.
			CurrentGraphicsOptions = options;
			UpdateFullscreenEffects();
			
			retinaProAtlasController.Instance.refreshAll();
			
			// Saves the applied preset's id so ApplyDefaultOptions can restore it on the next
			// start.
			SaveGame.Instance.SetInt(SaveGameCategory.Options, kGraphicsOptionsTag, (int)options.AssetId);
			
			Debug.Log("Current graphics option: " + options.LocalizedName);
			
			// Sent last, so listeners see the new CurrentGraphicsOptions and quality settings.
			Message.GraphicsOptionsChanged.Send(options);
		}
		
		public void SetMusicVolume(float volume, bool saveOptions) {
			// Clamped to [0,1], so 1.4 becomes 1 and -0.2 becomes 0, and the stored value is the
			// clamped one.
			volume = Mathf.Clamp01(volume);
			_musicVolume = volume;
			var sys = FMOD_StudioSystem.instance.System;
			Guid guid; 
			// The VCA is looked up by path on every call.
			FMOD_ERRCHECK(sys.lookupID("vca:/Music", out guid));
			FMOD.Studio.VCA vca;
			FMOD_ERRCHECK(sys.getVCAByID(guid, out vca));
			// When muted the fader is set to 0 but _musicVolume still holds the requested level
			// for unmuting.
			FMOD_ERRCHECK(vca.setFaderLevel(_musicMuted ? 0.0f : volume));
			if (saveOptions) { SaveGame.Instance.SetFloat(SaveGameCategory.Options, kMusicVolumeTag, volume); }
		}
		
		public float GetMusicVolume() { return _musicVolume; }
		
		public void SetSFXVolume(float volume, bool saveOptions) {
			volume = Mathf.Clamp01(volume);
			_sfxVolume = volume;
			var sys = FMOD_StudioSystem.instance.System;
			Guid guid; 
			FMOD_ERRCHECK(sys.lookupID("vca:/SFX", out guid));
			FMOD.Studio.VCA vca;
			FMOD_ERRCHECK(sys.getVCAByID(guid, out vca));
			// Same pattern as music, using the SFX VCA and the SFX mute flag.
			FMOD_ERRCHECK(vca.setFaderLevel(_sfxMuted ? 0.0f : volume));
			if (saveOptions) { SaveGame.Instance.SetFloat(SaveGameCategory.Options, kSFXVolumeTag, volume); }
		}
		
		public float GetSFXVolume() { return _sfxVolume; }

		public bool SetResolution(Resolution resolution) {
			// Keeps whatever fullscreen state Unity currently has.
			return SetResolution(resolution.width, resolution.height, Screen.fullScreen, resolution.refreshRate);
		}

		public bool SetResolution(Resolution resolution, bool fullScreen) {
			return SetResolution(resolution.width, resolution.height, fullScreen, resolution.refreshRate);
		}

		/// <summary>
		/// Succeeds only for an entry of Resolutions matching width, height and refresh rate, and
		/// returns false with nothing changed otherwise. On success it records the index, applies
		/// the mode and saves both values.
		/// </summary>
		public bool SetResolution(int width, int height, bool fullScreen, int refreshRate) {
			int resolutionIndex = 0;
			foreach (Resolution res in Resolutions) {
				if (res.width == width && res.height == height && res.refreshRate == refreshRate) {
					CurrentResolutionIndex = resolutionIndex;
					Screen.SetResolution(res.width, res.height, fullScreen, res.refreshRate);
					// For 1920, 1080 and 60 this writes "1920x1080@60", the form ParseResolution
					// reads back.
					string resString = string.Format("{0}x{1}@{2}", width, height, refreshRate);

					SaveGame.Instance.SetString(SaveGameCategory.Options, kResolutionTag, resString);
					SaveGame.Instance.SetBool(SaveGameCategory.Options, kFullScreenTag, fullScreen);
					// Keeps Update from re-saving the state just written.
					_fullScreen = fullScreen;

					Debug.Log("Setting screen resolution: " + resString);
					return true;
				}
				resolutionIndex++;
			}
			return false;
		}

		private bool CompareResolution(Resolution r0, Resolution r1) {
			return r0.width == r1.width && r0.height == r1.height && r0.refreshRate == r1.refreshRate;
		}

		private bool ParseResolution(string str, out Resolution resolution) {
			resolution = new Resolution();
			// When the match succeeds there are always 4 groups (the whole match plus three
			// captures).
			Regex rgx = new Regex(@"(\d+)x(\d+)\@(\d+)", RegexOptions.IgnoreCase);
			Match match = rgx.Match(str);

			if (!match.Success) {
				return false;
			}

			if (match.Groups.Count != 4) {
				return false;
			}

			// Rejects strings with surrounding text: "a1920x1080@60" matches the pattern but the
			// whole match differs from the input. A digit run too large for int makes int.Parse
			// throw.
			if (match.Groups[0].Value != str) {
				return false;
			}

			resolution.width = int.Parse(match.Groups[1].Value);
			resolution.height = int.Parse(match.Groups[2].Value);
			resolution.refreshRate = int.Parse(match.Groups[3].Value);

			return true;
		}

		/// <summary>
		/// Depends on GraphicsOptions being sorted; index 0 or the last index throws if no presets
		/// were loaded.
		/// </summary>
		private GraphicsOptions GetDefaultGraphicsOptions() {
			GraphicsOptions graphicsOptions = null;

			if (SystemInfo.graphicsMemorySize < MinGraphicsMemoryMB) {
				graphicsOptions = GraphicsOptions[0];
			}
			else {
				// Default to best graphics options.
				graphicsOptions = GraphicsOptions[GraphicsOptions.Length - 1];
			}

			Debug.Log("Desired Graphics Option: " + graphicsOptions.LocalizedName);

			return graphicsOptions;
		}
		
		private const string kAntiAliasingModeTag = "AntiAliasingMode";
		private const string kAnisotropicFilteringTag = "AnisotropicFiltering";
		private const string kEnableSSAOTag = "EnableSSAO";
		private const string kEnableBloomTag = "EnableBloom";
		private const string kEnableTiltShiftTag = "EnableTiltShift";
		private const string kShadowModeTag = "ShadowMode";
		private const string kShadowResolutionTag = "ShadowResolution";
		private const string kShadowCascadesTag = "ShadowCascades";
		private const string kShadowDirProjTag = "ShadowDirectionalProjection";
		private const string kShadowDrawDistanceTag = "ShadowDrawDistance";
		
		private GraphicsOptions LoadCustomGraphicsOptions(GraphicsOptions defaultGraphicsOptions) {
			// Each field takes its saved value if present, otherwise the given preset's value.
			GraphicsOptions graphicsOptions = RaldeRa.ArmelloUnity.GraphicsOptions.CreateCustom();
			
			graphicsOptions.AntiAliasingMode = (AntiAliasingMode)SaveGame.Instance.GetInt(SaveGameCategory.Options, kAntiAliasingModeTag, (int)defaultGraphicsOptions.AntiAliasingMode);
			graphicsOptions.AnisotropicFiltering = (AnisotropicFiltering)SaveGame.Instance.GetInt(SaveGameCategory.Options, kAnisotropicFilteringTag, (int)defaultGraphicsOptions.AnisotropicFiltering);
			graphicsOptions.EnableSSAO = SaveGame.Instance.GetBool(SaveGameCategory.Options, kEnableSSAOTag, defaultGraphicsOptions.EnableSSAO);
			graphicsOptions.EnableBloom = SaveGame.Instance.GetBool(SaveGameCategory.Options, kEnableBloomTag, defaultGraphicsOptions.EnableBloom);
			graphicsOptions.EnableTiltShift = SaveGame.Instance.GetBool(SaveGameCategory.Options, kEnableTiltShiftTag, defaultGraphicsOptions.EnableTiltShift);
			
			ShadowOptions defaultShadowOptions = defaultGraphicsOptions.ShadowOptions;
			// A fresh ShadowOptions is created rather than reusing the default's, so editing
			// custom shadow settings never changes a preset asset.
			ShadowOptions shadowOptions = ScriptableObject.CreateInstance<ShadowOptions>();
			graphicsOptions.ShadowOptions = shadowOptions;
			shadowOptions.Mode = (ShadowMode)SaveGame.Instance.GetInt(SaveGameCategory.Options, kShadowModeTag, (int)defaultShadowOptions.Mode);
			shadowOptions.Resolution = (ShadowResolution)SaveGame.Instance.GetInt(SaveGameCategory.Options, kShadowResolutionTag, (int)defaultShadowOptions.Resolution);
			shadowOptions.Cascades = (ShadowCascades)SaveGame.Instance.GetInt(SaveGameCategory.Options, kShadowCascadesTag, (int)defaultShadowOptions.Cascades);
			shadowOptions.DirectionalProjection = (ShadowProjection)SaveGame.Instance.GetInt(SaveGameCategory.Options, kShadowDirProjTag, (int)defaultShadowOptions.DirectionalProjection);
			shadowOptions.DrawDistance = SaveGame.Instance.GetFloat(SaveGameCategory.Options, kShadowDrawDistanceTag, defaultShadowOptions.DrawDistance);
			
			return graphicsOptions;
		}
		
		/// <summary>
		/// Only SSAO and bloom are toggled here. Each is looked up in the current scene and skipped
		/// when absent.
		/// </summary>
		private void UpdateFullscreenEffects() {
			SSAOPro ssao = Find.SceneObject<SSAOPro>();
			if (ssao != null) {
				ssao.enabled = CurrentGraphicsOptions.EnableSSAO;
			}
			
			FastBloom bloom = Find.SceneObject<FastBloom>();
			if (bloom != null) { 
				bloom.enabled = CurrentGraphicsOptions.EnableBloom;
			}
		}
		
		private bool  FullScreen_set(bool value) { 
					// Always reports success; the FullScreen setter does nothing if the mode is
					// already set.
					FullScreen = value;
					return true;
				}

		private object FullScreen_get() {
					return FullScreen;
				}

		private bool  VBlankCount_set( Int32 value) { 
					// Values other than 0, 1 or 2 are rejected, and the VSync mode stays
					// unchanged.
					if (value == 0 || value == 1 || value == 2) { 
						this.VSyncMode = (VSyncMode)value;
						return true;
					}
					return false;
				}

		private object VBlankCount_get() {
					return (int)this.VSyncMode;
				}
		
		private bool  AntiAliasingMode_set( Int32 value) { 
					if (value == 0 || value == 2 || value == 4 || value == 8) { 
						this.AntiAliasingMode = (AntiAliasingMode)value;
						return true;
					}
					return false;
				}

		private object AntiAliasingMode_get() {
					return (int)this.AntiAliasingMode;
				}
		
		private bool  AnisotropicFiltering_set( String value) { 
					// Tokens are compared exactly and case-sensitively, so "Enable" is rejected.
					if (value == "enable") { 
						AnisotropicFiltering = AnisotropicFiltering.Enable;
					} else if (value == "disable") {
						AnisotropicFiltering = AnisotropicFiltering.Disable;
					} else if (value == "forceenable") {
						AnisotropicFiltering = AnisotropicFiltering.ForceEnable;
					}
					else 
					{
						return false;
					}
					
					return true; }

		private object AnisotropicFiltering_get() {
					// Lower-cased enum names give the same tokens the setter accepts, such as
					// ForceEnable becoming "forceenable".
					return AnisotropicFiltering.ToString().ToLower();
				}
		
		private bool  EnableSSAO_set( bool value) { 
				
					EnableSSAO = value;

				
				
					return true; }

		private object EnableSSAO_get() {
					return EnableSSAO;
				}
		
		private bool  EnableBloom_set( bool value) { 
				
					EnableBloom = value;

				
				
					return true; }

		private object EnableBloom_get() {
					return EnableBloom;
				}
		
		private bool  ShadowMode_set( String value) { 
					if (value == "disable") { 
						this.ShadowMode = RaldeRa.ArmelloUnity.ShadowMode.Disable;
						} else if (value == "hard") {
						this.ShadowMode = RaldeRa.ArmelloUnity.ShadowMode.Hard;
						} else if (value == "mixed") {
						this.ShadowMode = RaldeRa.ArmelloUnity.ShadowMode.HardAndSoft;
					}
					else {
						return false;
					}
					
					return true; }

		private object ShadowMode_get() {
					// HardAndSoft is reported as "mixed" to match the setter token; the other
					// modes use their lower-cased names, such as Hard becoming "hard".
					return (this.ShadowMode == RaldeRa.ArmelloUnity.ShadowMode.HardAndSoft) ? "mixed" : this.ShadowMode.ToString().ToLower();
				}
		
		private bool  ShadowResolution_set( String value) { 
					if (value == "low") { 
						this.ShadowResolution = RaldeRa.ArmelloUnity.ShadowResolution.Low;
						} else if (value == "medium") {
						this.ShadowResolution = RaldeRa.ArmelloUnity.ShadowResolution.Medium;
						} else if (value == "high") {
						this.ShadowResolution = RaldeRa.ArmelloUnity.ShadowResolution.High;
						} else if (value == "vhigh") {
						this.ShadowResolution = RaldeRa.ArmelloUnity.ShadowResolution.VeryHigh;
					}
					else {
						return false;
					}
					
					return true; }

		private object ShadowResolution_get() {
					// VeryHigh maps to the short token "vhigh"; the other levels use their
					// lower-cased names.
					return (this.ShadowResolution == RaldeRa.ArmelloUnity.ShadowResolution.VeryHigh) ? "vhigh" : this.ShadowResolution.ToString().ToLower();
				}
		
		private bool  ShadowCascades_set( Int32 value) { 
					// Only 0, 2 or 4 cascades are accepted.
					if (value == 0 || value == 2 || value == 4) { 
						this.ShadowCascades = (ShadowCascades)value;
						return true;
					}
					return false;
				}

		private object ShadowCascades_get() {
					return (int)this.ShadowCascades;
				}
		
		private bool  ShadowDirectionalProjection_set( String value) { 
					if (value == "closefit") { 
						ShadowDirectionalProjection = ShadowProjection.CloseFit;
					} else if (value == "stablefit") {
						ShadowDirectionalProjection = ShadowProjection.StableFit;
					}
					else {
					return false;
				}
				  
					return true; }

		private object ShadowDirectionalProjection_get() {
					return ShadowDirectionalProjection.ToString().ToLower();
				}
		
		private bool  ShadowDrawDistance_set( Single value) { 
					// Negative distances are rejected; zero is accepted.
					if (value < 0) { 
						return false;
					}
					ShadowDrawDistance = value;
					return true; }

		private object ShadowDrawDistance_get() {
					return ShadowDrawDistance;
				}
		
		private bool  MouseSensitivity_set( Single value) { 
					// Zero and negative sensitivity are rejected.
					if (value <= 0.0f) { return false; }
					MouseSensitivity = value;
					return true; }

		private object MouseSensitivity_get() {
					return MouseSensitivity;
				}
		
		private bool  UseHardwareCursor_set( Boolean value) { UseHardwareCursor = value;
				
					return true; }

		private object UseHardwareCursor_get() {
					return UseHardwareCursor;
				}
		
		/// <summary>
		/// Wraps FMOD's Unity error check for the volume calls above.
		/// </summary>
		private bool  FMOD_ERRCHECK( FMOD.RESULT result) {
					return FMOD.Studio.UnityUtil.ERRCHECK(result);
				}
		
		private bool  MusicVolume_set( Single value) {
					// Out-of-range values are rejected here rather than clamped, and accepted ones
					// are saved.
					if (value < 0.0f || value > 1.0f) { return false; }
					SetMusicVolume(value, true);
					return true; }

		private object MusicVolume_get() {
					return GetMusicVolume();
				}
		
		private bool  SFXVolume_set( Single value) {
					if (value < 0.0f || value > 1.0f) { return false; }
					SetSFXVolume(value, true);
					return true; }

		private object SFXVolume_get() {
					return GetSFXVolume();
				}
		
		/// <summary>
		/// Writes QualitySettings directly without saving.
		/// </summary>
		private bool  MaxLODLevel_set( System.Int32 value) { UnityEngine.QualitySettings.maximumLODLevel = value;
				
					return true; }

		private object MaxLODLevel_get() {
					return UnityEngine.QualitySettings.maximumLODLevel;
				}
		
		/// <summary>
		/// Not saved, and the next ApplyGraphicsOptions overwrites it with the preset's
		/// MasterTextureLimit.
		/// </summary>
		private bool  MasterTextureLimit_set( System.Int32 value) { UnityEngine.QualitySettings.masterTextureLimit = value;
				
					return true; }

		private object MasterTextureLimit_get() {
					return UnityEngine.QualitySettings.masterTextureLimit;
				}
	}
}
