/*
 * Runs the PC controls options screen as a UI state. StateEnter loads the cursor and sensitivity
 * settings into widgets, wires each key-binding row's toggle to start or stop listening, and hooks
 * the action set's binding events. StateExit undoes all of this. Edits set dirty flags, and the
 * first edit adds an Apply Changes item; ApplyChanges writes only the dirty settings. Changes
 * raised while the widgets are being filled are ignored until Update clears _initializing. A
 * control scheme change reselects the device panel and rebuilds the binding map.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using InControl;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class PCControlsOptionsState : UIState 
	{
		//
		// NGUI
		//

		public UISlider MouseSensitivitySlider;
		public UIToggle HardwareCursorToggle;
		
		public FMODAudioEvent HoverAudio;
		public FMODAudioEvent BackAudio;

		/// <summary>
		/// Invalid means no Apply Changes item is currently shown.
		/// </summary>
		UINavigationItemInstanceId _applyOptionsNavItemId;

		public GameObject MouseAndKeyboardPanel;
		public GameObject PS3ControllerPanel;
		public GameObject PS4ControllerPanel;
		public GameObject Xbox360ControllerPanel;
		public GameObject XboxOneControllerPanel;

		//
		// PCControlsOptionsState
		//

		public float MouseSensitivityMin = 0.5f;
		/// <summary>
		/// This range maps to and from the slider's 0..1 value.
		/// </summary>
		public float MouseSensitivityMax = 3f;
		
		public Color KeyBindingToggleOffTextColor = Color.white;
		public Color KeyBindingToggleOnTextColor = Color.black;
		
		MessageRegister         _messageRegister = new MessageRegister();

		InputActionsBase                      _playerActionSet;
		/// <summary>
		/// Keyed by each row's action so that binding events can find the row to relabel.
		/// </summary>
		Dictionary<PlayerAction, UIInputButtonBinding>  _inputBindings;
		List<UIToggle>                                  _inputBindingToggles;

		/// <summary>
		/// Set in StateEnter and cleared by the next Update. While set, it blocks SetDirty during
		/// the programmatic assignment of widget values.
		/// </summary>
		bool    _initializing;
		bool    _visible;


		/// <summary>
		/// Bit flags, so several kinds of change can be pending together; for example, Controls |
		/// MouseSensitivity = 5.
		/// </summary>
		[Flags]
		enum DirtyFlags
		{
			None = 0,

			Controls = 1 << 0,
			HardwareCursor = 1 << 1,
			MouseSensitivity = 1 << 2
		}
		DirtyFlags      _dirtyFlags;

		void OnHardwareCursorChanged()
		{
			this.MouseSensitivitySlider.gameObject.SetActive(!this.HardwareCursorToggle.value);
			this.SetDirty(DirtyFlags.HardwareCursor);
		}

		void OnMouseSensitivityChanged()
		{
			this.SetDirty(DirtyFlags.MouseSensitivity);
		}

		void Awake()
		{
			// This Awake is not an override, so the base Awake runs only through this call.
			base.Awake();

			UICamera camera = this.gameObject.GetComponentInParent<UICamera>();
			NGUITools.SetLayer(this.gameObject, camera.gameObject.layer);

			ToolTipToggleController[] toggles = this.gameObject.GetComponentsInChildren<ToolTipToggleController>();
			foreach(ToolTipToggleController toggle in toggles)
			{
				toggle.enabled = false;
			}
			
			// Subscribed for the object's lifetime rather than per state, and cleared in
			// OnDestroy.
			this._messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(this.OnInputControlSchemeChanged);

			this.SetVisible(false);
		}

		void OnDestroy()
		{
			this._messageRegister.Clear();
		}

		public override void StateEnter() 
		{
			base.StateEnter();

			this._initializing = true;
			
			this.SetVisible(true);
			
			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyIn(this.transform);
			}
			else
			{
				this.transform.localPosition = this.transform.localPosition.WithY(0);
			}
			
			MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, this.OnBackSelect, UINavigationItemAlignment.Left);
			
			this.gameObject.BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
			
			// INIT
			this.HardwareCursorToggle.startsActive = this.HardwareCursorToggle.value = MonoBehaviourSingleton<OptionsController>.Instance.UseHardwareCursor;
			
			EventDelegate.Add(this.HardwareCursorToggle.onChange, this.OnHardwareCursorChanged);
			
			this.MouseSensitivitySlider.onDragFinished = this.OnMouseSensitivityChanged;
			// Example: with range 0.5..3, a stored sensitivity of 1.75 gives (1.75 - 0.5) / 2.5 =
			// 0.5, the slider's midpoint.
			this.MouseSensitivitySlider.value = (MonoBehaviourSingleton<OptionsController>.Instance.MouseSensitivity - this.MouseSensitivityMin) 
				/ (this.MouseSensitivityMax - this.MouseSensitivityMin);
			
			this.MouseSensitivitySlider.gameObject.SetActive(!this.HardwareCursorToggle.value);

			// Key/Button bindings
			UIInputButtonBinding[] bindings = this.GetComponentsInChildren<UIInputButtonBinding>(true);
			this._inputBindings = new Dictionary<PlayerAction, UIInputButtonBinding>(bindings.Length);
			this._inputBindingToggles = new List<UIToggle>(bindings.Length);
			
			foreach(UIInputButtonBinding binding in bindings)
			{
				binding.Init();
				// Dictionary.Add throws on a repeated key, so each action may have only one row.
				this._inputBindings.Add(binding.Action, binding);
				
				UIToggle[] toggles = binding.GetComponentsInParent<UIToggle>(true);
				
				// The first UIToggle found from the row upward is taken as that row's toggle. A
				// row with none makes toggles[0] throw.
				this._inputBindingToggles.Add(toggles[0]);
				EventDelegate.Add(toggles[0].onChange, this.OnInputBindingToggled);
			}
			
			// Cached so that StateExit and RefreshInputBindings unhook the same instance that was
			// hooked.
			this._playerActionSet = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
			this._playerActionSet.ListenOptions.OnBindingFound += this.OnBindingFound;
			this._playerActionSet.ListenOptions.OnBindingAdded += this.OnBindingAdded;
			
			// Cleared again by Update one frame later, so callbacks fired during setup leave
			// nothing pending.
			this._dirtyFlags = DirtyFlags.None;
		}

		public override void StateExit() 
		{
			base.StateExit();
			
			this.SetVisible(false);
			
			// ApplyChanges clears this flag after SaveBindings, so reaching here means the
			// bindings changed without being saved, and LoadBindings reloads them.
			if ((this._dirtyFlags & DirtyFlags.Controls) != 0)
			{
				MonoBehaviourSingleton<InputController>.Instance.CurrentActions.LoadBindings();
			}
			
			
			EventDelegate.Remove(this.HardwareCursorToggle.onChange, this.OnHardwareCursorChanged);
			
			this.MouseSensitivitySlider.onDragFinished = null;
			
			// The delegate is removed before the toggle is forced off, so switching it off here
			// does not run OnInputBindingToggled.
			foreach (UIToggle t in this._inputBindingToggles)
			{
				EventDelegate.Remove(t.onChange, this.OnInputBindingToggled);
				
				if (t.value)
				{
					t.value = false;
				}
			}
			this._inputBindingToggles.Clear();
			this._inputBindings.Clear();
			
			if (this._playerActionSet != null)
			{
				this._playerActionSet.ListenOptions.OnBindingFound -= this.OnBindingFound;
				this._playerActionSet.ListenOptions.OnBindingAdded -= this.OnBindingAdded;
			}

			// ClearIcons removes the navigation items, so the stored id is reset to match.
			this._applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
			MonoBehaviourSingleton<UINavigationPanel>.Instance.ClearIcons();

			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				MonoBehaviourSingleton<FrontendManager>.Instance.FlyOut(this.transform, MonoBehaviourSingleton<FrontendManager>.Instance.FlyBotPos);
			}
		}

		/// <summary>
		/// Returns to the main menu in the frontend, otherwise to the pause menu if an overlay
		/// exists. With neither, only the sound plays.
		/// </summary>
		void OnBackSelect()
		{
			this.BackAudio.PlayOneShot();

			if (MonoBehaviourSingleton<FrontendManager>.HasInstance)
			{
				this.StateMachine.ChangeState<MainMenuState>();
			}
			else if (MonoBehaviourSingleton<OverlayUI>.HasInstance)
			{
				MonoBehaviourSingleton<OverlayUI>.Instance.StateMachine.ChangeState<PauseMenuState>();
			}
		}

		void OnApplyChanges(GameObject go)
		{
			this.ApplyChanges();
		}
		

		/// <summary>
		/// Runs one frame after StateEnter. It discards flags raised during setup and lets SetDirty
		/// take effect from then on.
		/// </summary>
		void Update()
		{
			if (this._initializing)
			{
				this._dirtyFlags = DirtyFlags.None;
				this._initializing = false;
			}
		}

		/// <summary>
		/// Writes only the flagged settings. Example: a slider value of 0.4 with range 0.5..3 gives
		/// Lerp = 0.5 + 2.5 × 0.4 = 1.5.
		/// </summary>
		void ApplyChanges()
		{
			if ((this._dirtyFlags & DirtyFlags.HardwareCursor) != 0)
			{
				MonoBehaviourSingleton<OptionsController>.Instance.UseHardwareCursor = this.HardwareCursorToggle.value;
			}
			
			if ((this._dirtyFlags & DirtyFlags.MouseSensitivity) != 0)
			{
				MonoBehaviourSingleton<OptionsController>.Instance.MouseSensitivity = 
					Mathf.Lerp(this.MouseSensitivityMin, this.MouseSensitivityMax, this.MouseSensitivitySlider.value);
			}
			
			if ((this._dirtyFlags & DirtyFlags.Controls) != 0)
			{
				MonoBehaviourSingleton<InputController>.Instance.CurrentActions.SaveBindings();
			}
			
			// Removing the item and resetting its id lets the next edit add it again.
			MonoBehaviourSingleton<UINavigationPanel>.Instance.RemoveNavigationItem(this._applyOptionsNavItemId);
			this._applyOptionsNavItemId = UINavigationItemInstanceId.Invalid;
			
			this._dirtyFlags = DirtyFlags.None;
		}

		/// <summary>
		/// UIToggle.current is the toggle whose change fired. When it turns on, the row's label is
		/// recoloured and the row listens for a binding. When it turns off, the label reverts and
		/// listening stops.
		/// </summary>
		void OnInputBindingToggled()
		{
			UIInputButtonBinding binding = UIToggle.current.GetComponentInChildren<UIInputButtonBinding>();
			UILabel label = binding.GetComponent<UILabel>();
			
			if (UIToggle.current.value)
			{
				label.color = this.KeyBindingToggleOnTextColor;
				
				binding.ListenForBinding();
			}
			else
			{
				label.color = this.KeyBindingToggleOffTextColor;
				
				binding.StopListeningForBinding();
			}
		}

		void SetDirty(DirtyFlags flags)
		{
			if (this._initializing)
				return;
			
			// The Apply Changes item is added only on the first edit after entry or after the last
			// apply.
			if (this._applyOptionsNavItemId == UINavigationItemInstanceId.Invalid)
			{
				this._applyOptionsNavItemId = MonoBehaviourSingleton<UINavigationPanel>.Instance.AddNavigationItem(StringTable.Strings.UI_OPTIONS_APPLY_CHANGES, 
				                                                                                                  "ApplyOptionsChanges", null, this.ApplyChanges, UINavigationItemAlignment.Right);
			}
			this._dirtyFlags |= flags;
		}

		/// <summary>
		/// Stores the visibility so that a scheme change can reapply it. When visible, it shows
		/// either the mouse-and-keyboard panel or the panel matching the active controller.
		/// </summary>
		void SetVisible(bool visible)
		{
			this._visible = visible;

			if (visible)
			{
				if (MonoBehaviourSingleton<InputController>.Instance.IsMouseAndKeyboard)
				{
					this.MouseAndKeyboardPanel.SetActive(true);
					this.PS3ControllerPanel.SetActive(false);
					this.PS4ControllerPanel.SetActive(false);
					this.Xbox360ControllerPanel.SetActive(false);
					this.XboxOneControllerPanel.SetActive(false);
				}
				else
				{
					this.MouseAndKeyboardPanel.SetActive(false);
					this.PS3ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsPS3Controller);
					this.PS4ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsPS4Controller);
					this.Xbox360ControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsXbox360Controller || MonoBehaviourSingleton<InputController>.Instance.IsLogitechFController);
					this.XboxOneControllerPanel.SetActive(MonoBehaviourSingleton<InputController>.Instance.IsXboxOneController);
				}
			}
			else
			{
				this.MouseAndKeyboardPanel.SetActive(false);
				this.PS3ControllerPanel.SetActive(false);
				this.PS4ControllerPanel.SetActive(false);
				this.Xbox360ControllerPanel.SetActive(false);
				this.XboxOneControllerPanel.SetActive(false);
			}
		}

		/// <summary>
		/// Returning false rejects the found binding. Escape is refused and listening stops, so
		/// Escape can never be bound.
		/// </summary>
		bool OnBindingFound(PlayerAction action, BindingSource binding)
		{
			if (binding == new KeyBindingSource(Key.Escape))
			{
				action.StopListeningForBinding();
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Relabels the action's row, turns its toggle off and marks the controls dirty. The action
		/// must belong to a row, or the lookup throws. The same binding is then removed from at
		/// most one other action, because both loops exit on the first match.
		/// </summary>
		void OnBindingAdded(PlayerAction action, BindingSource binding)
		{
			Log.Trace("Added binding: device: {0}, binding: {1}, action: {2}", binding.DeviceName, binding.Name, action.Name);
			
			UIInputButtonBinding inputBinding = this._inputBindings[action];
			inputBinding.UpdateLabelText(binding);
			inputBinding.GetComponentInParent<UIToggle>().value = false;
			
			this.SetDirty(DirtyFlags.Controls);
			
			// Now, make sure this new binding isn't bound to some other action.
			bool foundMatch = false;
			foreach (UIInputButtonBinding b in this._inputBindings.Values)
			{
				PlayerAction boundAction = b.Action;
				
				if (boundAction != action)
				{	
					// Search through the bindings to see if one matches.
					foreach (BindingSource boundActionBinding in boundAction.Bindings)
					{
						// Note: Comparing boundTo is explicitly to remove the other binding, in case
						// two channels have the same binding, for example: left stick X and the DPad (X axis)
						if (boundActionBinding.BoundTo == boundAction && boundActionBinding.Equals(binding))
						{	
							Log.Trace("Removed binding: device: {0}, binding: {1}, action: {2}", 
							           boundActionBinding.DeviceName, boundActionBinding.Name, boundAction.Name);
							boundAction.RemoveBinding(boundActionBinding);
							b.UpdateLabelText(null);
							
							foundMatch = true;
							break;
						}
					}
					
					if (foundMatch)
					{
						break;
					}
				}
			}
			
			// Ends capture once any duplicate has been removed.
			action.StopListeningForBinding();
		}

		/// <summary>
		/// Passing the stored visibility reselects the device panel only if the screen is shown.
		/// </summary>
		void OnInputControlSchemeChanged(InputControlScheme scheme)
		{
			this.SetVisible(this._visible);

			this.RefreshInputBindings();
		}

		/// <summary>
		/// Moves the binding-event hooks to the current action set, then re-inits each row and
		/// re-keys the map by the action the row now reports. Before StateEnter the map is null, so
		/// only the hooks move.
		/// </summary>
		void RefreshInputBindings()
		{
			if (this._playerActionSet != null)
			{
				this._playerActionSet.ListenOptions.OnBindingFound -= this.OnBindingFound;
				this._playerActionSet.ListenOptions.OnBindingAdded -= this.OnBindingAdded;
			}

			this._playerActionSet = MonoBehaviourSingleton<InputController>.Instance.CurrentActions;
			this._playerActionSet.ListenOptions.OnBindingFound += this.OnBindingFound;
			this._playerActionSet.ListenOptions.OnBindingAdded += this.OnBindingAdded;

			if (this._inputBindings != null)
			{
				// The rows are copied out first because the dictionary is cleared and then
				// refilled.
				UIInputButtonBinding[] bindings = new UIInputButtonBinding[this._inputBindings.Values.Count];
				this._inputBindings.Values.CopyTo(bindings, 0);

				this._inputBindings.Clear();

				foreach (UIInputButtonBinding binding in bindings)
				{
					binding.Init();
					this._inputBindings.Add(binding.Action, binding);
				}
			}
		}
	}
}
