/*
 * Keeps a list of the broadcast messages this client has sent so that they can be sent again when
 * a peer falls behind. CacheSentMessage is given each outgoing message. It stores the local
 * player's broadcasts, and while IsPaused is set on a non-master client it reports them as not to
 * be sent. RequestSentMessages asks every player to resend whatever came after the last id it
 * received from them. The peer answers in OnRequestSentMessages by resending, clearing its pause
 * and then sending a completion message, which OnRequestSentMessagesComplete checks. PurgeCache
 * trims messages that every remote peer has confirmed, and ResetCache empties the list whenever a
 * room is joined or left.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	////////////////////////////////////////////////////////////////////////////////////////////////////

	/// Service to manage the sent messages cache, allowing us to resend messages if we need to.            

	public class NetworkServiceMessageCacheSent : NetworkService
	{
		public static bool EnableMessageTrace = true;	// Network message trace?
		
		/// <summary>
		/// Id of the newest cached message, taken from the list's last entry. Returns 0 when the
		/// list is empty, so a peer asked to resend "after 0" replays everything it holds.
		/// </summary>
		public int CachedSentId
		{
			get
			{
				// Returns last cached message, or zero if empty
				if (_cacheSentMessages.Count == 0)
					return 0;		// sent mid msgs are 1-based!
				
				return _cacheSentMessages[_cacheSentMessages.Count-1].Id;
			}
		}

		/// <summary>
		/// While true, CacheSentMessage returns false for local broadcasts on a non-master client.
		/// Only OnRequestSentMessages clears it here.
		/// </summary>
		public bool IsPaused { get; set; }
	
		/// <summary>
		/// Ordered oldest to newest. CachedSentId and PurgeCache both depend on ids rising along
		/// the list.
		/// </summary>
		private List<NetworkMessageData>	_cacheSentMessages = new List<NetworkMessageData>();


		protected override void Awake()
		{
			base.Awake();

			// MP MESSAGE INTERFACE
			IMessage<NetworkMessages.RequestSentMessages, NetworkPlayerId, 	int			>.Add(OnRequestSentMessages);
			IMessage<NetworkMessages.RequestSentMessagesComplete, NetworkPlayerId, 	int			>.Add(OnRequestSentMessagesComplete);
			
			// NOTIFICATION
			Matchmaking.JoinedRoom			+= OnJoinedRoom;
			Matchmaking.LeftRoom			+= OnLeftRoom;
			
			// Runs at startup and again on every room join and leave, so ids from a previous room
			// never mix with the current one.
			ResetCache();
		}

		private void OnJoinedRoom()
		{
			ResetCache();
		}


		private void OnLeftRoom()
		{
			ResetCache();
		}
		
		/// <summary>
		/// Each request carries the local player id and that peer's LastMessageId. The peer then
		/// resends only the messages after the last one this client has recorded from it.
		/// </summary>
		public void		RequestSentMessages()
		{
			TraceShort( "" );
			TraceShort( ">>> RequestSentMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
			TraceShort( "" );
			foreach(NetworkPlayer player in Matchmaking.Players)
			{
				TraceShort( "" );
				TraceShort( "    >>> RequestSentMessages For Player {0}", player );
				TraceShort( "        Requesting sent messages after remote peer msg Id: #{0}", player.LastMessageId );
				TraceShort( "" );
				NetworkMessage<NetworkMessages.RequestSentMessages, NetworkPlayerId, int>.SendTo( player.Id, Matchmaking.Player.Id, player.LastMessageId );
			}
		}


		/// <summary>
		/// Runs on the peer that sent the messages. Requests from ids that Matchmaking cannot
		/// resolve are dropped without a reply.
		/// </summary>
		private void		OnRequestSentMessages( NetworkPlayerId fromId, int afterLocalMessageId )
		{
		 	NetworkPlayer	player = Matchmaking.FindPlayerById( fromId );
			
			if(player == null)
				return;         // Don't care?

			TraceShort( "" );
			TraceShort( ">>> OnRequestSentMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
			TraceShort( "    From player: {0}", player );
			TraceShort( "    After sent msg Id: #{0}, to #{1}", afterLocalMessageId, CachedSentId );
			TraceShort( "" );

			// Keeps messages with ids above the requested one. For example, a cache of ids 2..6
			// and a request after #3 resend #4, #5 and #6.
			List<NetworkMessageData>	unconfirmedMessages = new List<NetworkMessageData>();
		 	foreach(NetworkMessageData msg in _cacheSentMessages)
			{
				if(msg.Id <= afterLocalMessageId)
					continue;
				
				unconfirmedMessages.Add( msg );
			}

		 	TraceShort( "" );
			TraceShort( "    UNPAUSING SENT BUFFER" );
			TraceShort( "" );
			// The pause flag is cleared before the resend loop starts, and the completion message
			// that follows carries this side's CachedSentId.
			IsPaused = false;
				
			foreach(NetworkMessageData msg in unconfirmedMessages)
			{
				if(EnableMessageTrace)
				 	TraceMessageTo("Resend Local", player, msg);

				MonoBehaviourSingleton<NetworkManager>.Instance.Messaging.SendMessage( msg );
			}			

		 	// Ok. All ready. Let remote client know everything has been re-sent!
			NetworkMessage<NetworkMessages.RequestSentMessagesComplete, NetworkPlayerId, int>.SendTo( fromId, Matchmaking.Player.Id, CachedSentId );

		 	TraceShort( "" );
			TraceShort( ">>> Complete:  OnRequestSentMessages >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
			TraceShort( "" );
		}

		

		/// <summary>
		/// Compares the peer's final id with the requester's own record of the last message
		/// received from that peer.
		/// </summary>
		private void		OnRequestSentMessagesComplete(NetworkPlayerId fromId, int lastPeerMessageId )
		{
			NetworkPlayer		player = Matchmaking.FindPlayerById(fromId);
			
			if(player == null)
				return;
			
			TraceShort( "" );
			TraceShort( ">>> OnRequestSentMessagesComplete >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>" );
			TraceShort( "    From player: {0}", player );
			TraceShort( "    Expected sent msg ID: #{0}, received: #{1}", player.LastMessageId, lastPeerMessageId );
			TraceShort( "" );

			// A mismatch is only logged and nothing is re-requested. On a match the method simply
			// ends.
			if(player.LastMessageId != lastPeerMessageId)
			{
			 	Log.Warn("OnRequestSentMessagesComplete: mismatching final sent Id from player: {0}, expected: #{1}, received: #{2}", player, player.LastMessageId, lastPeerMessageId);
			 	return;
			}
			
			// Ok. Game's on!
		}

		/// <summary>
		/// Messages whose FromId is not the local player, such as forwarded ones, are neither
		/// cached nor paused and always return true. Direct messages are sent but not cached.
		/// </summary>
		public bool		CacheSentMessage(NetworkMessageData ev)
		{
			if(Matchmaking.Player.Id != ev.FromId)
				return true;

			// Cache messages *we* send
			// But only broadcast messages - direct messages do not require cache!
			if(ev.Targets.IsBroadcastTarget())
			{
				// Old cached messages are cleared when a sentMessageId is returned from remote peer
				_cacheSentMessages.Add( ev );
			}
			
			// Check if we need to buffer messages - client-only work here
			if(IsPaused && !Matchmaking.IsMasterClient && ev.Targets.IsBroadcastTarget())
			{
				TraceMessage( "Paused", ev );

				// Client
				// - If we're paused don't send and return false
				//   False means message isn't sent!
				// This allows us to pause broadcasts to all peers while one peer hiccups or requests resend
				return false;
			}

			// This message is ok to send
			return true;
		}
		
		
		/// <summary>
		/// Sets the local player's LastMessageId to 0 and empties the cache, so CachedSentId reads
		/// 0 again.
		/// </summary>
		protected void				ResetCache()
		{
		 	// Reset last sent, as it's our cached messages now!
			Matchmaking.Player.LastMessageId	= 0;

		 	// Reset cached messages, next game's msgIDs will start fresh from 0
		 	_cacheSentMessages.Clear();
		}

		/// <summary>
		/// With zero or one cached message there is nothing to trim.
		/// </summary>
		public void					PurgeCache()
		{
			if(_cacheSentMessages.Count <= 1)
				return;

			int		purgeTo		= CachedSentId; 

			// If we've got more than just our activity going on.. (ie not a character sandbox)
			if(Matchmaking.Room.NumPlayers > 1)
			{
				// Lowers purgeTo to the smallest LastConfirmedMessageId among non-local peers, so
				// no message a peer might still ask for is removed.
				foreach(NetworkPlayer peer in Matchmaking.Peers)
				{
					if(peer.IsLocal)
						continue;
				
					if(purgeTo > peer.LastConfirmedMessageId)
						purgeTo = peer.LastConfirmedMessageId;
				}
			}

			Trace( "PurgeCache: Total messages={0}, Last Message={1}, Cleaning out up to={2}", _cacheSentMessages.Count, CachedSentId, purgeTo );

			// Scans backward from the second-newest entry, so the newest message is always kept.
			// Example: ids 1..5 with peers confirmed at 3 and 4 give purgeTo 3. Index 3 (#4) is
			// skipped, index 2 (#3) matches, and RemoveRange(0,3) leaves #4 and #5.
			for(int i = _cacheSentMessages.Count-2; i >= 0; i--)
			{
				NetworkMessageData	msg = _cacheSentMessages[i];
				
				if(msg.Id <= purgeTo)
				{
				 	Trace( "Cleaning out sent message cache, to message id {0}", purgeTo );

					// Purge old messages - any won't need them again!
					_cacheSentMessages.RemoveRange(0, i+1);
					break;
				}
			}
		}
		
		//======================================================================================================================================================
		private class NetworkMessages
		{
			// Server needs to resend lost messages back to client
			public class RequestSentMessages 			: NetworkMessage<RequestSentMessages, NetworkPlayerId, int> 		{}
			public class RequestSentMessagesComplete	: NetworkMessage<RequestSentMessagesComplete, NetworkPlayerId, int> {}
		}
	}
}
