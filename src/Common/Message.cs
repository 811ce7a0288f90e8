using System;
using System.Collections.Generic;

namespace RaldeRa.Common 
{
	public abstract class Message
	{
		/// <summary>
		/// Constructor to setup type name and id
		/// </summary>
		public Message (Type type)
		{
			TypeName = GetTypeName(type);
			// Registration adds to a static dictionary by id, so building a second instance of the
			// same message type throws on the duplicate key.
			TypeId = RegisterType(this, TypeName);
			
			IsDispatchLogging = true;
			IsNetworkLogging = true;
		}
		
		/// <summary>
		/// Id for this message
		/// </summary>
		public int TypeId
		{
			get; private set;
		}
		
		/// <summary>
		/// Name of this message
		/// </summary>
		public string TypeName
		{
			get; private set;
		}

		// Public methods
		public bool IsDispatchLogging
		{
			get; protected set;
		}

		public bool IsNetworkLogging
		{
			get; protected set;
		}

		abstract public void Dispatch(object[] p, LogTag logTag);

		public void AddDelegate(Delegate callback)
		{
			//explicit registration of listeners so things know not to die in automagic way
			_delegates.Add(callback);
		}
		
        public void RemoveDelegate(Delegate callback)
		{
			// Removal nulls the slot instead of shrinking the list, so a Send running over the
			// list keeps valid indices; the slot is compacted later inside Send.
			for(int i = _delegates.Count, j = 0; j < i; j++)
			{
				if(_delegates[j] == callback)
				{
					_delegates[j] = null;
					break;
				}
			}
        }

		/////////////////////
		/// Static methods
		/// /////////////////
		
		public static Message GetMessage(int typeId)
		{
			// No typeId, common response in a message with no content
			if(typeId == 0)
			{
				Log.Trace("GetMessage failed, invalid TypeId");
				return null;
			}
			else
			{
				Message message;
				// The lookup sits inside the assert expression, so whether it runs at all depends
				// on how Log.Assert is built.
				Log.Assert(_registeredMessages.TryGetValue(typeId, out message), "Could not find type id: {0}", typeId);
				return message;
			}
		}

		protected static int RegisterType(Message msg, string name)
		{
			Type thisType = msg.GetType();
			int typeId = CalculateTypeId(thisType);
			
			_registeredMessages.Add(typeId, msg);
			
			Log.Trace("Adding network event type: {0}, id: {1}", name, typeId);
			
			return typeId;
		}
		
		protected static string GetTypeName(Type type)
		{
			// A nested type keeps its outer class and the '+' separator, for example
			// VictorySignetsAmuletsController+Message+AmuletUnlocked.
			return type.FullName.Replace(type.Namespace + ".", string.Empty);
		}

		/// <summary>
		/// Assigns message type ids. This is a CLIENT SPECIFIC assignment of ids. The server does not know about which messages a client is using, and
		/// message ids are not asssigned explicitly or consistently. 
		/// </summary>
		static int CalculateTypeId(Type type)
		{
			// String hash codes are not guaranteed to be the same across runtimes or processes, so
			// these ids are meaningful only inside this client, and two names that collide fail
			// registration.
			return type.FullName.GetHashCode();
		}

		public List<Delegate> _delegates = new List<Delegate>(); //using this to store callbacks, similar to signals in flash

		private static Dictionary<int, Message> _registeredMessages = new Dictionary<int, Message>();
	}
	
	public abstract class IMessageCommon<TMessage> : Message where TMessage : IMessageCommon<TMessage>
	{
		/// <summary>
		/// Nasty common bit to ensure each message is a unique static class
		/// </summary>

		public static TMessage Instance;

		/// <summary>
		/// On Construction, setup message and register with the Message Manager
		/// Note: Do not Register to static members - virtual functions won't be supported
		/// </summary>
		public IMessageCommon() : 
			base(typeof(TMessage))
		{
		}

		static IMessageCommon()
		{
			// The single instance is created when the generic type first initialises, and its
			// constructor registers it once for each TMessage.
			Instance = (TMessage)Activator.CreateInstance(typeof(TMessage));
		}

		// Accessors for DispatchLogging
		public static bool IsDispatchLoggingEnabled
		{
			get { return Instance.IsDispatchLogging; }
			set { Instance.IsDispatchLogging = value; }
		}

		public static bool IsNetworkLoggingEnabled
		{
			get { return Instance.IsNetworkLogging; }
			set { Instance.IsNetworkLogging = value; }
		}
	}
		
	public abstract class IMessage<TMessage> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage>
	{
		public delegate void Callback();
		
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}
		
		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  			
			
			if( IsDispatchLoggingEnabled )
			{
			   	 Log.Trace( logTag, "{0}: Dispatch()", Instance.TypeName );
			}			
			
			// The list is walked backwards, so the newest listener runs first and a removal at
			// index i leaves the indices still to be visited unchanged.
			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					// A Unity object that has been destroyed compares equal to null, so this
					// catches listeners whose component no longer exists.
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback();
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
	
