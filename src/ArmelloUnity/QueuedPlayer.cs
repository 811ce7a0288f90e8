using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	// represents a network player in a game we are bout to play; bridges PhotonPlayer with actual Player object.
	// this is the object held by the PreGameQueue.
	public abstract class QueuedPlayer
	{
		public QueuedPlayer(NetworkPlayer networkPlayer)
		{
			// AI players pass null, leaving NetworkPlayer and Name unset here; the AI constructor
			// sets Name itself.
			if (networkPlayer != null) {
				NetworkPlayer = networkPlayer;
				Name = networkPlayer.Name;

			}
		}

		public string Name { get; protected set; }
		public NetworkPlayer NetworkPlayer { get; set; }

		public bool IsReady { get; set; }

		public PlayerType PlayerType { get; set; }

		public string FriendGroup { get; set; }

		public bool IsFriend(QueuedPlayer p)
		{
			// if either one has no friend, then we can't both be friends
			if (string.IsNullOrEmpty(FriendGroup) || string.IsNullOrEmpty(p.FriendGroup)) {
				return false;
			}

			return FriendGroup == p.FriendGroup;
		}
	}

	// local human player
	public class QueuedLocalPlayer : QueuedPlayer
	{
		public QueuedLocalPlayer(NetworkPlayer player) : base(player)
		{
			PlayerType = PlayerType.Local;
		}
	}

	// remote human player
	public class QueuedRemotePlayer : QueuedPlayer
	{
		public QueuedRemotePlayer(NetworkPlayer player) : base(player)
		{
			PlayerType = PlayerType.Remote;
		}
	}

	// fake player
	public class QueuedAIPlayer : QueuedPlayer
	{
		public PlayerId AIId { get; private set; }

		public QueuedAIPlayer(PlayerId aiId) : base(null)
		{
			// QueuedPlayer properties
			PlayerType = PlayerType.AI;

			// The display number is the numeric value of aiId, so it follows PlayerId values, not
			// queue position.
			Name = string.Format("{0} {1}", StringTable.Strings.UI_AI_PLAYER, (int)aiId);

			// QueuedAIPlayer properties
			AIId = aiId;
		}
	}
}
