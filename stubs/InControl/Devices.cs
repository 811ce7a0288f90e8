// Stand-in for InControl's devices: InputManager (attached devices and the active one),
// InputDevice, UnityInputDevice with its InputDeviceProfile, InputControl, InputControlMapping
// and the controller profile classes. No controller is attached unless a caller attaches one.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;

namespace InControl
{
	public static class InputManager
	{
		static readonly List<InputDevice> _devices = new List<InputDevice>();
		static readonly ReadOnlyCollection<InputDevice> _readOnlyDevices = new ReadOnlyCollection<InputDevice>(_devices);
		static InputDevice _activeDevice;

		public static event Action<InputDevice> OnDeviceAttached;
		public static event Action<InputDevice> OnDeviceDetached;

		public static ReadOnlyCollection<InputDevice> Devices { get { return _readOnlyDevices; } }

		/// <summary>The device last attached or used; InputDevice.Null when none is attached.</summary>
		public static InputDevice ActiveDevice
		{
			get { return _activeDevice != null && _devices.Contains(_activeDevice) ? _activeDevice : InputDevice.Null; }
		}

		/// <summary>Counts frames; actions stamp their UpdateTick with it when their state changes.</summary>
		public static ulong CurrentTick { get { return (ulong)Time.frameCount; } }

		/// <summary>
		/// In this stub a device joins the list only through this call, whereas InControl's
		/// InputManager also detects connected controllers by itself.
		/// </summary>
		public static void AttachDevice(InputDevice inputDevice)
		{
			if (inputDevice == null || _devices.Contains(inputDevice)) return;
			_devices.Add(inputDevice);
			_activeDevice = inputDevice;
			if (OnDeviceAttached != null) OnDeviceAttached(inputDevice);
		}

		public static void DetachDevice(InputDevice inputDevice)
		{
			if (!_devices.Remove(inputDevice)) return;
			if (_activeDevice == inputDevice) _activeDevice = _devices.Count > 0 ? _devices[_devices.Count - 1] : null;
			if (OnDeviceDetached != null) OnDeviceDetached(inputDevice);
		}
	}

	public class InputDevice
	{
		public static readonly InputDevice Null = new InputDevice("None");

		readonly Dictionary<InputControlType, InputControl> _controls = new Dictionary<InputControlType, InputControl>();

		public string Name { get; protected set; }

		public InputDevice(string name)
		{
			Name = name;
		}

		internal IEnumerable<InputControl> Controls { get { return _controls.Values; } }

		protected void AddControl(InputControlType target)
		{
			if (!_controls.ContainsKey(target)) _controls[target] = new InputControl(target);
		}

		/// <summary>A control the device lacks reads as released (InputControl.Null).</summary>
		public InputControl GetControl(InputControlType inputControlType)
		{
			InputControl control;
			return _controls.TryGetValue(inputControlType, out control) ? control : InputControl.Null;
		}
	}

	public class UnityInputDevice : InputDevice
	{
		public InputDeviceProfile Profile { get; private set; }

		public UnityInputDevice(InputDeviceProfile profile) : base(profile.Name)
		{
			Profile = profile;
			foreach (InputControlMapping mapping in profile.ButtonMappings) AddControl(mapping.Target);
			foreach (InputControlMapping mapping in profile.AnalogMappings) AddControl(mapping.Target);
		}
	}

	/// <summary>One control of a device: its value and pressed state for the current frame.</summary>
	public class InputControl
	{
		public static readonly InputControl Null = new InputControl(InputControlType.None);

		float _value;
		float _lastValue;
		int _frame = -1;

		public InputControlType Target { get; private set; }

		public InputControl(InputControlType target)
		{
			Target = target;
		}

		/// <summary>Sets the control's value for this frame (the stand-in's way of feeding a device).</summary>
		public void UpdateWithValue(float value)
		{
			// Takes only the value and tracks presses by Unity frame, whereas InControl's
			// UpdateWithValue also takes the update tick and the frame's delta time.
			if (this == Null) return;
			if (_frame != Time.frameCount)
			{
				_lastValue = _value;
				_frame = Time.frameCount;
			}
			_value = value;
		}

		public float Value { get { return _value; } }
		public bool IsPressed { get { return _value > 0.5f; } }
		public bool WasPressed { get { return _frame == Time.frameCount && _value > 0.5f && _lastValue <= 0.5f; } }
	}

	public class InputControlMapping
	{
		public InputControlType Target;

		public InputControlMapping(InputControlType target)
		{
			Target = target;
		}
	}

	/// <summary>Describes a kind of controller: its name and the controls it maps.</summary>
	public class InputDeviceProfile
	{
		static readonly InputControlType[] StandardButtons =
		{
			InputControlType.Action1, InputControlType.Action2, InputControlType.Action3, InputControlType.Action4,
			InputControlType.LeftBumper, InputControlType.RightBumper, InputControlType.LeftStickButton, InputControlType.RightStickButton,
			InputControlType.DPadUp, InputControlType.DPadDown, InputControlType.DPadLeft, InputControlType.DPadRight,
			InputControlType.Back, InputControlType.Start
		};

		static readonly InputControlType[] StandardAnalogs =
		{
			InputControlType.LeftStickUp, InputControlType.LeftStickDown, InputControlType.LeftStickLeft, InputControlType.LeftStickRight,
			InputControlType.RightStickUp, InputControlType.RightStickDown, InputControlType.RightStickLeft, InputControlType.RightStickRight,
			InputControlType.LeftTrigger, InputControlType.RightTrigger
		};

		public string Name { get; protected set; }
		public InputControlMapping[] ButtonMappings { get; protected set; }
		public InputControlMapping[] AnalogMappings { get; protected set; }

		public InputDeviceProfile()
		{
			Name = GetType().Name;
			ButtonMappings = Array.ConvertAll(StandardButtons, t => new InputControlMapping(t));
			AnalogMappings = Array.ConvertAll(StandardAnalogs, t => new InputControlMapping(t));
		}
	}

	/// <summary>
	/// Every profile here is empty, so each one maps the same standard controls and takes its class
	/// name as its Name, whereas InControl's profiles each set their own display name and their own
	/// platform-specific mappings.
	/// </summary>
	public class PlayStation3LinuxProfile : InputDeviceProfile { }
	public class PlayStation3MacProfile : InputDeviceProfile { }
	public class PlayStation3ShenghicWinProfile : InputDeviceProfile { }
	public class PlayStation3WinProfile : InputDeviceProfile { }
	public class PlayStation4LinuxProfile : InputDeviceProfile { }
	public class PlayStation4MacBTProfile : InputDeviceProfile { }
	public class PlayStation4MacUSBProfile : InputDeviceProfile { }
	public class PlayStation4Profile : InputDeviceProfile { }
	public class PlayStation4WinProfile : InputDeviceProfile { }
	public class ValveStreamingWinProfile : InputDeviceProfile { }
	public class Xbox360LinuxProfile : InputDeviceProfile { }
	public class Xbox360MacProfile : InputDeviceProfile { }
	public class Xbox360WinProfile : InputDeviceProfile { }
	public class XboxOneMacProfile : InputDeviceProfile { }
	public class XboxOneProfile : InputDeviceProfile { }
	public class XboxOneWin10Profile : InputDeviceProfile { }
	public class XboxOneWinProfile : InputDeviceProfile { }
}
