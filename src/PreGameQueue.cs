/*
 * Keeps the players queued for the next game in one combined list plus per-kind lists (local,
 * remote, AI, human) that AddPlayer and RemovePlayer keep in step, and exposes a static instance
 * that Create replaces. SortedPlayers is built on first read and cached, and both AddPlayer and
 * RemovePlayer clear that cache so the next read rebuilds it. SortPlayers walks the PlayerId
 * values, filling each slot with that id's AI player if one is queued and otherwise with the next
 * human by SortOrder.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;

// PreGameQueue online systems
// Holds the local, remote and AI players queued for the next game.
// AI players are assigned unique ids with PlayerType.AI.           
public class PreGameQueue
{
    private static PreGameQueue _preGameQueue;

    private List<QueuedPlayer> _sortedPlayers;

    public PreGameQueue()
	{
		Players = new List<QueuedPlayer>();

		RemotePlayers = new List<QueuedRemotePlayer>();
		AIPlayers = new List<QueuedAIPlayer>();
		HumanPlayers = new List<QueuedPlayer>();
	}

    public List<QueuedPlayer> Players { get; private set; }
    public QueuedLocalPlayer LocalPlayer { get; private set; }

    public List<QueuedRemotePlayer> RemotePlayers { get; private set; }
    public List<QueuedAIPlayer> AIPlayers { get; private set; }
    public List<QueuedPlayer> HumanPlayers { get; private set; }

    // ready checks
    public List<QueuedPlayer> HumanPlayersNotReady { get { return HumanPlayers.FindAll(p => p.IsReady == false); } }
    /// <summary>
    /// True when no human is unready, so an empty HumanPlayers list also counts as ready.
    /// </summary>
    public bool IsHumanPlayersReady { get { return HumanPlayers.Find(p => p.IsReady == false) == null; } }
    /// <summary>
    /// The local player matches itself here whenever its FriendGroup is non-empty, so it is
    /// included in the result.
    /// </summary>
    public List<QueuedPlayer> HumanPlayersFriendly { get { return HumanPlayers.FindAll(p => p.IsFriend(LocalPlayer)); } }
    // sorted players
    public List<QueuedPlayer> SortedPlayers { get { if (_sortedPlayers == null) { SortPlayers(); } return _sortedPlayers; } }

    /// <summary>
    /// Each player goes into Players and exactly one kind list; local and remote players also go
    /// into HumanPlayers, AI players do not.
    /// </summary>
    public void AddPlayer(QueuedPlayer player)
	{
		// limit 4 players
		Log.Assert(
			(Players.Count < 4),
			"local:{0}, remote:{1} AI:{2} type:{3}",
			(LocalPlayer != null) ? 1 : 0,
			RemotePlayers.Count,
			AIPlayers.Count,
			player.GetType()
		);

		if (player is QueuedLocalPlayer) {
			Log.Assert(LocalPlayer == null);

			LocalPlayer = player as QueuedLocalPlayer;

			HumanPlayers.Add(player);

		} else if (player is QueuedRemotePlayer) {
			QueuedRemotePlayer remote = player as QueuedRemotePlayer;
			RemotePlayers.Add(remote);

			HumanPlayers.Add(player);

		} else if (player is QueuedAIPlayer) {
			QueuedAIPlayer ai = player as QueuedAIPlayer;
			AIPlayers.Add(ai);

		} else {
			Log.FatalError("Unhandled player type");
		}

		Players.Add(player);
		ClearCache();
	}

	public void RemovePlayer(QueuedPlayer player)
	{
		// List.Remove leaves a list unchanged when the player is not in it, so only the lists
		// holding this player change.
		Players.Remove(player);
		ClearCache();

		if (player is QueuedLocalPlayer) {
			Log.Assert(player == LocalPlayer);
			LocalPlayer = null;

			HumanPlayers.Remove(player);

		} else if (player is QueuedRemotePlayer) {
			RemotePlayers.Remove(player as QueuedRemotePlayer);

			HumanPlayers.Remove(player);

		} else if (player is QueuedAIPlayer) {
			AIPlayers.Remove(player as QueuedAIPlayer);

		} else {
			Log.FatalError("Unhandled player type");
		}
	}

    public static PreGameQueue Instance { get { return _preGameQueue; } }

    /// <summary>
    /// Replaces the static instance with an empty queue; nothing from the previous instance carries
    /// over.
    /// </summary>
    public static PreGameQueue Create()
	{
		_preGameQueue = new PreGameQueue();
		
		return _preGameQueue;
    }

    public void Clear()
    {
        // remove players
        while (Players.Count > 0)
        {
            // Each RemovePlayer call shrinks Players, so always taking index 0 ends the loop once
            // the list is empty.
            QueuedPlayer player = Players[0];
            RemovePlayer(player);
        }

        // clear extras
        Create();
    }

    public void ClearAIPlayers()
    {
        // remove all AI players
        while (AIPlayers.Count > 0)
        {
            // RemovePlayer removes the player from AIPlayers as well as Players, which ends this
            // loop; human players are left queued.
            QueuedAIPlayer player = AIPlayers[0];
            RemovePlayer(player);
        }
    }

    public QueuedLocalPlayer InitLocalPlayer(NetworkPlayer networkPlayer)
	{
		// IsPlayerQueued searches only HumanPlayers, so this check covers local and remote players
		// but not AI players.
		Log.Assert(IsPlayerQueued(networkPlayer.Id) == false,
			"local:{0}, remote:{1} AI:{2}",
			(LocalPlayer != null) ? 1 : 0,
			RemotePlayers.Count,
			AIPlayers.Count
		);

		// instantiate player object
		QueuedLocalPlayer player = new QueuedLocalPlayer(networkPlayer);
		AddPlayer(player);

		return player;
	}

	public QueuedRemotePlayer InitRemotePlayer(NetworkPlayer networkPlayer)
	{
		Log.Assert(IsPlayerQueued(networkPlayer.Id) == false,
			"local:{0}, remote:{1} AI:{2}",
			(LocalPlayer != null) ? 1 : 0,
			RemotePlayers.Count,
			AIPlayers.Count
		);

		QueuedRemotePlayer player = new QueuedRemotePlayer(networkPlayer);
		AddPlayer(player);

		return player;
	}

	public QueuedAIPlayer InitAIPlayer(PlayerId aiId)
	{
		QueuedAIPlayer ai = new QueuedAIPlayer(aiId);

		AddPlayer(ai);

		return ai;
	}

	public void DestroyPlayer(NetworkPlayerId networkId)
	{
		// Does nothing when no queued player has this network id.
		QueuedPlayer player = GetPlayer(networkId);
		if (player != null) {
			RemovePlayer(player);
		}
	}

	public void DestroyPlayer(QueuedPlayer player)
	{
		if (player != null) {
			RemovePlayer(player);
		}
	}

	public QueuedPlayer GetPlayer(NetworkPlayerId photonId)
	{
		foreach (QueuedPlayer p in Players) {
			// AI players are built with a null NetworkPlayer, so this check skips them and only
			// human players can match.
			if (p.NetworkPlayer != null) {
				if (p.NetworkPlayer.Id == photonId) {
					return p;
				}
			}
		}
		return null;
	}

	public QueuedPlayer GetHumanPlayer(NetworkPlayerId networkId)
	{
		foreach (QueuedPlayer p in HumanPlayers) {
			if (p.NetworkPlayer.Id == networkId) {
				return p;
			}
		}
		return null;
	}

	public QueuedAIPlayer GetAIPlayer(PlayerId aiId)
	{
		foreach (QueuedAIPlayer p in AIPlayers) {
			if (p.AIId == aiId) {
				return p;
			}
		}
		return null;
	}

	public bool IsPlayerQueued(NetworkPlayerId networkId)
	{
		foreach (QueuedPlayer p in HumanPlayers) {
			if (p.NetworkPlayer.Id == networkId) {
				return true;
			}
		}
		return false;
	}

    private void SortPlayers()
    {
        // Counts how many sorted human players have been placed so far; slots left after the
        // humans run out get null.
        int humanPlayerIndex = 0;

        // sort human players based on look order        
        HumanPlayers.SortBy(a => a.NetworkPlayer.SortOrder);
        
        // players play in sorted order: ( local, remotes ) and then ai players
		_sortedPlayers = new List<QueuedPlayer>();

        // iterate all values; add players in sorted order
		foreach (PlayerId id in Enum.GetValues<PlayerId>()) {
			// Invalid is skipped so it takes no slot in the sorted list.
			if (id == PlayerId.Invalid) {
				continue;
			}

			// Example: with two humans and an AI holding the second id checked, the list becomes
			// first human, AI, second human, then null for any later id that has no AI. The lookup
			// goes through the static Instance rather than this object.
			QueuedAIPlayer aiPlayer = PreGameQueue.Instance.GetAIPlayer(id);
			if (aiPlayer == null) {
				// human player
				if (humanPlayerIndex < HumanPlayers.Count) {
					QueuedPlayer h = HumanPlayers[humanPlayerIndex];

					_sortedPlayers.Add(h);

					humanPlayerIndex++;

				} else {
					// SP game: spectate game
					_sortedPlayers.Add(null);
				}

			} else {
				// ai
				_sortedPlayers.Add(aiPlayer);
			}
		}
    }

    private void ClearCache()
    {
        // A null cache makes the next SortedPlayers read call SortPlayers again.
        _sortedPlayers = null;
    }
}
