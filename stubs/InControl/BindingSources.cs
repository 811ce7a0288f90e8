// Stand-in for InControl's binding sources (a key, a mouse button or a controller control bound
// to a player action) and the listeners that capture a new one while rebinding.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace InControl
{
	public abstract class BindingSource : InputControlSource, IEquatable<BindingSource>
	{
		/// <summary>The action this source is bound to (null when not bound).</summary>
		public PlayerAction BoundTo { get; internal set; }

		public abstract string Name { get; }
		public abstract string DeviceName { get; }
		public abstract BindingSourceType BindingSourceType { get; }
		public abstract float GetValue(InputDevice inputDevice);

		public bool GetState(InputDevice inputDevice)
		{
			return GetValue(inputDevice) > 0.5f;
		}

		public abstract bool Equals(BindingSource other);

		internal abstract void Save(BinaryWriter writer);

		public override bool Equals(object other)
		{
			return Equals(other as BindingSource);
		}

		public override int GetHashCode()
		{
			return ((int)BindingSourceType << 16) ^ Name.GetHashCode();
		}

		public static bool operator ==(BindingSource a, BindingSource b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
			return a.Equals(b);
		}

		public static bool operator !=(BindingSource a, BindingSource b)
		{
			return !(a == b);
		}

		internal static BindingSource Load(BinaryReader reader)
		{
			BindingSourceType type = (BindingSourceType)reader.ReadInt32();
			int value = reader.ReadInt32();
			switch (type)
			{
				case BindingSourceType.KeyBindingSource: return new KeyBindingSource((Key)value);
				case BindingSourceType.MouseBindingSource: return new MouseBindingSource((Mouse)value);
				case BindingSourceType.DeviceBindingSource: return new DeviceBindingSource((InputControlType)value);
			}
			throw new InvalidDataException("Unknown binding source type " + type);
		}
	}

	public class KeyBindingSource : BindingSource
	{
		static readonly Dictionary<Key, KeyCode> _keyCodes = new Dictionary<Key, KeyCode>();
		static readonly Dictionary<Key, string> _names = new Dictionary<Key, string>
		{
			{ Key.Backquote, "`" }, { Key.Minus, "-" }, { Key.Equals, "=" }, { Key.LeftBracket, "[" },
			{ Key.RightBracket, "]" }, { Key.Backslash, "\\" }, { Key.Semicolon, ";" }, { Key.Quote, "'" },
			{ Key.Comma, "," }, { Key.Period, "." }, { Key.Slash, "/" }
		};

		static KeyBindingSource()
		{
			foreach (Key key in System.Enum.GetValues(typeof(Key)))
			{
				string name = key.ToString();
				if (name.StartsWith("Key", StringComparison.Ordinal) && name.Length == 4)
				{
					name = "Alpha" + name.Substring(3);
				}
				else if (key == Key.Backquote)
				{
					name = "BackQuote";
				}
				KeyCode code;
				if (key != Key.None && TryParseKeyCode(name, out code))
				{
					_keyCodes[key] = code;
				}
			}
		}

		static bool TryParseKeyCode(string name, out KeyCode code)
		{
			try
			{
				code = (KeyCode)System.Enum.Parse(typeof(KeyCode), name);
				return true;
			}
			catch (ArgumentException)
			{
				code = KeyCode.None;
				return false;
			}
		}

		internal static IEnumerable<KeyValuePair<Key, KeyCode>> KeyCodes { get { return _keyCodes; } }

		/// <summary>
		/// Holds a single Key in this stub, whereas InControl's KeyBindingSource holds a KeyCombo,
		/// so one binding there can require several keys held together.
		/// </summary>
		internal Key Control { get; private set; }

		public KeyBindingSource(Key key)
		{
			Control = key;
		}

		public override string Name
		{
			get
			{
				string name;
				if (_names.TryGetValue(Control, out name)) return name;
				string text = Control.ToString();
				if (text.StartsWith("Key", StringComparison.Ordinal) && text.Length == 4) return text.Substring(3);
				// "UpArrow" reads "Up Arrow"
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				for (int i = 0; i < text.Length; i++)
				{
					if (i > 0 && char.IsUpper(text[i]) && !char.IsUpper(text[i - 1])) builder.Append(' ');
					builder.Append(text[i]);
				}
				return builder.ToString();
			}
		}

		public override string DeviceName { get { return "Keyboard"; } }
		public override BindingSourceType BindingSourceType { get { return BindingSourceType.KeyBindingSource; } }

		public override float GetValue(InputDevice inputDevice)
		{
			KeyCode code;
			return _keyCodes.TryGetValue(Control, out code) && Input.GetKey(code) ? 1f : 0f;
		}

		public override bool Equals(BindingSource other)
		{
			KeyBindingSource key = other as KeyBindingSource;
			return !ReferenceEquals(key, null) && key.Control == Control;
		}

		internal override void Save(BinaryWriter writer)
		{
			writer.Write((int)BindingSourceType);
			writer.Write((int)Control);
		}
	}

	public class MouseBindingSource : BindingSource
	{
		internal Mouse Control { get; private set; }

		public MouseBindingSource(Mouse mouseControl)
		{
			Control = mouseControl;
		}

		public override string Name
		{
			get
			{
				switch (Control)
				{
					case Mouse.LeftButton: return "Left Mouse Button";
					case Mouse.RightButton: return "Right Mouse Button";
					case Mouse.MiddleButton: return "Middle Mouse Button";
				}
				return Control.ToString();
			}
		}

		public override string DeviceName { get { return "Mouse"; } }
		public override BindingSourceType BindingSourceType { get { return BindingSourceType.MouseBindingSource; } }

		internal static int ButtonIndex(Mouse mouse)
		{
			return (int)mouse - 1;
		}

		public override float GetValue(InputDevice inputDevice)
		{
			return Control != Mouse.None && Input.GetMouseButton(ButtonIndex(Control)) ? 1f : 0f;
		}

		public override bool Equals(BindingSource other)
		{
			MouseBindingSource mouse = other as MouseBindingSource;
			return !ReferenceEquals(mouse, null) && mouse.Control == Control;
		}

		internal override void Save(BinaryWriter writer)
		{
			writer.Write((int)BindingSourceType);
			writer.Write((int)Control);
		}
	}

	public class DeviceBindingSource : BindingSource
	{
		internal InputControlType Control { get; private set; }

		public DeviceBindingSource(InputControlType control)
		{
			Control = control;
		}

		public override string Name { get { return Control.ToString(); } }

		public override string DeviceName
		{
			get
			{
				InputDevice device = InputManager.ActiveDevice;
				return device == InputDevice.Null ? "Controller" : device.Name;
			}
		}

		public override BindingSourceType BindingSourceType { get { return BindingSourceType.DeviceBindingSource; } }

		public override float GetValue(InputDevice inputDevice)
		{
			return (inputDevice ?? InputManager.ActiveDevice).GetControl(Control).Value;
		}

		public override bool Equals(BindingSource other)
		{
			DeviceBindingSource device = other as DeviceBindingSource;
			return !ReferenceEquals(device, null) && device.Control == Control;
		}

		internal override void Save(BinaryWriter writer)
		{
			writer.Write((int)BindingSourceType);
			writer.Write((int)Control);
		}
	}

	/// <summary>Captures a key that goes down.</summary>
	internal class KeyBindingSourceListener : BindingSourceListener
	{
		public void Reset()
		{
		}

		public BindingSource Listen(BindingListenOptions listenOptions, InputDevice device)
		{
			if (!listenOptions.IncludeKeys) return null;
			foreach (KeyValuePair<Key, KeyCode> pair in KeyBindingSource.KeyCodes)
			{
				if (Input.GetKeyDown(pair.Value))
				{
					return new KeyBindingSource(pair.Key);
				}
			}
			return null;
		}
	}

	/// <summary>Captures a mouse button that goes down.</summary>
	internal class MouseBindingSourceListener : BindingSourceListener
	{
		public void Reset()
		{
		}

		public BindingSource Listen(BindingListenOptions listenOptions, InputDevice device)
		{
			if (!listenOptions.IncludeMouseButtons) return null;
			// This stub checks only the left, right and middle buttons, whereas InControl's mouse
			// listener can also capture further mouse buttons.
			foreach (Mouse mouse in new[] { Mouse.LeftButton, Mouse.RightButton, Mouse.MiddleButton })
			{
				if (Input.GetMouseButtonDown(MouseBindingSource.ButtonIndex(mouse)))
				{
					return new MouseBindingSource(mouse);
				}
			}
			return null;
		}
	}

	/// <summary>Captures a controller control that gets pressed.</summary>
	internal class DeviceBindingSourceListener : BindingSourceListener
	{
		public void Reset()
		{
		}

		public BindingSource Listen(BindingListenOptions listenOptions, InputDevice device)
		{
			if (!listenOptions.IncludeControllers || device == null) return null;
			foreach (InputControl control in device.Controls)
			{
				if (control.WasPressed)
				{
					return new DeviceBindingSource(control.Target);
				}
			}
			return null;
		}
	}
}