			_sendRefCount--;		
		}

		public static void Send()
		{
			Send(LogTag.None);
		}
		
		/// <summary>
		/// This message is a null container
		/// </summary>
		public static MessageData CreateMessageData()
		{
			return new MessageData(Instance.TypeId);
		}

		public override void Dispatch(object[] p, LogTag logTag)
		{
			Send(logTag);
		}
	}
	
	public abstract class IMessage<TMessage, TParam0> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage, TParam0>
	{
		public delegate void Callback(TParam0 param0);
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}

		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(TParam0 param0, LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  
			
			if( IsDispatchLoggingEnabled )
			{
				Log.Trace( logTag, "{0}: Dispatch({1})", Instance.TypeName, param0 );
			}

			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback(param0);
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
			
			_sendRefCount--;
		}

		public static void Send(TParam0 param0)
		{
			Send(param0, LogTag.None);
		}
		
		public static MessageData CreateMessageData(TParam0 param0)
		{		
			return new MessageData(Instance.TypeId, param0);
		}

		// Public methods
		public override void Dispatch(object[] p, LogTag logTag)
		{
			// Dispatch unpacks untyped parameters by position, so p must have the right number of
			// entries of the right types or the casts throw.
			Send((TParam0)p[0], logTag);
		}
	}
	
	public abstract class IMessage<TMessage, TParam0, TParam1> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage, TParam0, TParam1>
	{
		public delegate void Callback(TParam0 param0, TParam1 param1);
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}

		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(TParam0 param0, TParam1 param1, LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  
			
			if( IsDispatchLoggingEnabled )
			{
				Log.Trace( logTag, "{0}: Dispatch({1}, {2})", Instance.TypeName, param0, param1 );
			}
			
			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback(param0, param1);
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
			
			_sendRefCount--;
		}

		public static void Send(TParam0 param0, TParam1 param1)
		{
			Send(param0, param1, LogTag.None);
		}
		
		public static MessageData CreateMessageData(TParam0 param0, TParam1 param1)
		{
			return new MessageData(Instance.TypeId, param0, param1);
		}

		// Public methods
		public override void Dispatch(object[] p, LogTag logTag)
		{
			Send((TParam0)p[0], (TParam1)p[1], logTag);
		}
	}
	
	public abstract class IMessage<TMessage, TParam0, TParam1, TParam2> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
	{
		public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2);
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}

		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  
			
			if( IsDispatchLoggingEnabled )
			{
				Log.Trace( logTag, "{0}: Dispatch({1}, {2}, {3})", Instance.TypeName, param0, param1, param2 );
			}
			
			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback(param0, param1, param2);
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
			
			_sendRefCount--;
		}

		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2)
		{
			Send(param0, param1, param2, LogTag.None);
		}
		
		public static MessageData CreateMessageData(TParam0 param0, TParam1 param1, TParam2 param2)
		{
			return new MessageData(Instance.TypeId, param0, param1, param2);
		}

		// Public methods
		public override void Dispatch(object[] p, LogTag logTag)
		{
			Send((TParam0)p[0], (TParam1)p[1], (TParam2)p[2], logTag);
		}
	}
	
	public abstract class IMessage<TMessage, TParam0, TParam1, TParam2, TParam3> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
	{
		public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3);
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}

		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  
			
			if( IsDispatchLoggingEnabled )
			{
				Log.Trace( logTag, "{0}: Dispatch({1}, {2}, {3}, {4})", Instance.TypeName, param0, param1, param2, param3 );
			}
			
			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback(param0, param1, param2, param3);
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
			
			_sendRefCount--;
		}

		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
		{
			Send(param0, param1, param2, param3, LogTag.None);
		}
		
		public static MessageData CreateMessageData(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3)
		{
			return new MessageData(Instance.TypeId, param0, param1, param2, param3);
		}

		// Public methods
		public override void Dispatch(object[] p, LogTag logTag)
		{
			Send((TParam0)p[0], (TParam1)p[1], (TParam2)p[2], (TParam3)p[3], logTag);
		}
	}
	
	public abstract class IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4> : IMessageCommon<TMessage> where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
	{
		public delegate void Callback(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4);
		// This is what I hook my messages called:
		public static void Add(Callback callback)
		{
			Instance.AddDelegate(callback);
		}

		/// <summary>
		/// note: the order of deletion of the message register is unpredictable - if you need to
		/// remove a listener in a specific order, do not use this method
		/// </summary>
		public static void Register(MessageRegister register, Callback callback)
		{
			register.AddDelegate(Instance, callback);
		}

		public static void Remove(Callback callback)
		{
			Instance.RemoveDelegate(callback);
		}
		
		// Debug wrapper to see which messages are being dispatched. Send() is the public interface
		private static int _sendRefCount = 0;
		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4, LogTag logTag)
		{
			_sendRefCount++;	// keep track for sound linked to cueFlow.  If we execute a message inside a message... don't clear the list.  
			
			if( IsDispatchLoggingEnabled )
			{
				Log.Trace( logTag, "{0}: Dispatch({1}, {2}, {3}, {4}, {5})", Instance.TypeName, param0, param1, param2, param3, param4 );
			}
			
			var delegates = Instance._delegates;
			for(int i = delegates.Count - 1; i >= 0; i--)
			{
				Callback callback = (Callback)delegates[i];
				if( callback != null )
				{
					Log.Assert(callback.Method.IsStatic || (callback.Target != null && !callback.Target.Equals(null)), "Trying to send message to destroyed target of type: {0}", typeof(TMessage));
					callback(param0, param1, param2, param3, param4);
				}
				else if(_sendRefCount == 1)
				{
					delegates.RemoveAt(i);
				}
			}
			
			_sendRefCount--;
		}

		public static void Send(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
		{
			Send(param0, param1, param2, param3, param4, LogTag.None);
		}
		
		public static MessageData CreateMessageData(TParam0 param0, TParam1 param1, TParam2 param2, TParam3 param3, TParam4 param4)
		{
			return new MessageData(Instance.TypeId, param0, param1, param2, param3, param4);
		}

		// Public methods
		public override void Dispatch(object[] p, LogTag logTag)
		{
			Send((TParam0)p[0], (TParam1)p[1], (TParam2)p[2], (TParam3)p[3], (TParam4)p[4], logTag);
		}
	}
}
