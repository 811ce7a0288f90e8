// Stand-in for InControl's PlayerActionSet: creates and names the actions of a set, listens for
// new bindings (rebinding) and saves/loads the bindings as a string; plus the hidden object
// that updates the sets every frame.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using UnityEngine;

namespace InControl
{
	public abstract class PlayerActionSet
	{
		const int SaveFormatVersion = 1;

		readonly List<PlayerAction> _actions = new List<PlayerAction>();
		readonly List<PlayerOneAxisAction> _oneAxisActions = new List<PlayerOneAxisAction>();
		readonly List<PlayerTwoAxisAction> _twoAxisActions = new List<PlayerTwoAxisAction>();
		readonly Dictionary<string, IPlayerAction> _actionsByName = new Dictionary<string, IPlayerAction>();
		readonly BindingSourceListener[] _listeners =
		{
			new KeyBindingSourceListener(), new MouseBindingSourceListener(), new DeviceBindingSourceListener()
		};
		int _listenStartFrame;

		public BindingListenOptions ListenOptions = new BindingListenOptions();

		protected PlayerActionSet()
		{
			InputUpdater.Register(this);
		}

		internal PlayerAction ListeningAction { get; private set; }

		protected PlayerAction CreatePlayerAction(string name)
		{
			PlayerAction action = new PlayerAction(name, this);
			_actions.Add(action);
			_actionsByName[name] = action;
			return action;
		}

		protected PlayerOneAxisAction CreateOneAxisPlayerAction(string name, PlayerAction negativeAction, PlayerAction positiveAction)
		{
			PlayerOneAxisAction action = new PlayerOneAxisAction(name, negativeAction, positiveAction);
			_oneAxisActions.Add(action);
			_actionsByName[name] = action;
			return action;
		}

		protected PlayerTwoAxisAction CreateTwoAxisPlayerAction(string name, PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
		{
			PlayerTwoAxisAction action = new PlayerTwoAxisAction(name, negativeXAction, positiveXAction, negativeYAction, positiveYAction);
			_twoAxisActions.Add(action);
			_actionsByName[name] = action;
			return action;
		}

		/// <summary>The action of that name, or null.</summary>
		public IPlayerAction LookupAction(string actionName)
		{
			IPlayerAction action;
			return actionName != null && _actionsByName.TryGetValue(actionName, out action) ? action : null;
		}

		bool HasBinding(BindingSource binding)
		{
			return _actions.Exists(a => a.HasBinding(binding));
		}

		internal void StartListening(PlayerAction action)
		{
			InputUpdater.Ensure();
			ListeningAction = action;
			_listenStartFrame = Time.frameCount;
			foreach (BindingSourceListener listener in _listeners)
			{
				listener.Reset();
			}
		}

		internal void StopListening()
		{
			ListeningAction = null;
		}

		/// <summary>Called once per frame: looks for a new binding, then refreshes every action.</summary>
		internal void Update()
		{
			if (ListeningAction != null && Time.frameCount > _listenStartFrame)
			{
				Listen(ListeningAction);
			}
			foreach (PlayerAction action in _actions) action.UpdateState();
			foreach (PlayerOneAxisAction action in _oneAxisActions) action.UpdateState();
			foreach (PlayerTwoAxisAction action in _twoAxisActions) action.UpdateState();
		}

		void Listen(PlayerAction action)
		{
			BindingListenOptions options = ListenOptions ?? new BindingListenOptions();
			foreach (BindingSourceListener listener in _listeners)
			{
				BindingSource found = listener.Listen(options, InputManager.ActiveDevice);
				if (found == null)
				{
					continue;
				}

				if (options.OnBindingFound != null)
				{
					foreach (Func<PlayerAction, BindingSource, bool> handler in options.OnBindingFound.GetInvocationList())
					{
						if (!handler(action, found))
						{
							return;
						}
					}
				}
				if (action.HasBinding(found))
				{
					Reject(options, action, found, BindingSourceRejectionType.DuplicateBindingOnAction);
					return;
				}
				if (!options.AllowDuplicateBindingsPerSet && HasBinding(found))
				{
					Reject(options, action, found, BindingSourceRejectionType.DuplicateBindingOnActionSet);
					return;
				}

				action.AddListenedBinding(found, options);
				if (ListeningAction == action)
				{
					StopListening();
				}
				if (options.OnBindingAdded != null)
				{
					options.OnBindingAdded(action, found);
				}
				return;
			}
		}

		static void Reject(BindingListenOptions options, PlayerAction action, BindingSource binding, BindingSourceRejectionType reason)
		{
			if (options.OnBindingRejected != null)
			{
				options.OnBindingRejected(action, binding, reason);
			}
		}

		/// <summary>The bindings of every action, as a string that Load reads back.</summary>
		public string Save()
		{
			using (MemoryStream stream = new MemoryStream())
			{
				using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
				{
					writer.Write(SaveFormatVersion);
					writer.Write(_actions.Count);
					foreach (PlayerAction action in _actions)
					{
						action.Save(writer);
					}
				}
				return Convert.ToBase64String(stream.ToArray());
			}
		}

		/// <summary>Replaces the bindings of the actions named in data written by Save.</summary>
		public void Load(string data)
		{
			if (string.IsNullOrEmpty(data))
			{
				return;
			}
			using (BinaryReader reader = new BinaryReader(new MemoryStream(Convert.FromBase64String(data)), Encoding.UTF8))
			{
				int version = reader.ReadInt32();
				if (version != SaveFormatVersion)
				{
					throw new InvalidDataException("Unknown bindings data version " + version);
				}
				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					string name = reader.ReadString();
					PlayerAction action = LookupAction(name) as PlayerAction ?? new PlayerAction(name, null);
					action.Load(reader);
				}
			}
		}
	}

	/// <summary>The hidden object that updates every action set once per frame.</summary>
	internal class InputUpdater : MonoBehaviour
	{
		static readonly List<WeakReference> _sets = new List<WeakReference>();
		static InputUpdater _instance;

		/// <summary>
		/// Registering here does not create the updater, because only StartListening calls Ensure,
		/// so no set gets Update before some action starts listening, whereas InControl updates
		/// every action set on each of its own input updates.
		/// </summary>
		internal static void Register(PlayerActionSet set)
		{
			_sets.Add(new WeakReference(set));
		}

		internal static void Ensure()
		{
			if (_instance == null)
			{
				GameObject go = new GameObject("InControl");
				go.hideFlags = HideFlags.HideInHierarchy;
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<InputUpdater>();
			}
		}

		void Update()
		{
			_sets.RemoveAll(r => !r.IsAlive);
			foreach (WeakReference reference in _sets.ToArray())
			{
				PlayerActionSet set = reference.Target as PlayerActionSet;
				if (set != null)
				{
					set.Update();
				}
			}
		}
	}
}
