/*
 * Shows the audio and video options screen. When the state is entered, it fills its lists and
 * sliders from OptionsController, and it holds changes as pending until the player applies them.
 * Each list or slider handler records a bit in _dirtyFlags through SetDirty, which also adds an
 * apply-changes navigation item at the first change. ApplyChanges writes only the flagged
 * settings: it saves volumes and starts a coroutine for a resolution change. Volume sliders take
 * effect at once without saving, and StateExit puts back the remembered volumes if they are still
 * flagged. The _initializing flag stays set from StateEnter until the next Update, so change
 * events raised while the controls are filled count for nothing.
 */
using System.Collections;
using InControl;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class AVOptionsState : UIState
	{
		public UISideScrollingList ResolutionList;
		public UISideScrollingList GraphicsOptionsList;
		public UISideScrollingList VSyncModeList;
		public UISprite SelectionBackgroundSprite;
		public UISlider MusicVolumeSlider;
		public UISlider SFXVolumeSlider;
		public FMODAudioEvent SFXTestSound;
		public FMODAudioEvent HoverAudio;
		public FMODAudioEvent BackAudio;
		public UILabel HeadingLabel;

		/// <summary>
		/// Each value is a separate bit, so several pending changes combine with | in _dirtyFlags;
		/// for example, a changed resolution and music volume give 1 | 8 = 9.
		/// </summary>
		public enum DirtyFlags
		{
			None = 0,
			ScreenResolution = 1,
			GraphicsOptions = 2,
			VSyncMode = 4,
			MusicVolume = 8,
			SFXVolume = 16,
		}

		private UIControllerSelection _controllerSelection;
		private UIControllerSelectionItem _currentSelectionItem;
		private UINavigationItemInstanceId _applyOptionsNavItemId;
		/// <summary>
		/// Volumes read on entry and updated by ApplyChanges; StateExit restores them when a later
		/// volume change was never applied.
		/// </summary>
		private float _oldMusicVolume;
		private float _oldSFXVolume;
		/// <summary>
		/// Set while a controller moves the SFX slider, so the test sound plays and the volume is
		/// set once input stops, not on every frame of movement.
		/// </summary>
		private bool _sfxSliderChanged;
		/// <summary>
		/// True from StateEnter until the first Update after it; SetDirty ignores every call while
		/// it is set.
		/// </summary>
		private bool _initializing;
		private DirtyFlags _dirtyFlags = 0;

		public AVOptionsState()
		{

		}

		private void OnGraphicsOptionsChanged()
		{
			SetDirty(DirtyFlags.GraphicsOptions);
		}

		private void OnScreenResolutionChanged()
		{
			SetDirty(DirtyFlags.ScreenResolution);
		}

		private void OnVSyncModeChanged()
		{
			SetDirty(DirtyFlags.VSyncMode);
		}

		/// <summary>
		/// Applies the music volume live without saving, so it is heard while dragging; saving
		/// happens only in ApplyChanges.
		/// </summary>
		private void OnMusicVolumeChanged()
		{
			OptionsController.Instance.SetMusicVolume(MusicVolumeSlider.value, saveOptions: false);
			SetDirty(DirtyFlags.MusicVolume);
		}

		/// <summary>
		/// Reached when a mouse drag ends or from Update once controller input stops, so the test
		/// sound plays once per adjustment.
		/// </summary>
		private void OnSFXVolumeChanged()
		{
			OptionsController.Instance.SetSFXVolume(SFXVolumeSlider.value, saveOptions: false);
			SFXTestSound.PlayOneShot();
			SetDirty(DirtyFlags.SFXVolume);
		}

		private void Awake()
		{
			base.Awake();

			// Puts this object on the same layer as the parent UI camera's object.
			var ui = gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(gameObject, ui.gameObject.layer);

			_controllerSelection = GetComponent<UIControllerSelection>();

			// Only the children are deactivated, so this object and its Update keep running while
			// hidden.
			SetVisible(false);
		}

		public override void StateEnter()
		{
			base.StateEnter();

			// Set before the lists and sliders are filled, so any change events they raise do not
			// mark settings dirty; Update clears it together with the flags.
			_initializing = true;
			SetVisible(true);
			SelectionBackgroundSprite.gameObject.SetActive(false);

			if (FrontendManager.HasInstance)
			{
				FrontendManager.Instance.FlyIn(transform);
			}
			else
			{
				// Without a FrontendManager there is no fly-in, so the panel is placed at y = 0
				// directly.
				transform.localPosition = transform.localPosition.WithY(0.0f);
			}

			UINavigationPanel.Instance.AddNavigationItem(Strings.UI_BACK, "Back", null, OnBackSelect, UINavigationItemAlignment.Left, InputControlScheme.All);

			_oldMusicVolume = OptionsController.Instance.GetMusicVolume();
			_oldSFXVolume = OptionsController.Instance.GetSFXVolume();

			GraphicsOptionsList.ClearItems();
			foreach (var graphicsSettings in OptionsController.Instance.GraphicsOptions)
			{
				GraphicsOptionsList.AddItem(graphicsSettings.LocalizedName, graphicsSettings.AssetId);
			}
			// The custom graphics entry is added after all the presets.
			GraphicsOptions customGraphicsOptions = OptionsController.Instance.CustomGraphicsOptions;
			GraphicsOptionsList.AddItem(customGraphicsOptions.LocalizedName, customGraphicsOptions.AssetId);
			// Selection is matched by asset id, not by position in the list.
			GraphicsOptionsList.SetCurrentItemForValue(OptionsController.Instance.CurrentGraphicsOptions.AssetId);
			EventDelegate.Add(GraphicsOptionsList.OnSelectPrevious, OnGraphicsOptionsChanged);
			EventDelegate.Add(GraphicsOptionsList.OnSelectNext, OnGraphicsOptionsChanged);

			VSyncModeList.ClearItems();
			VSyncModeList.AddItem(Strings.VSYNCMODE_OFF, VSyncMode.Off);
			VSyncModeList.AddItem(Strings.VSYNCMODE_EVERYVBLANK, VSyncMode.EveryVBlank);
			VSyncModeList.AddItem(Strings.VSYNCMODE_EVERYSECONDVBLANK, VSyncMode.EverySecondVBlank);
			VSyncModeList.SetCurrentItemForValue(OptionsController.Instance.VSyncMode);
			EventDelegate.Add(VSyncModeList.OnSelectPrevious, OnVSyncModeChanged);
			EventDelegate.Add(VSyncModeList.OnSelectNext, OnVSyncModeChanged);

			ResolutionList.ClearItems();

			foreach (Resolution resolution in OptionsController.Instance.Resolutions)
			{
				OptionsController.SupportedAspectRatio? aspectRatio = OptionsController.Instance.GetSupportedAspectRatio(resolution);
				string resolutionString = string.Format("{0}x{1}@{2}[{3}]", resolution.width, resolution.height, resolution.refreshRate, aspectRatio.Value.Description);
				ResolutionList.AddItem(resolutionString, resolution);
			}

			// Handlers are attached only when there is more than one resolution; StateExit checks
			// the same count so each Add has a matching Remove.
			if (ResolutionList.ItemCount > 1)
			{
				ResolutionList.SetCurrentIndex(OptionsController.Instance.CurrentResolutionIndex);
				EventDelegate.Add(ResolutionList.OnSelectPrevious, OnScreenResolutionChanged);
				EventDelegate.Add(ResolutionList.OnSelectNext, OnScreenResolutionChanged);
			}

			// The handler is added before the value is set, so this assignment can raise
			// OnMusicVolumeChanged; _initializing keeps it from marking the volume dirty.
			EventDelegate.Add(MusicVolumeSlider.onChange, OnMusicVolumeChanged);
			MusicVolumeSlider.value = OptionsController.Instance.GetMusicVolume();

			// Assigned rather than added, so it replaces any earlier drag handler; the SFX volume
			// is applied only when a drag ends.
			SFXVolumeSlider.onDragFinished = OnSFXVolumeChanged;
			SFXVolumeSlider.value = OptionsController.Instance.GetSFXVolume();

			_controllerSelection.ResetSelection();
			_controllerSelection.SetEnabled(true);
			// Cleared so the next Update sees a different item and positions the selection
			// background.
			_currentSelectionItem = null;

			gameObject.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
		}

		public override void StateExit()
		{
			base.StateExit();

			SetVisible(false);

			// Reverts volumes changed but not applied to the values from entry or the last apply;
			// the other settings are only written by ApplyChanges, so they need no undo.
			if ((_dirtyFlags & DirtyFlags.MusicVolume) != 0)
			{
				OptionsController.Instance.SetMusicVolume(_oldMusicVolume, saveOptions: false);
			}
	
			if ((_dirtyFlags & DirtyFlags.SFXVolume) != 0)
			{
				OptionsController.Instance.SetSFXVolume(_oldSFXVolume, saveOptions: false);
			}

			EventDelegate.Remove(GraphicsOptionsList.OnSelectPrevious, OnGraphicsOptionsChanged);
			EventDelegate.Remove(GraphicsOptionsList.OnSelectNext, OnGraphicsOptionsChanged);

			EventDelegate.Remove(VSyncModeList.OnSelectPrevious, OnVSyncModeChanged);
			EventDelegate.Remove(VSyncModeList.OnSelectNext, OnVSyncModeChanged);

			if (ResolutionList.ItemCount > 1)
			{
				EventDelegate.Remove(ResolutionList.OnSelectPrevious, OnScreenResolutionChanged);
				EventDelegate.Remove(ResolutionList.OnSelectNext, OnScreenResolutionChanged);
			}

			EventDelegate.Remove(MusicVolumeSlider.onChange, OnMusicVolumeChanged);

			SFXVolumeSlider.onDragFinished = null;

			_controllerSelection.SetEnabled(false);

			// The id is reset so SetDirty adds a new apply item on the next visit; _dirtyFlags is
			// left as is and cleared by the first Update after the next StateEnter.
			_applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
			UINavigationPanel.Instance.ClearIcons();

			if (FrontendManager.HasInstance)
			{
				FrontendManager.Instance.FlyOut(transform, FrontendManager.Instance.FlyBotPos);
			}
		}

		/// <summary>
		/// Goes to the main menu when a FrontendManager exists, otherwise to the overlay's pause
		/// menu; StateExit then drops any unapplied volume changes.
		/// </summary>
		private void OnBackSelect()
		{
			BackAudio.PlayOneShot();

			if (FrontendManager.HasInstance)
			{
				StateMachine.ChangeState<MainMenuState>();
			}
			else if (OverlayUI.HasInstance)
			{
				OverlayUI.Instance.StateMachine.ChangeState<PauseMenuState>();
			}
		}

		private void Update()
		{
			// Clears any flags raised during StateEnter and ends the initializing window one frame
			// after entry.
			if (_initializing)
			{
				_dirtyFlags = DirtyFlags.None;
				_initializing = false;
			}

			if (InputController.Instance.IsController && _controllerSelection != null)
			{
				// On a new controller selection, moves the highlight bar to that item's height
				// with x fixed at 0 and plays the hover sound once.
				if (_controllerSelection.CurrentItem != _currentSelectionItem)
				{
					SelectionBackgroundSprite.gameObject.SetActive(true);
					_currentSelectionItem = _controllerSelection.CurrentItem;
					Vector3 selectionBackgroundPosition = SelectionBackgroundSprite.transform.position;
					selectionBackgroundPosition.x = 0.0f;
					selectionBackgroundPosition.y = _currentSelectionItem.transform.position.y;
					SelectionBackgroundSprite.transform.position = selectionBackgroundPosition;
					HoverAudio.PlayOneShot();
				}

				if (_currentSelectionItem != null)
				{
					UISlider currentSlider = _currentSelectionItem.GetComponentInChildren<UISlider>();
					if (currentSlider != null)
					{
						bool sliderChanged = false;
						// The stick moves the slider only when pushed at least as far sideways as
						// vertically. The pan delta is value × unscaled frame time × 2, so full
						// tilt (1.0) at 60 fps gives 1 × 1/60 × 2 ≈ 0.033 per frame, independent
						// of game time scale.
						if (InputController.Instance.CurrentActions.LeftStickHorizontal.IsPressed && Mathf.Abs(InputController.Instance.CurrentActions.LeftStickHorizontal.Value) >= Mathf.Abs((float)InputController.Instance.CurrentActions.LeftStickVertical))
						{
							currentSlider.OnPan(new Vector2(InputController.Instance.CurrentActions.LeftStickHorizontal.Value * Time.unscaledDeltaTime * 2.0f, 0.0f));
							sliderChanged = true;
						}
						else if (InputController.Instance.CurrentActions.DPadHorizontal.IsPressed)
						{
							currentSlider.OnPan(new Vector2(InputController.Instance.CurrentActions.DPadHorizontal.Value * Time.unscaledDeltaTime * 2.0f, 0.0f));
							sliderChanged = true;
						}

						if (sliderChanged && currentSlider == SFXVolumeSlider)
						{
							_sfxSliderChanged = true;
						}

						// Fires once, on the first frame without input after the SFX slider was
						// moved.
						if (!sliderChanged && _sfxSliderChanged)
						{
							OnSFXVolumeChanged();
							_sfxSliderChanged = false;
						}
					}
				}
			}
			else
			{
				// Without a controller the highlight bar stays hidden.
				SelectionBackgroundSprite.gameObject.SetActive(false);
			}
		}

		private void OnApplyChanges(GameObject go)
		{
			ApplyChanges();
		}

		/// <summary>
		/// Each flagged setting is applied and then all flags are cleared, so a second apply does
		/// nothing until another change.
		/// </summary>
		private void ApplyChanges()
		{
			if ((_dirtyFlags & DirtyFlags.ScreenResolution) != 0)
			{
				// The resolution change runs as a coroutine over the next frames; the settings
				// below are applied immediately.
				StartCoroutine(ChangeResolution((Resolution)ResolutionList.GetCurrentItemValue()));
			}

			if ((_dirtyFlags & DirtyFlags.GraphicsOptions) != 0)
			{
				OptionsController.Instance.ApplyGraphicsOptions((GameDatabaseAssetId)GraphicsOptionsList.GetCurrentItemValue());
			}

			if ((_dirtyFlags & DirtyFlags.VSyncMode) != 0)
			{
				OptionsController.Instance.VSyncMode = (VSyncMode)(int)VSyncModeList.GetCurrentItemValue();
			}

			if ((_dirtyFlags & DirtyFlags.MusicVolume) != 0)
			{
				OptionsController.Instance.SetMusicVolume(MusicVolumeSlider.value, saveOptions: true);
				// Becomes the revert target if the volume is changed again and left unapplied.
				_oldMusicVolume = MusicVolumeSlider.value;
			}

			if ((_dirtyFlags & DirtyFlags.SFXVolume) != 0)
			{
				OptionsController.Instance.SetSFXVolume(SFXVolumeSlider.value, saveOptions: true);
				_oldSFXVolume = SFXVolumeSlider.value;
			}

			_dirtyFlags = DirtyFlags.None;

			// The apply item is removed, so it reappears only on the next change through SetDirty.
			UINavigationPanel.Instance.RemoveNavigationItem(_applyOptionsNavItemId);
			_applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
		}

		/// <summary>
		/// Blanks the UI camera by setting its culling mask to 0 and clearing to black for one
		/// frame, sets the resolution, waits another frame, refreshes the atlases, then restores
		/// the saved mask and clear flags.
		/// </summary>
		private IEnumerator ChangeResolution(Resolution resolution)
		{
			ResourceManager.Instance.UnloadUnused();

			Camera uiCamera = NGUITools.FindInParents<UICamera>(gameObject).GetComponent<Camera>();
			int cullingMask = uiCamera.cullingMask;
			CameraClearFlags clearFlags = uiCamera.clearFlags;
			uiCamera.cullingMask = 0;
			uiCamera.backgroundColor = Color.black;
			uiCamera.clearFlags = CameraClearFlags.Color;
			yield return null;

			OptionsController.Instance.SetResolution(resolution);
			yield return null;

			retinaProAtlasController.Instance.refreshAll();

			uiCamera.cullingMask = cullingMask;
			uiCamera.clearFlags = clearFlags;
		}

		/// <summary>
		/// Does nothing while initializing; otherwise it adds the apply item once, tracked by its
		/// id, and ORs in the flag, so repeated changes to one setting are harmless.
		/// </summary>
		private void SetDirty(DirtyFlags flags)
		{
			if (_initializing)
			{
				return;
			}

			if (_applyOptionsNavItemId == UINavigationItemInstanceId.Invalid)
			{
				_applyOptionsNavItemId = UINavigationPanel.Instance.AddNavigationItem(Strings.UI_OPTIONS_APPLY_CHANGES, "ApplyOptionsChanges", null, ApplyChanges, UINavigationItemAlignment.Right, InputControlScheme.All);
			}
			
			_dirtyFlags |= flags;
		}

		/// <summary>
		/// Toggles only the direct children, not this object.
		/// </summary>
		private void SetVisible(bool visible)
		{
			foreach (Transform child in transform)
			{
				child.gameObject.SetActive(visible);
			}
		}
	}
}
