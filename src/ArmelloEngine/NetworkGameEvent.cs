/*
 * Registers network game event types and routes each event to the single handler registered for
 * its type. A concrete event derives from one of the generic bases with itself as TEventType, so
 * each event class gets its own static TypeId and handler. RegisterCallback records the type in a
 * shared map keyed by the hash of its full name. Create later turns a type id back into a fresh
 * instance holding an id, sender, recipient and untyped Params array, and Process casts those
 * Params to the declared parameter types before calling the handler. Reset empties the map and
 * deregisters every handler, so registration must be repeated afterwards.
 */
using RaldeRa.Serialization;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Pairs a GameDatabaseAssetId with an InstanceId in two public fields; [System.Serializable]
	/// makes it eligible for serializers that require that attribute.
	/// </summary>
	[System.Serializable]
	public class CardNetworkInfo
	{
		public GameDatabaseAssetId Id;
		public InstanceId InstanceId;
	}

	/// <summary>
	/// Non-generic root that owns the static type registry and the per-instance data; handler
	/// storage and parameter casting live in the generic subclasses below.
	/// </summary>
	public abstract class NetworkGameEvent
	{
		/// <summary>
		/// Invoked once per registered type during Reset; every generic base registers its own
		/// DeregisterCallback here.
		/// </summary>
		protected delegate void ResetCallback ();

		/// <summary>
		/// Maps type id to event type and is shared by every subclass. It is filled only by
		/// RegisterType and cleared by Reset; Dictionary.Add throws ArgumentException if an id is
		/// already present, so registering the same event type twice without a Reset in between
		/// fails.
		/// </summary>
		private static Dictionary<int, Type> _typeMap = new Dictionary<int, Type>();

		/// <summary>
		/// Holds one entry per RegisterType call, in call order; Reset runs them all and then
		/// empties the list.
		/// </summary>
		private static List<ResetCallback> _resetCallbacks = new List<ResetCallback>();

		/// <summary>
		/// Per-instance id passed to Create, distinct from the type id returned by GetTypeId.
		/// </summary>
		public int Id { get; private set; }

		public PlayerId FromPlayer { get; private set; }

		/// <summary>
		/// Defaults to 0 in Create; ToString prints a 0 recipient as All.
		/// </summary>
		public PlayerId ToPlayer { get; private set; }

		/// <summary>
		/// Positional arguments for the handler. The generic Process overrides read Params[0] to
		/// Params[N-1] by index, so when a handler is registered, an array that is null or shorter
		/// than the arity throws; the zero-parameter base never reads it.
		/// </summary>
		public object[] Params { get; private set; }

		/// <summary>
		/// In every generic base this is true exactly when a handler is registered for the event's
		/// type.
		/// </summary>
		public abstract bool ReadyToProcess { get; }

		/// <summary>
		/// Resolves typeId through the registry and instantiates with
		/// Activator.CreateInstance(Type), which needs a public parameterless constructor on the
		/// concrete type; the properties are assigned after construction, so constructors see them
		/// unset.
		/// </summary>
		public static NetworkGameEvent Create (
			int typeId, int id, PlayerId fromPlayer, PlayerId toPlayer = 0, object[] paramObjects = null)
		{
			Type type = GetTypeFromId(typeId);

			NetworkGameEvent networkGameEvent =
				(NetworkGameEvent)Activator.CreateInstance(type);

			networkGameEvent.Id         = id;
			networkGameEvent.FromPlayer = fromPlayer;
			networkGameEvent.ToPlayer   = toPlayer;
			networkGameEvent.Params     = paramObjects;
			return networkGameEvent;
		}

		public static Type GetTypeFromId (int typeId)
		{
			Type registeredType;

			// On a miss TryGetValue leaves registeredType null, and the message reports the id
			// that was not found.
			Log.Assert(_typeMap.TryGetValue(typeId, out registeredType), "Could not find type id: {0}", typeId);
			Log.Assert(registeredType.IsSubclassOf(typeof(NetworkGameEvent)));

			return registeredType;
		}

		public int GetTypeId ()
		{
			// Recomputed from the runtime type on each call, so it equals the TypeId that
			// RegisterType returned for that type.
			return CalculateTypeId(this.GetType());
		}

		/// <summary>
		/// Returns true when a handler ran, and false when none is registered, in which case
		/// nothing happens.
		/// </summary>
		public abstract bool Process (SimpleTransaction networkEventProcessedTransaction);

		/// <summary>
		/// The map is cleared before the callbacks run, and then the callback list itself is
		/// emptied. Afterwards every previously registered type reports ReadyToProcess false and
		/// its id no longer resolves in Create until RegisterCallback is called again; the static
		/// TypeId values are left as they were.
		/// </summary>
		public static void Reset ()
		{
			_typeMap.Clear();

			foreach (ResetCallback resetCallback in _resetCallbacks)
			{
				resetCallback();
			}

			_resetCallbacks.Clear();
		}

		/// <summary>
		/// For Id 7 and an event type Foo the result is "7: &lt;from&gt; =&gt; &lt;to&gt;, Foo",
		/// where &lt;to&gt; becomes All when ToPlayer is 0; the second format leaves argument 2
		/// unused.
		/// </summary>
		public override string ToString ()
		{
			if (ToPlayer != 0)
			{
				return string.Format(
					"{0}: {1} => {2}, {3}", Id, FromPlayer, ToPlayer, GetType().Name);
			}
			else
			{
				return string.Format(
					"{0}: {1} => All, {3}", Id, FromPlayer, ToPlayer, GetType().Name);
			}
		}

		/// <summary>
		/// Null and empty arrays both append "()". Otherwise each element is followed by ", "
		/// except the last, which closes the list, so [1, "a"] appends "(1, a)"; elements are
		/// formatted by their own ToString.
		/// </summary>
		public static void AppendParams (StringBuilder sb, object[] paramObjects)
		{
			if (paramObjects != null)
			{
				if (paramObjects.Length > 0)
				{
					sb.Append("(");

					for (int i = 0; i < paramObjects.Length; ++i)
					{
						sb.AppendFormat("{0}{1}", paramObjects[i], (i < (paramObjects.Length - 1)) ? ", " : ")");
					}
				}
				else
				{
					sb.Append("()");
				}
			}
			else
			{
				sb.Append("()");
			}
		}

		/// <summary>
		/// Validates the type, adds it under its hashed id, and queues resetCallback for Reset.
		/// Adding comes before queuing, so a duplicate id throws from Dictionary.Add before any
		/// callback is queued.
		/// </summary>
		protected static int RegisterType (Type type, ResetCallback resetCallback)
		{
			Log.Assert(type.IsSubclassOf(typeof(NetworkGameEvent)));
			int typeId = CalculateTypeId(type);
			_typeMap.Add(typeId, type);
			Log.Trace(LogTag.NetworkGame, "Adding network game event type: {0}, id: {1}", type, typeId);
			_resetCallbacks.Add(resetCallback);
			return typeId;
		}

		/// <summary>
		/// Uses string.GetHashCode of the full name, e.g. "RaldeRa.ArmelloEngine.Foo" for a type
		/// Foo in this namespace. Different names can share a hash, which makes RegisterType throw
		/// on the second one. The hash depends on the runtime's string hashing, so ids agree
		/// between processes only if both hash strings the same way.
		/// </summary>
		private static int CalculateTypeId (Type type)
		{
			return type.FullName.GetHashCode();
		}
	}

	/// <summary>
	/// Base for events with no parameters. Because TEventType is the deriving class itself, each
	/// closed generic type has its own copies of the static TypeId and _callback, so event classes
	/// never share a handler.
	/// </summary>
	public abstract class NetworkGameEvent<TEventType> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType>
	{
		/// <summary>
		/// Handler signature: the event instance and the transaction passed to Process.
		/// </summary>
		public delegate void Callback (NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction);

		/// <summary>
		/// Set on each RegisterCallback to the hashed type id; it is 0 until then, and Reset does
		/// not clear it.
		/// </summary>
		public static int TypeId { get; private set; }

		/// <summary>
		/// Reads the static handler, so all instances of one event type become ready together.
		/// </summary>
		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		/// <summary>
		/// Protected so only derived event classes can be instantiated; Create reaches them through
		/// Activator.
		/// </summary>
		protected NetworkGameEvent ()
		{
		}

		/// <summary>
		/// RegisterType runs before the assert, so calling this twice without Reset throws from the
		/// duplicate map entry before the assert is reached. Passing DeregisterCallback lets Reset
		/// clear this handler.
		/// </summary>
		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		/// <summary>
		/// Calls the handler with this instance and returns true, or returns false without doing
		/// anything when none is registered.
		/// </summary>
		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(this, networkEventProcessedTransaction);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Hands the type id and type to the game's NetworkGameSequenceManager; TypeId is 0 if
		/// RegisterCallback has not run yet.
		/// </summary>
		public static void SendAsAuthority ()
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(TypeId, typeof(TEventType));
		}

		/// <summary>
		/// Differs from SendAsAuthority only in which NetworkGameSequenceManager method receives
		/// the id and type.
		/// </summary>
		public static void SendToAuthority ()
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(TypeId, typeof(TEventType));
		}
	}

	/// <summary>
	/// Base for one-parameter events; Params[0] carries the argument and is cast to TParam0 in
	/// Process.
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		/// <summary>
		/// Follows the same registration order and duplicate rule as the zero-parameter base.
		/// </summary>
		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				// For value types, (TParam0) on an object is an unboxing conversion that needs the
				// exact boxed type: a boxed int cast to long throws InvalidCastException, and a
				// missing entry throws IndexOutOfRangeException.
				_callback(this, networkEventProcessedTransaction, (TParam0)Params[0]);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Forwards param0 after the type id and type.
		/// </summary>
		public static void SendAsAuthority (TParam0 param0)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0);
		}

		public static void SendToAuthority (TParam0 param0)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0);
		}
	}

	/// <summary>
	/// Two-parameter variant; Process reads Params[0] and Params[1] in declaration order.
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				// Each cast follows the same unboxing and bounds rules as in the one-parameter
				// base.
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (TParam0 param0, TParam1 param1)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1);
		}

		public static void SendToAuthority (TParam0 param0, TParam1 param1)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1);
		}
	}

	/// <summary>
	/// Three-parameter variant; Params needs at least three entries whose runtime types match
	/// TParam0 to TParam2.
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (TParam0 param0, TParam1 param1, TParam2 param2)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2);
		}

		public static void SendToAuthority (TParam0 param0, TParam1 param1, TParam2 param2)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2);
		}
	}

	/// <summary>
	/// Four-parameter variant with the same static-per-type handler and TypeId.
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2], (TParam3)Params[3]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3);
		}

		public static void SendToAuthority (TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3);
		}
	}

	/// <summary>
	/// Five-parameter variant; Process reads Params[0] through Params[4].
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2,
			TParam3 param3, TParam4 param4);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4);
		}

		public static void SendToAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4);
		}
	}

	/// <summary>
	/// Six-parameter variant; Process reads Params[0] through Params[5].
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2,
			TParam3 param3, TParam4 param4, TParam5 param5);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4], (TParam5)Params[5]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, TParam5 param5)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4, param5);
		}

		public static void SendToAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, TParam5 param5)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4, param5);
		}
	}

	/// <summary>
	/// Seven-parameter variant; Process reads Params[0] through Params[6].
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5, TParam6> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5, TParam6>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2,
			TParam3 param3, TParam4 param4, TParam5 param5,
			TParam6 param6);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4], (TParam5)Params[5],
					(TParam6)Params[6]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3,
			TParam4 param4, TParam5 param5, TParam6 param6)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3,
				param4, param5, param6);
		}

		public static void SendToAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3,
			TParam4 param4, TParam5 param5, TParam6 param6)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3,
				param4, param5, param6);
		}
	}

	/// <summary>
	/// Eight-parameter variant, the largest arity here; Process reads Params[0] through Params[7].
	/// </summary>
	public abstract class NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5, TParam6, TParam7> : NetworkGameEvent
		where TEventType : NetworkGameEvent<TEventType, TParam0, TParam1, TParam2, TParam3, TParam4, TParam5, TParam6, TParam7>
	{
		public delegate void Callback (
			NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			TParam0 param0, TParam1 param1, TParam2 param2,
			TParam3 param3, TParam4 param4, TParam5 param5,
			TParam6 param6, TParam7 param7);

		public static int TypeId { get; private set; }

		public override bool ReadyToProcess
		{
			get { return _callback != null; }
		}

		private static Callback _callback;

		protected NetworkGameEvent ()
		{
		}

		/// <summary>
		/// As in every base, a repeated call without Reset throws, and this handler's removal is
		/// tied to Reset.
		/// </summary>
		public static void RegisterCallback (Callback callback)
		{
			TypeId = RegisterType(typeof(TEventType), DeregisterCallback);
			Log.Assert(_callback == null);
			_callback = callback;
		}

		public static void DeregisterCallback ()
		{
			_callback = null;
		}

		public override bool Process (SimpleTransaction networkEventProcessedTransaction)
		{
			if (_callback != null)
			{
				_callback(
					this, networkEventProcessedTransaction, (TParam0)Params[0], (TParam1)Params[1],
					(TParam2)Params[2], (TParam3)Params[3], (TParam4)Params[4], (TParam5)Params[5],
					(TParam6)Params[6], (TParam7)Params[7]);
				return true;
			}
			else
			{
				return false;
			}
		}

		public static void SendAsAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4,
			TParam5 param5, TParam6 param6, TParam7 param7)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventAsAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4,
				param5, param6, param7);
		}

		public static void SendToAuthority (
			TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4,
			TParam5 param5, TParam6 param6, TParam7 param7)
		{
			Game.Instance.NetworkGameSequenceManager.SendGameEventToAuthority(
				TypeId, typeof(TEventType), param0, param1, param2, param3, param4,
				param5, param6, param7);
		}
	}
}
