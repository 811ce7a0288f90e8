/*
 * Records each callback it hooks to a message, so that all of them can later be unhooked at once.
 * The typed Add overloads get the shared message object from IMessage<...>.Instance and pass it to
 * AddDelegate, which hooks the callback and then appends a (message, callback) pair to one list.
 * The Remove overloads go through RemoveDelegate, which unhooks the callback and drops the first
 * matching pair. Clear unhooks every recorded pair and empties the list.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.Common
{
	/// <summary>
	/// Keeps every (message, callback) pair that an owner hooks up, so that the owner can drop all
	/// of its listeners with one Clear() call, e.g. when it is destroyed.
	/// </summary>
	public class MessageRegister
	{
		/// <summary>
		/// A plain pair stored by value in the list. Removal compares both fields, so the same
		/// callback on two messages makes two distinct entries.
		/// </summary>
		private struct Registration
		{
			public Message Message;
			public Delegate Callback;
		}

		/// <summary>
		/// Duplicates are allowed because AddDelegate never checks for an existing pair. Adding f
		/// twice to one message records two entries and hooks f twice.
		/// </summary>
		private readonly List<Registration> _registrations = new List<Registration>();

		/// <summary>
		/// Hooks the callback to the message and records the pair. IMessage.Register calls this.
		/// </summary>
		public void AddDelegate(Message message, Delegate callback)
		{
			// The hook is made before the pair is recorded. If message.AddDelegate throws, nothing
			// is recorded and Clear will not try to unhook it.
			message.AddDelegate(callback);
			_registrations.Add(new Registration { Message = message, Callback = callback });
		}

		/// <summary>
		/// Unhooks one pair recorded by AddDelegate; a pair that was never recorded is still
		/// unhooked from the message.
		/// </summary>
		private void RemoveDelegate(Message message, Delegate callback)
		{
			message.RemoveDelegate(callback);
			for (int i = 0; i < _registrations.Count; i++)
			{
				// Delegate == compares target and method, so a separately created delegate for the
				// same method on the same object still matches a recorded entry.
				if (_registrations[i].Message == message && _registrations[i].Callback == callback)
				{
					_registrations.RemoveAt(i);
					// The search stops at the first match. With a pair recorded twice, one Remove
					// drops one entry and the other stays for Clear.
					break;
				}
			}
		}

		/// <summary>
		/// Unhooks every recorded callback from its message.
		/// </summary>
		public void Clear()
		{
			foreach (Registration registration in _registrations)
			{
				// Each recorded entry is unhooked once, so a pair recorded twice is unhooked
				// twice.
				registration.Message.RemoveDelegate(registration.Callback);
			}
			_registrations.Clear();
		}

		/// <summary>
		/// Returns this so that calls chain, e.g. register.Add&lt;A&gt;(f).Add&lt;B, int&gt;(g).
		/// The constraint makes TMessage name itself as the message type, which ties the callback
		/// signature to that message.
		/// </summary>
		public MessageRegister Add<TMessage>(IMessage<TMessage>.Callback callback)
			where TMessage : IMessage<TMessage>
		{
			AddDelegate(IMessage<TMessage>.Instance, callback);
			return this;
		}

		public MessageRegister Add<TMessage, TParam0>(IMessage<TMessage, TParam0>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0>
		{
			AddDelegate(IMessage<TMessage, TParam0>.Instance, callback);
			return this;
		}

		public MessageRegister Add<TMessage, TParam0, TParam1>(IMessage<TMessage, TParam0, TParam1>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1>
		{
			AddDelegate(IMessage<TMessage, TParam0, TParam1>.Instance, callback);
			return this;
		}

		public MessageRegister Add<TMessage, TParam0, TParam1, TParam2>(IMessage<TMessage, TParam0, TParam1, TParam2>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
		{
			AddDelegate(IMessage<TMessage, TParam0, TParam1, TParam2>.Instance, callback);
			return this;
		}

		public MessageRegister Add<TMessage, TParam0, TParam1, TParam2, TParam3>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
		{
			AddDelegate(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Instance, callback);
			return this;
		}

		public MessageRegister Add<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
		{
			AddDelegate(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Instance, callback);
			return this;
		}

		/// <summary>
		/// Unlike Add, this returns nothing, so removals cannot be chained.
		/// </summary>
		public void Remove<TMessage>(IMessage<TMessage>.Callback callback)
			where TMessage : IMessage<TMessage>
		{
			RemoveDelegate(IMessage<TMessage>.Instance, callback);
		}

		public void Remove<TMessage, TParam0>(IMessage<TMessage, TParam0>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0>
		{
			RemoveDelegate(IMessage<TMessage, TParam0>.Instance, callback);
		}

		public void Remove<TMessage, TParam0, TParam1>(IMessage<TMessage, TParam0, TParam1>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1>
		{
			RemoveDelegate(IMessage<TMessage, TParam0, TParam1>.Instance, callback);
		}

		public void Remove<TMessage, TParam0, TParam1, TParam2>(IMessage<TMessage, TParam0, TParam1, TParam2>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2>
		{
			RemoveDelegate(IMessage<TMessage, TParam0, TParam1, TParam2>.Instance, callback);
		}

		public void Remove<TMessage, TParam0, TParam1, TParam2, TParam3>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>
		{
			RemoveDelegate(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3>.Instance, callback);
		}

		public void Remove<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Callback callback)
			where TMessage : IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>
		{
			RemoveDelegate(IMessage<TMessage, TParam0, TParam1, TParam2, TParam3, TParam4>.Instance, callback);
		}
	}
}
