/*
 * Sends and receives packets as Photon custom events on a single event code. Message targets are
 * mapped to Photon receiver groups. Arriving events with that code have their byte payload handed
 * to ReceivePacketHandler together with the sender's actor number as the player id.
 */
using System;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// Handles direct transmit to players over the Photon transport layer
	public class NetworkTransmitPhoton : NetworkTransmit
	{
		private const byte EventCode = 1;

		private int _currentMessageId;
		
		protected NetworkMatchmaking		Matchmaking						{ get; set; }
		
		protected void Awake()
		{
			// Needs a NetworkMatchmakingPhoton on the same GameObject. Player.Id is read from it
			// when routing "Others" sends.
			Matchmaking	= GetComponent<NetworkMatchmakingPhoton>();
			PhotonNetwork.OnEventCall += OnEvent;
		}
	
		/// Unicast
		public override bool SendPacket(NetworkPlayerId targetId, byte[] data)
		{
			bool cacheData = true;

			RaiseEventOptions options = new RaiseEventOptions();
			// A unicast is sent by targeting the single actor number taken from the player id.
			options.TargetActors = new int[] { (int)targetId };

			return PhotonNetwork.RaiseEvent( EventCode, data, cacheData, options );
		}
		
		/// Multicast
		public override bool SendPacket(MessageTarget targets, NetworkPlayerId fromId, byte[] data)
		{
			bool cacheData = true;

			RaiseEventOptions options = new RaiseEventOptions();
			switch(targets)
			{
				case MessageTarget.Others:
				case MessageTarget.OthersUnicast:
					options.Receivers = ReceiverGroup.Others;
					// When relaying for another client, "Others" has to include this client too,
					// so the group widens to All.
					if(fromId != Matchmaking.Player.Id)
					{
						// If we're proxying for remote client, then send to everyone except remote client ('Others' means 'Others' = everyone but remote client, not everyone but this client!)
						options.Receivers = ReceiverGroup.All;
					}
					break;
					
				case MessageTarget.All:
				case MessageTarget.AllUnicast:
					options.Receivers = ReceiverGroup.All;
					break;
					
				case MessageTarget.ToMaster:
					options.Receivers = ReceiverGroup.MasterClient;
					break;

				// IfMaster is sent to everyone, just like All.
				case MessageTarget.IfMaster:
					options.Receivers = ReceiverGroup.All;
					break;
			}

			return PhotonNetwork.RaiseEvent( EventCode, data, cacheData, options );
		}
		
		/// Photon event callback
		private void OnEvent(byte eventcode, object content, int senderid)
		{
			// Check our custom event code
			if(eventcode != EventCode)
				return;
			
			// Extract arrived data and pass it on
			byte[]				data = (byte[])content;
			
			// Sender ids are widened from int through Int64 to UInt64; actor 3 becomes player id
			// 3. The whole array is passed as valid data.
			if(ReceivePacketHandler != null)
				ReceivePacketHandler((NetworkPlayerId)((UInt64)(Int64)senderid), data, data.Length);
		}

		protected void Trace(string format, params object[] args)
		{
			Log.Trace(LogTag.Network, GetType().Name + ": " + format, args);
		}
	}
}
