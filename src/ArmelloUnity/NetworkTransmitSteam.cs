/*
 * Carries packets over Steam P2P networking on one channel, using reliable sends. Steam callbacks
 * accept sessions from known room players and translate connection failures into
 * PeerConnectionFail codes. Update drains incoming packets every frame into a shared buffer and
 * passes them on to ReceivePacketHandler. Multicasts go out as one unicast for each matching
 * player.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using Steamworks;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// Handles direct transmit to players over the Steam transport layer
	public class NetworkTransmitSteam : NetworkTransmit
	{
		private const int SteamChannel = 1;
		
		protected NetworkMatchmaking	Matchmaking					{ get; set; }
		private Callback<P2PSessionRequest_t>       	_P2PSessionRequestCallback;
		private Callback<P2PSessionConnectFail_t>		_P2PSessionConnectFailCallback;
		
		private int _currentMessageId;
		private int _currentDirectMessageId;
		
		/// <summary>
		/// Receive buffer reused for every packet. It only grows when a packet is larger, and a
		/// handler must copy anything it keeps, because the next read overwrites it.
		/// </summary>
		private byte[] destMessageData = new byte[1400];
		
		protected void Awake()
		{
			Matchmaking							= GetComponent<NetworkMatchmakingSteam>();
			
			// Callbacks are created only when Steam initialised. Without Steam this component
			// neither accepts sessions nor polls packets.
			if(SteamManager.Initialized)
			{
				// Hook up callbacks
				_P2PSessionRequestCallback		= Callback<P2PSessionRequest_t>.Create( OnP2PSessionRequest );
				_P2PSessionConnectFailCallback	= Callback<P2PSessionConnectFail_t>.Create( OnP2PSessionConnectFail );
			}
		}
		
		protected void Update()
		{
			if(SteamManager.Initialized)
				ProcessMessages();
		}
		
		public void DisconnectPlayer(NetworkPlayerId remoteId)
		{
			Trace( "DisconnectPlayer: {0}", remoteId );
			// A zero id is ignored, so no session is closed.
			if(remoteId != 0)
			{
				CSteamID someId = new CSteamID( (UInt64)remoteId );
				SteamNetworking.CloseP2PSessionWithUser( someId );
			}
		}

		// Steam calls this when a user wants to create a P2P session with us
		private void OnP2PSessionRequest(P2PSessionRequest_t callback)
		{
			CSteamID			userId = callback.m_steamIDRemote;

			// Session requests are accepted only from players Matchmaking already knows. All
			// others are left unanswered.
			NetworkPlayer		netPlayer = Matchmaking.FindPlayerById( (NetworkPlayerId)userId.m_SteamID );
			if(netPlayer != null)
			{
				SteamNetworking.AcceptP2PSessionWithUser( userId );
			}
			// Else turn away anyone we're not expecting to connect... ? Or wait for matchmake?
		}

		// Steam calls this back if the communication didn't work
		private void OnP2PSessionConnectFail(P2PSessionConnectFail_t callback)
		{
			EP2PSessionError	info = (EP2PSessionError)callback.m_eP2PSessionError;
			NetworkPlayerId		playerId = (NetworkPlayerId)callback.m_steamIDRemote.m_SteamID;

			Trace( "OnP2PSessionConnectFail: Player ID {0}, Code: {1}", playerId, info );

			// A timeout maps to Timeout. Every other Steam session error maps to NoConnection.
			switch (info)
			{
				case EP2PSessionError.k_EP2PSessionErrorTimeout:
					OnPeerConnectionFail( playerId, NetworkErrorCode.Timeout );
					break;

				default:
					OnPeerConnectionFail( playerId, NetworkErrorCode.NoConnection );
					break;
			}
		}

		/// Sends the packet to a player ID (either our proxy player ID initially for a connection initiation, or that player's actual user ID)
		public override bool SendPacket(NetworkPlayerId targetId, byte[] data)
		{
			// Returns false if Steam refuses to queue the packet.
			if(!SteamNetworking.SendP2PPacket( new CSteamID( (ulong)targetId ), data, (uint)data.Length, EP2PSend.k_EP2PSendReliable, SteamChannel ))
			{
				Trace( "Failed to send packet to player {0}", targetId );
				return false;
			}
			
			return true;
		}
		
		public override bool SendPacket(MessageTarget targets, NetworkPlayerId fromId, byte[] data)
		{
			// Initialise 'from' ID if not given it
			if(fromId == 0)
				fromId = Matchmaking.Player.Id;					
			
			bool 	success	= true;
			int 	count	= 0;
			
			// Broadcast the packet to targets (send the packet piecemeal to each member manually)			
			foreach(NetworkPlayer player in Matchmaking.Players)
			{
				// ToMaster keeps only the master. Others and OthersUnicast skip the sender, which
				// defaults to the local player when fromId is 0. All other targets reach every
				// listed player.
				if(targets == MessageTarget.ToMaster && Matchmaking.MasterPlayer != player)
					continue;
				
				if((targets == MessageTarget.Others || targets == MessageTarget.OthersUnicast) && player.Id == fromId)
					continue;

				++count;
				// The &= keeps sending to the remaining players after one failure. The result is
				// true only if every send succeeded.
				success &= SendPacket( player.Id, data );
			}

			// Reaching no master at all counts as a failure, even though success was never
			// cleared.
			if(targets == MessageTarget.ToMaster && count == 0)
			{
				Log.Error("Failed to send packet to master {0}", targets);
				return false;
			}
			
			return success;
		}
		
		private void ProcessMessages()
		{
			// Room state is sampled once per drain. Packets that arrive outside a room are still
			// read and then discarded, so the queue empties either way.
			bool			inRoom = Matchmaking.IsInRoom;
			
			uint 			msgSize, bytesRead;
			CSteamID 		clientId;
			
			while ( SteamNetworking.IsP2PPacketAvailable( out msgSize, SteamChannel ) )
			{
				// A packet larger than the buffer triggers a reallocation sized to fit it exactly.
				if(msgSize > destMessageData.Length)
					destMessageData = new byte[msgSize];
				
				// Only bytesRead bytes of the shared buffer are valid for each packet.
				if ( SteamNetworking.ReadP2PPacket( destMessageData, (uint)destMessageData.Length, out bytesRead, out clientId, SteamChannel ) )
				{
					if(!inRoom)
					{
						Trace( "Discarding message received when outside of room from player {0}", clientId );
						continue;
					}

					// Pass on
					if(ReceivePacketHandler != null)
						ReceivePacketHandler((NetworkPlayerId)clientId.m_SteamID, destMessageData, (Int32)bytesRead );
				}
			}
		}

		protected void Trace(string format, params object[] args)
		{
			Log.Trace(LogTag.Network, GetType().Name + ": " + format, args);
		}
	}
}
