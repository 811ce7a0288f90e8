// Stand-in for InControl's player actions: PlayerAction (a named button with its bindings),
// PlayerOneAxisAction and PlayerTwoAxisAction (axes made of such actions). Their state is read
// from the bindings once per frame.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using UnityEngine;

namespace InControl
{
	/// <summary>Per-frame pressed state with press/release edges and key-repeat counting.</summary>
	internal class ActionState
	{
		const float FirstRepeatDelay = 0.8f;
		const float RepeatDelay = 0.1f;

		int _frame = -1;
		bool _thisState;
		bool _lastState;
		bool _repeated;
		float _nextRepeatTime;

		public float Value;
		public int RepeatCount;
		public ulong UpdateTick;

		public bool NeedsUpdate { get { return _frame != Time.frameCount; } }

		public void Commit(float value, bool pressed)
		{
			_frame = Time.frameCount;
			Value = value;
			_lastState = _thisState;
			_thisState = pressed;
			_repeated = false;
			float now = Time.unscaledTime;
			if (_thisState != _lastState)
			{
				UpdateTick = InputManager.CurrentTick;
			}
			if (_thisState && !_lastState)
			{
				RepeatCount = 0;
				_nextRepeatTime = now + FirstRepeatDelay;
			}
			else if (_thisState && now >= _nextRepeatTime)
			{
				_repeated = true;
				RepeatCount++;
				_nextRepeatTime = now + RepeatDelay;
			}
		}

		public bool IsPressed { get { return _thisState; } }
		public bool WasPressed { get { return _thisState && !_lastState; } }
		public bool WasReleased { get { return !_thisState && _lastState; } }
		public bool HasChanged { get { return _thisState != _lastState; } }
		public bool WasRepeated { get { return _repeated; } }
	}

	public class PlayerAction : IPlayerAction
	{
		readonly List<BindingSource> _defaultBindings = new List<BindingSource>();
		readonly List<BindingSource> _bindings = new List<BindingSource>();
		readonly ReadOnlyCollection<BindingSource> _readOnlyBindings;
		readonly ActionState _state = new ActionState();

		public string Name { get; private set; }
		internal PlayerActionSet Owner { get; private set; }

		public PlayerAction(string name, PlayerActionSet owner)
		{
			Name = name;
			Owner = owner;
			_readOnlyBindings = new ReadOnlyCollection<BindingSource>(_bindings);
		}

		public ReadOnlyCollection<BindingSource> Bindings { get { return _readOnlyBindings; } }

		public void AddDefaultBinding(Key key)
		{
			AddDefaultBinding(new KeyBindingSource(key));
		}

		public void AddDefaultBinding(InputControlType control)
		{
			AddDefaultBinding(new DeviceBindingSource(control));
		}

		void AddDefaultBinding(BindingSource binding)
		{
			if (!_defaultBindings.Contains(binding))
			{
				_defaultBindings.Add(binding);
			}
			AddBinding(binding);
		}

		internal bool AddBinding(BindingSource binding)
		{
			if (binding == null || HasBinding(binding))
			{
				return false;
			}
			binding.BoundTo = this;
			_bindings.Add(binding);
			return true;
		}

		public bool RemoveBinding(BindingSource binding)
		{
			int index = _bindings.FindIndex(b => b == binding);
			if (index < 0)
			{
				return false;
			}
			_bindings[index].BoundTo = null;
			_bindings.RemoveAt(index);
			return true;
		}

		public bool HasBinding(BindingSource binding)
		{
			return binding != null && _bindings.Exists(b => b == binding);
		}

		/// <summary>Adds a source found while listening, dropping the oldest ones over the limits.</summary>
		internal void AddListenedBinding(BindingSource binding, BindingListenOptions options)
		{
			if (options.MaxAllowedBindingsPerType > 0)
			{
				List<BindingSource> sameType = _bindings.FindAll(b => b.BindingSourceType == binding.BindingSourceType);
				for (int i = 0; i <= sameType.Count - (int)options.MaxAllowedBindingsPerType; i++)
				{
					RemoveBinding(sameType[i]);
				}
			}
			if (options.MaxAllowedBindings > 0)
			{
				while (_bindings.Count >= (int)options.MaxAllowedBindings)
				{
					RemoveBinding(_bindings[0]);
				}
			}
			AddBinding(binding);
		}

		public void ListenForBinding()
		{
			if (Owner != null)
			{
				Owner.StartListening(this);
			}
		}

		public void StopListeningForBinding()
		{
			if (Owner != null && IsListeningForBinding)
			{
				Owner.StopListening();
			}
		}

		internal bool IsListeningForBinding
		{
			get { return Owner != null && Owner.ListeningAction == this; }
		}

		/// <summary>
		/// InControl's input manager updates every action set on each tick, but here the state is
		/// refreshed only on the first read of the action in a frame. An action that is not read
		/// during a frame keeps its old state, so a press and release that both fall between two
		/// reads is never seen, and WasPressed can turn true on a later frame than the press.
		/// </summary>
		internal void UpdateState()
		{
			if (!_state.NeedsUpdate)
			{
				return;
			}
			InputUpdater.Ensure();
			float value = 0f;
			if (!IsListeningForBinding)
			{
				InputDevice device = InputManager.ActiveDevice;
				foreach (BindingSource binding in _bindings)
				{
					value = Math.Max(value, binding.GetValue(device));
				}
			}
			_state.Commit(value, value > 0.5f);
		}

