/*
 * Picks a replacement master client when the current master disconnects, or when none is known.
 * The candidate is the connected player with the lowest id. If that is the local player it takes
 * the role directly. Otherwise it sends that player a RequestChangeMaster message carrying the old
 * master's LastMasterMessageId, which the receiving handler currently only logs.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;

namespace RaldeRa.ArmelloUnity
{
	/// Service to renegotiate master host role upon failure
	public class NetworkServiceRequestMaster : NetworkService
	{
		public static bool EnableMessageTrace = false;	// Disable chatty messages in the trace channel
		
		protected override void Awake()
		{
			base.Awake();

			Matchmaking.RemotePlayerDisconnected	+= OnRemotePlayerDisconnected;
			
			IMessage<NetworkMessages.RequestChangeMaster, NetworkPlayerId, int >.Add(OnRequestChangeMaster);
		}

		private void	OnRemotePlayerDisconnected(NetworkPlayer player)
		{
			// Also runs when no master is known, so losing any player can start renegotiation in
			// that state.
			if(Matchmaking.MasterPlayer == player || Matchmaking.MasterPlayer == null)
			{
				// Master client has left
				RequestNewMaster( player );
			}
		}
		
		
		/// Find any other player to become the game master (if local player does not know the master...)
		public void		RequestNewMaster(NetworkPlayer oldMaster)
		{
		 	NetworkPlayer		newMaster = FindNewMaster();
			
			Trace( "RequestNewMaster: new master should be: {0}", newMaster );
			if(newMaster == null)
			{
			 	// Nice try, but no-one to ask. Disconnect!
				Trace( "RequestNewMaster: no master candidate found" );
				Matchmaking.DisconnectWithError( Strings.MP_MSG_CONNECT_FAIL );
				return;
			}
			
			// The local player promotes itself without telling peers. A remote candidate is only
			// messaged when oldMaster is non-null, because its LastMasterMessageId is the payload.
			if(newMaster == Matchmaking.Player)
			{
				Trace( "RequestNewMaster: setting master to this local client" );
				Matchmaking.SetMasterPlayer( Matchmaking.Player );
			}
			else if(oldMaster != null)
			{
				Trace( "RequestNewMaster: requesting remote player become the new master (it may ignore the request)" );
				// Ask to become master - the local client will *assume* success, else the peers can decide on a more robust mechanism to agree who the master should be?
				NetworkMessage<NetworkMessages.RequestChangeMaster, NetworkPlayerId, int>.SendTo( newMaster.Id, Matchmaking.Player.Id, oldMaster.LastMasterMessageId );
			}		
		}
		
		/// <summary>
		/// Looks up the sender and logs the request. It never changes the master.
		/// </summary>
		private void 		OnRequestChangeMaster(NetworkPlayerId fromId, int remoteLastMessageId)
		{
		 	NetworkPlayer		player = Matchmaking.FindPlayerById( fromId );
			
			if(player == null)
				return;		// Don't care?
				
			Trace("OnRequestChangeMaster: Notified by peer: {0}", player);
			Trace("OnRequestChangeMaster: (Currently ignoring peer requests)");
		}
		
		/// Find a player to ask to become master client (known by originating player, who is client and doesn't think it should be)
		private NetworkPlayer	FindNewMaster()
		{
			// Starts from the local player and keeps whichever connected player has the smaller
			// id. Example: local 7, disconnected 5 and connected 9 gives 7.
			NetworkPlayer		best = Matchmaking.Player;
			
			foreach(NetworkPlayer player in Matchmaking.Players)
			{
				if(player.IsDisconnected)
					continue;
				
				if((ulong)best.Id > (ulong)player.Id)
					best = player;
			}
			
			return best;
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////
		private class NetworkMessages
		{
			// Peer explains to remote client who they think the next master is (possibly deadlocked - perhaps they did the same!)
			// They hand over a possible invalid message history, though...
			public class RequestChangeMaster 			: NetworkMessage<RequestChangeMaster, NetworkPlayerId, int> 		{}
		}
	}
}
