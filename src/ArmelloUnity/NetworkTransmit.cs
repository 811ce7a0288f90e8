/*
 * Abstract transport base class. Subclasses send raw byte packets, either to a single player or to
 * a message target group. They pass arrivals to ReceivePacketHandler and report failed peer
 * connections through PeerConnectionFail.
 */
using System;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// Overall class to perform transmissions over a transport layer ( currently developing Photon and Steamworks specific implementations derive from it )
	public abstract class NetworkTransmit : MonoBehaviour
	{
		/// <summary>
		/// Receives the sender id, the buffer and the count of valid bytes. The buffer can be
		/// longer than that count.
		/// </summary>
		public Action<NetworkPlayerId, byte[], int> ReceivePacketHandler;

		/// Sends the packet to a specific player ID, returning true if successful (connection established)
		public abstract bool SendPacket(NetworkPlayerId targetId, byte[] data);
		
		/// Sends the packet to targets
		public abstract bool SendPacket(MessageTarget targets, NetworkPlayerId fromId, byte[] data);


		public event Action<NetworkPlayerId, NetworkErrorCode> PeerConnectionFail;
		/// <summary>
		/// Derived transports call this to raise PeerConnectionFail. Nothing happens when there are
		/// no subscribers.
		/// </summary>
		protected virtual void OnPeerConnectionFail( NetworkPlayerId playerId, NetworkErrorCode error )
		{
			if(PeerConnectionFail != null)
				PeerConnectionFail(playerId, error);
		}
	}
}
