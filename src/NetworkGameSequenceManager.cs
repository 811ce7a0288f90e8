/*
 * Queues network game events and runs them one at a time, in order, only while the manager is
 * ready to process them. The constructor registers handlers for two message types on a private
 * register. SetDispatch must supply a dispatcher before either Send method is called, and
 * BeginProcessing seeds the event id counter and opens processing. Sending as authority broadcasts
 * to the other peers and puts the same event on the local fast-track queue. Sending to authority
 * broadcasts, queues the event locally on the normal queue, and only the targeted peer queues it
 * on receipt. Each event receives a SimpleTransaction, and completing that transaction reopens the
 * gate and continues draining the queues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Newtonsoft.Json;

using UnityEngine;

using RaldeRa.Common;

namespace RaldeRa
{
	namespace ArmelloEngine
	{
		// When network game events are received they must be processed in order,
		// and (the important part) not processed until the game is in a state where it's ready to handle them.
		// Further, processing certain game events may spawn more events that must be processed BEFORE other events
		// that are later in the original sequence.
		// Game events can be marked as "fast track",
		// meaning that they will jump the queue (and pause _processing_ of the main queue) until
		// all fast track events have been process. This allows the Authority to make sure game
		// event IDs are matched across peers in quickly processed success/failure events or
		// events processing multiple step actions internally before passing control back.

        [JsonObject( MemberSerialization.OptIn )]
        public class NetworkGameSequenceManager
        {
			/// <summary>
			/// Serialized because the class opts members in for JSON. BeginProcessing seeds it: a
			/// local id that casts to 3 makes the first event id 30000, then 30001, and so on.
			/// </summary>
			[JsonProperty]
			private int _genNetworkEventId = 0;

			/// <summary>
			/// Holds the handler registrations made in the constructor. Reset clears it, after
			/// which this manager stops receiving either message type.
			/// </summary>
			private MessageRegister _messageRegister = new MessageRegister();

			/// <summary>
			/// Both Send methods call SendMessage on this, so SetDispatch must have been called
			/// first.
			/// </summary>
			public IMessageDispatcher MessageDispatcher { get; private set; }

			/// <summary>
			/// Gate for the processing loop. It is false until BeginProcessing, cleared by
			/// PauseProcessing and by each event while it runs, and set again when that event's
			/// transaction completes or when ResumeProcessing is called.
			/// </summary>
			public bool ReadyToProcess { get; private set; }

			/// <summary>
			/// Drained ahead of the normal queue, and checked again on every loop pass.
			/// </summary>
			private Queue<NetworkGameEvent> _fastTrackedGameEventQueue = new Queue< NetworkGameEvent >();
			private Queue<NetworkGameEvent> _gameEventQueue = new Queue<NetworkGameEvent>();

			public NetworkGameSequenceManager() : base()
			{
				// Turns off per-message dispatch logging for both event messages, because the send
				// and queue paths write their own NetworkGame traces.
				IMessageCommon< NetworkMessage.GameEventAsAuthority >.IsDispatchLoggingEnabled = false;
				IMessage< NetworkMessage.GameEventAsAuthority, PlayerId, int, int, object[] >.Register( _messageRegister, OnRemoteEventFromAuthority );
				
				IMessageCommon<NetworkMessage.GameEventToAuthority>.IsDispatchLoggingEnabled = false;
				IMessage<NetworkMessage.GameEventToAuthority, PlayerId, PlayerId, int, int, object[]>.Register(_messageRegister, OnRemoteEventToAuthority);
			}

            public void SetDispatch( IMessageDispatcher d )
            {
                MessageDispatcher = d;
			}

			private void OnRemoteEventFromAuthority( PlayerId senderId, int eventTypeId, int eventId, object[] paramObjects )
			{
				// The sender already queued this event itself when it sent it, so a copy carrying
				// the local id is dropped rather than processed twice.
				if( Game.Instance.LocalPlayer.Info.Id == senderId )
				{
					return;
				}
				
				QueueRemoteEventFrom( false, senderId, eventTypeId, eventId, paramObjects );
			}

			private void OnRemoteEventToAuthority(PlayerId senderId, PlayerId targetPlayerId, int eventTypeId, int eventId, object[] paramObjects)
			{
				// Same guard as for authority events: SendGameEventToAuthority has already queued
				// the event on the sending peer.
				if (Game.Instance.LocalPlayer.Info.Id == senderId)
				{
					return;
				}

				QueueRemoteEventToAuthority(senderId, targetPlayerId, eventTypeId, eventId, paramObjects);
			}

			/// <summary>
			/// Only the registrations and the shared NetworkGameEvent state are reset. The queues,
			/// the gate and the id counter keep their values.
			/// </summary>
			public void Reset()
			{
				_messageRegister.Clear();
				
				NetworkGameEvent.Reset();
			}

			public void BeginProcessing()
			{
				// Seeds the per-player id range before any event can be sent.
				_genNetworkEventId = (int)Game.Instance.LocalPlayer.Info.Id * 10000;

				ReadyToProcess = true;

				ProcessEventsIfReady();
			}

			public void PauseProcessing()
			{
				ReadyToProcess = false;
			}

			public void ResumeProcessing()
			{
				ReadyToProcess = true;

				ProcessEventsIfReady();
			}

			private void ProcessEventsIfReady()
			{
				// If an event's transaction completes synchronously inside Process, onComplete
				// re-enters this method and drains from there. The outer loop then finds either
				// empty queues or whatever gate state the nested run left behind.
				while( ReadyToProcess && ( _fastTrackedGameEventQueue.Count > 0 || _gameEventQueue.Count > 0 ) )
				{
					// Because fast-track is checked on each pass, an event fast-tracked while
					// another was running goes ahead of the remaining normal events.
					if( _fastTrackedGameEventQueue.Count > 0 )
					{
						NetworkGameEvent networkGameEvent = _fastTrackedGameEventQueue.Dequeue();
						ProcessGameEvent( networkGameEvent );
					}
					else
					{
						NetworkGameEvent networkGameEvent = _gameEventQueue.Dequeue();
						ProcessGameEvent( networkGameEvent );
					}
				}
			}

			private void ProcessGameEvent( NetworkGameEvent networkGameEvent )
			{
				// Closed before the event runs, so events queued by its own handlers wait until it
				// finishes.
				ReadyToProcess = false;
				PlayerId localId = Game.Instance.LocalPlayer.Info.Id;

				if( Log.LoggingEnabled( LogTag.NetworkGame ) )
				{
					var logStr = new System.Text.StringBuilder();
					logStr.AppendFormat( "{0} [Process ] {1} ", localId, networkGameEvent );
					NetworkGameEvent.AppendParams( logStr, networkGameEvent.Params );
					Log.Trace( LogTag.NetworkGame, logStr.ToString() );
				}

				// When the event is not ready, only an error is logged and the gate stays closed.
				// Nothing further runs until ResumeProcessing is called.
				if( networkGameEvent.ReadyToProcess )
				{
					// Completing the transaction is the only way a successfully processed event
					// reopens the gate and lets the next event run.
					System.Action onComplete = () => 
					{
						Log.Trace( LogTag.NetworkGame, "{0} [Finish  ] {1} ", localId, networkGameEvent );
						ReadyToProcess = true;
						ProcessEventsIfReady();
					};
					
					var transaction = SimpleTransaction.Create( onComplete );
					networkGameEvent.Process( transaction );
					// Process is expected to accept the transaction before it returns; the
					// assertion checks this.
					Log.Assert( transaction.Accepted, $"NetworkGameSequenceManager.ProcessGameEvent - transaction for game event not accepted after callback! {networkGameEvent}" );
				}
				else
				{
					Log.Error( "NetworkGameSequenceManager.ProcessGameEvent - Error - game event is not ready to process {0}", networkGameEvent );
				}
			}

			public void SendGameEventAsAuthority( int eventTypeId, System.Type eventType, params object[] paramObjects )
			{
				// Post-increment: the event uses the current value and the counter moves on for
				// the next one.
				int eventId = _genNetworkEventId++;
				PlayerId localId = Game.Instance.LocalPlayer.Info.Id;
				PlayerId fromPlayerId = localId;
				
				if( Log.LoggingEnabled( LogTag.NetworkGame ) )
				{
					var logStr = new System.Text.StringBuilder();
					logStr.AppendFormat( "{0} [Send    ] {1}: {2} => {3}, {4} ", localId, eventId, fromPlayerId, "All", eventType.Name );
					NetworkGameEvent.AppendParams( logStr, paramObjects );
					Log.Trace( LogTag.NetworkGame, logStr.ToString() );
				}
				
				MessageData data = IMessage< NetworkMessage.GameEventAsAuthority, PlayerId, int, int, object[] >.CreateMessageData( fromPlayerId, eventTypeId, eventId, paramObjects );
				// Goes to other peers only. The local copy is fast-tracked so the authority runs
				// its own event ahead of any normal queued events.
				MessageDispatcher.SendMessage( MessageTarget.Others, data );
				QueueRemoteEventFrom( true, fromPlayerId, eventTypeId, eventId, paramObjects );
			}
			
			public void SendGameEventToAuthority(int eventTypeId, System.Type eventType, params object[] paramObjects)
			{
				int eventId = _genNetworkEventId++;
				PlayerId localId = Game.Instance.LocalPlayer.Info.Id;
				PlayerId fromPlayerId = localId;
				PlayerId targetPlayerId = Game.Instance.AuthorityPlayerId;

				if (Log.LoggingEnabled(LogTag.NetworkGame))
				{
					var logStr = new System.Text.StringBuilder();
					logStr.AppendFormat("{0} [Send    ] {1}: {2} => {3}, {4} ", localId, eventId, fromPlayerId, targetPlayerId, eventType.Name);
					NetworkGameEvent.AppendParams(logStr, paramObjects);
					Log.Trace(LogTag.NetworkGame, logStr.ToString());
				}

				MessageData data = IMessage<NetworkMessage.GameEventToAuthority, PlayerId, PlayerId, int, int, object[]>.CreateMessageData(fromPlayerId, targetPlayerId, eventTypeId, eventId, paramObjects);
				MessageDispatcher.SendMessage(MessageTarget.Others, data);
				// The sender runs the event on its own normal queue. The authority queues its copy
				// on receipt, and any other peer ignores it.
				QueueRemoteEventFrom(false, fromPlayerId, eventTypeId, eventId, paramObjects);
			}

			private void QueueRemoteEventFrom( bool fastTrack, PlayerId fromPlayerId, int eventTypeId, int eventId, object[] paramObjects )
			{
				PlayerId localId = Game.Instance.LocalPlayer.Info.Id;

				// this is a fully formed network game event we receive over the network
				NetworkGameEvent networkGameEvent = NetworkGameEvent.Create( eventTypeId, eventId, fromPlayerId, PlayerId.Invalid, paramObjects );
				
				if( Log.LoggingEnabled( LogTag.NetworkGame ) )
				{
					var logStr = new System.Text.StringBuilder();
					logStr.AppendFormat( "{0} [Receive ] {1} ", localId, networkGameEvent );
					NetworkGameEvent.AppendParams( logStr, networkGameEvent.Params );
					Log.Trace( LogTag.NetworkGame, logStr.ToString() );
				}

				// this event is placed into the fast-track event queue as we must process this right away
				if( fastTrack )
				{
					_fastTrackedGameEventQueue.Enqueue( networkGameEvent );
				}
				else
				{
					_gameEventQueue.Enqueue( networkGameEvent );
				}
				
				ProcessEventsIfReady();
			}

			private void QueueRemoteEventToAuthority(PlayerId fromPlayerId, PlayerId targetPlayerId, int eventTypeId, int eventId, object[] paramObjects)
			{
				PlayerId localId = Game.Instance.LocalPlayer.Info.Id;
				// Only the targeted peer queues the event. Every other peer drops it without
				// logging.
				if (targetPlayerId == localId)
				{
					// this is a fully formed network game event we receive over the network
					NetworkGameEvent networkGameEvent = NetworkGameEvent.Create(eventTypeId, eventId, fromPlayerId, targetPlayerId, paramObjects);

					if (Log.LoggingEnabled(LogTag.NetworkGame))
					{
						var logStr = new System.Text.StringBuilder();
						logStr.AppendFormat("{0} [Queuing ] {1} ", localId, networkGameEvent);
						NetworkGameEvent.AppendParams(logStr, networkGameEvent.Params);
						Log.Trace(LogTag.NetworkGame, logStr.ToString());
					}

					_gameEventQueue.Enqueue(networkGameEvent);

					ProcessEventsIfReady();
				}
			}
		}
	}
}