		ActionState State { get { UpdateState(); return _state; } }

		public float Value { get { return State.Value; } }
		public bool IsPressed { get { return State.IsPressed; } }
		public bool WasPressed { get { return State.WasPressed; } }
		public bool WasReleased { get { return State.WasReleased; } }
		public bool HasChanged { get { return State.HasChanged; } }
		public bool WasPressedOrRepeated { get { return State.WasPressed || State.WasRepeated; } }
		public int RepeatCount { get { return State.RepeatCount; } }
		public ulong UpdateTick { get { return State.UpdateTick; } }

		/// <summary>An action reads as true while it is pressed.</summary>
		public static implicit operator bool(PlayerAction action)
		{
			return action.IsPressed;
		}

		internal void Save(BinaryWriter writer)
		{
			writer.Write(Name);
			writer.Write(_bindings.Count);
			foreach (BindingSource binding in _bindings)
			{
				binding.Save(writer);
			}
		}

		/// <summary>Replaces the bindings by those read from saved data (the name is read by the set).</summary>
		public void Load(BinaryReader reader)
		{
			foreach (BindingSource binding in _bindings)
			{
				binding.BoundTo = null;
			}
			_bindings.Clear();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				AddBinding(BindingSource.Load(reader));
			}
		}
	}

	/// <summary>An axis from -1 (negative action) to +1 (positive action).</summary>
	public class PlayerOneAxisAction : IPlayerAction
	{
		readonly PlayerAction _negativeAction;
		readonly PlayerAction _positiveAction;
		readonly ActionState _state = new ActionState();

		public string Name { get; private set; }

		internal PlayerOneAxisAction(string name, PlayerAction negativeAction, PlayerAction positiveAction)
		{
			Name = name;
			_negativeAction = negativeAction;
			_positiveAction = positiveAction;
		}

		internal void UpdateState()
		{
			if (!_state.NeedsUpdate) return;
			float value = _positiveAction.Value - _negativeAction.Value;
			_state.Commit(value, Math.Abs(value) > 0.5f);
		}

		ActionState State { get { UpdateState(); return _state; } }

		public float Value { get { return State.Value; } }
		public bool IsPressed { get { return State.IsPressed; } }
		public bool WasPressed { get { return State.WasPressed; } }
		public bool WasReleased { get { return State.WasReleased; } }
		public bool HasChanged { get { return State.HasChanged; } }
		public bool WasPressedOrRepeated { get { return State.WasPressed || State.WasRepeated; } }
		public int RepeatCount { get { return State.RepeatCount; } }

		public bool HasBinding(BindingSource binding)
		{
			return _negativeAction.HasBinding(binding) || _positiveAction.HasBinding(binding);
		}

		/// <summary>An axis reads as its value.</summary>
		public static implicit operator float(PlayerOneAxisAction action)
		{
			return action.Value;
		}

		/// <summary>An axis keeps no bindings of its own; its actions load theirs.</summary>
		public void Load(BinaryReader reader)
		{
		}
	}

	/// <summary>Two axes: X from left (-1) to right (+1) and Y from down (-1) to up (+1).</summary>
	public class PlayerTwoAxisAction : IPlayerAction
	{
		readonly ActionState _state = new ActionState();

		public string Name { get; private set; }
		public PlayerAction Left { get; private set; }
		public PlayerAction Right { get; private set; }
		public PlayerAction Down { get; private set; }
		public PlayerAction Up { get; private set; }

		internal PlayerTwoAxisAction(string name, PlayerAction left, PlayerAction right, PlayerAction down, PlayerAction up)
		{
			Name = name;
			Left = left;
			Right = right;
			Down = down;
			Up = up;
		}

		internal void UpdateState()
		{
			if (!_state.NeedsUpdate) return;
			float x = Right.Value - Left.Value;
			float y = Up.Value - Down.Value;
			float magnitude = (float)Math.Sqrt(x * x + y * y);
			_state.Commit(magnitude, magnitude > 0.5f);
		}

		ActionState State { get { UpdateState(); return _state; } }

		public float X { get { return Right.Value - Left.Value; } }
		public float Y { get { return Up.Value - Down.Value; } }
		public bool IsPressed { get { return State.IsPressed; } }
		public bool WasPressed { get { return State.WasPressed; } }
		public bool WasReleased { get { return State.WasReleased; } }
		public bool HasChanged { get { return State.HasChanged; } }
		public bool WasPressedOrRepeated { get { return State.WasPressed || State.WasRepeated; } }

		public bool HasBinding(BindingSource binding)
		{
			return Left.HasBinding(binding) || Right.HasBinding(binding) || Down.HasBinding(binding) || Up.HasBinding(binding);
		}

		/// <summary>An axis keeps no bindings of its own; its actions load theirs.</summary>
		public void Load(BinaryReader reader)
		{
		}
	}
}
