/*
 * Mirrors the matchmaking room's players into the PreGameQueue singleton and, when the match
 * starts, turns that queue into engine player configs. Room callbacks (joins, leaves, master
 * switch, property changes) update the queue, mostly only while the controller reports
 * matchmaking, and post lobby lines through the controller's chat. Ready and friend-group state
 * are read from player properties. AI slots are shared as an int array room property, written by
 * RecruitAI and DismissAI, which both return early on non-master clients. BeginMatch consumes the
 * queue last.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class MatchmakingPlayers : NetworkBehaviour
    {
        // CONSTANTS ////////////////////////////////////////////////////////////
        
        private const string QueueAIPlayers = "QueuedAIPlayers";
        
        protected bool IsMatchmaking { get { return MultiplayerController.IsMatchmaking; } }
        
        public MatchmakingPlayers()
        {
            // The constructor creates the PreGameQueue singleton, which every other member reaches
            // through PreGameQueue.Instance.
            PreGameQueue.Create();
        }

        public bool IsAIEnabledInPublic
        {
            get
            {
                // Dont show buttons or anything, when this is disabled, but still allow AI on public matches with debug builds!

                return Debug.isDebugBuild;
            }
        }

        public bool IsAIEnabled
        {
            get
            {
                // AI is allowed in every non-public match, and in public matches only in debug
                // builds.
                return IsAIEnabledInPublic || !MultiplayerController.IsPublic;
            }
        }

        public void Clear()
        {
            PreGameQueue.Instance.Clear();
        }
		
	    public bool IsMatchWithFriends()
        {
            // Returns true only when the local player did not join publicly and the queue holds
            // more than one human and more than one friendly human. For example, two humans with
            // only one friendly gives false.
            return
                !Matchmaking.Player.IsJoinedPublic &&
                PreGameQueue.Instance.HumanPlayers.Count > 1 &&
                PreGameQueue.Instance.HumanPlayersFriendly.Count > 1;
        }

        public void OnRemotePlayerConnected(NetworkPlayer player)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.Matchmaking, "OnRemotePlayerConnected: {0}", player);

                // The remote player is queued before the join line is posted, with the player
                // placeholder replaced by the player's name.
                PreGameQueue.Instance.InitRemotePlayer(player);
                
                MultiplayerController.Chat.AddLocalMessage(
                    string.Empty, 
                    MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                        StringTable.Strings.MP_MSG_LOBBY_PLAYER_JOINED,
                        StringTable.ReplacementKey.player,
                        player.Name
                        )
                    );
                
            }
        }

        public void OnRemotePlayerDisconnected(NetworkPlayer networkPlayer)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.Matchmaking, "HandlePlayerDisconnected: {0}", networkPlayer);
                Log.Trace(LogTag.Matchmaking, "HandlePlayerDisconnected: Photon Network Statistics: {0}", Matchmaking.NetworkStatisticsToString());

                // The name is read before the entry is destroyed, so the chat line can still use
                // it.
                QueuedPlayer queuedPlayer = PreGameQueue.Instance.GetPlayer(networkPlayer.Id);

                if (queuedPlayer != null)
                {
                    string playerName = queuedPlayer.NetworkPlayer.Name;
                    PreGameQueue.Instance.DestroyPlayer(queuedPlayer);

                    MultiplayerController.Chat.AddLocalMessage(
                        string.Empty,
                        MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                            StringTable.Strings.MP_MSG_LOBBY_PLAYER_LEFT,
                            StringTable.ReplacementKey.player, playerName
                            )
                        );
                }
            }
            // This runs whether or not matchmaking is active: any queue entry still found for this
            // id after the block above is destroyed here too.
            QueuedPlayer newestPlayerConfigOfTheDeletedPlayer = PreGameQueue.Instance.GetPlayer(networkPlayer.Id);
            if (newestPlayerConfigOfTheDeletedPlayer != null)
            {
                PreGameQueue.Instance.DestroyPlayer(newestPlayerConfigOfTheDeletedPlayer);
            }
        }

        public void OnMasterPlayerSwitched(NetworkPlayer newMaster)
        {
            if (IsMatchmaking)
            {
                Log.Trace(LogTag.Matchmaking, "The old masterclient left, we have a new masterclient: {0}", newMaster);
                QueuedPlayer queuedPlayer = PreGameQueue.Instance.GetPlayer(newMaster.Id);
                
                
                // The room-control line is posted only when the new master already has a queue
                // entry.
                if (queuedPlayer != null)
                {
                    MultiplayerController.Chat.AddLocalMessage(
                        string.Empty,
                        MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement(
                            StringTable.Strings.MP_MSG_LOBBY_PLAYER_GAINED_ROOM_CONTROL,
                            StringTable.ReplacementKey.player, queuedPlayer.NetworkPlayer.Name
                            )
                        );
                }
            }
        }

        public void OnCreatedRoom()
        {
            if (IsMatchmaking)
            {
                // Creating a room starts from an empty queue and an unready local player.
                PreGameQueue.Instance.Clear();
				Matchmaking.Player.IsReady = false;
            }
        }
		
        public void OnJoinedRoom()
        {
            // Unlike the other callbacks, the queue reset and the ready flag run even outside
            // matchmaking; only the rebuild below is gated.
            PreGameQueue.Instance.Clear();
            Matchmaking.Player.IsReady = false;

            if (IsMatchmaking)
            {
                Log.Trace(LogTag.Matchmaking, "HandleJoinedRoom. Player.ID: {0}, IsMasterClient: {1}", Matchmaking.Player.Id, IsMasterClient);

                PreGameQueue.Instance.InitLocalPlayer(Matchmaking.Player);

                // This is a little bit of a hack, but it makes so that after joining a room we always have a propert FriendGroup set.
                if (!Matchmaking.Player.IsJoinedPublic)
                {
                    Matchmaking.Player.FriendGroup = Matchmaking.Room.Name;
                }
                else
                {
                    // For public joins, only the master client takes the room name as its friend
                    // group. Other public players keep their current group, with null replaced by
                    // an empty string.
                    if (IsMasterClient)
                    {
                        Matchmaking.Player.FriendGroup = Matchmaking.Room.Name;
                    }
                    else
                    {
                        if (Matchmaking.Player.FriendGroup == null)
                        {
                            Matchmaking.Player.FriendGroup = string.Empty;
                        }
                    }
                }

                // The DLC items available locally are wrapped in DLCItems and assigned to the
                // local player.
                DLCItems localDlc = new DLCItems();
                localDlc.Items = NetworkManager.DLC.GetAvailableItems();

                Matchmaking.Player.DLCItems = localDlc;

                // Iterate through all other players in the room to create their ArmelloEngine.PlayerConfig instances.
                foreach (NetworkPlayer player in Matchmaking.Peers)
                {
                    Log.Trace(LogTag.Matchmaking, "HandleJoinedRoom - creating ArmelloEngine.PlayerConfig for other player: {0}", player);
                    // Players already in the room are queued and given their current ready and
                    // friend-group values, so the queue reflects them without waiting for a change
                    // callback.
                    QueuedPlayer queuedPlayer = PreGameQueue.Instance.InitRemotePlayer(player);
                    if (queuedPlayer != null)
                    {
                        RefreshQueuedPlayer(queuedPlayer, player);
                    }
                }
                // AI slots already set on the room are loaded the same way.
                RefreshQueueAIPlayers();
            }
        }

        public void OnLeftRoom()
        {
            PreGameQueue.Instance.Clear();
        }

        public void OnPlayerPropertiesChanged(NetworkPlayer networkPlayer)
        {
            if (!IsMatchmaking)
            {
                return;
            }

            QueuedPlayer queuedPlayer = PreGameQueue.Instance.GetPlayer(networkPlayer.Id);
            if (queuedPlayer != null)
            {
                RefreshQueuedPlayer(queuedPlayer, networkPlayer);
            }
        }

        public void OnRoomPropertiesChanged()
        {
            if (!IsMatchmaking)
            {
                return;
            }
            
            RefreshQueueAIPlayers();
        }

        private void RefreshQueuedPlayer(QueuedPlayer queuedPlayer, NetworkPlayer photonPlayer)
        {
            // A missing "ready" property reads as false, and a missing "friend_group" property
            // reads as null.
            queuedPlayer.IsReady = photonPlayer.GetProperty<bool>(
                "ready",
                false);
            
            queuedPlayer.FriendGroup = photonPlayer.GetProperty<string>(
                "friend_group",
                null);
        }

        private void RefreshQueueAIPlayers()
        {
            // AI entries are rebuilt from scratch each time, so ids removed from the property
            // disappear from the queue.
            PreGameQueue.Instance.ClearAIPlayers();
                        
            if (Matchmaking.Room != null)
            {
                // QueueAIPlayers names the room property that holds the AI ids as an int array. A
                // missing property, or no room at all, leaves the queue with no AI players.
                int[] aiPlayers = Matchmaking.Room.GetProperty<int[]>(QueueAIPlayers, null);

                if (aiPlayers != null)
                {
                    foreach(int aid in aiPlayers)
                    {
                        PreGameQueue.Instance.InitAIPlayer((PlayerId) aid);
                    }
                }
            }
        }

        /// <summary>
        /// Only human readiness is checked; AI entries play no part in the result.
        /// </summary>
        public bool IsAllPlayersReady()
        {
            // All human players are ready
            if (!PreGameQueue.Instance.IsHumanPlayersReady)
            {
                return false;
            }

            return true;
        }

        public void RecruitAI()
        {
            // Non-master clients, and clients with AI disabled, leave the room unchanged.
            if (!IsMasterClient)
                return;

            if (!IsAIEnabled)
                return;

	        // Make sure that the friends & ranked room has the minimum number of human players to start the game
	        int maxPlayers = Mathf.Max(Matchmaking.Room.NumPlayers, MultiplayerController.RequiredMinimumHumanPlayers);
	        // Capacity becomes the larger of the room's current player count and the required
	        // minimum, and the rest of the 4 seats go to AI.
	        Matchmaking.Room.MaxPlayers = maxPlayers;

	        List<int> aiplayers = new List<int>();
	        // Worked example: with 1 player and a minimum of 2, capacity is 2 and aicount is 2, so
	        // the loop adds ids 4 then 3. With 4 players, aicount is 0 and the list stays empty.
	        int aicount = 4 - maxPlayers;
	        for (int i = 0; i < aicount; i++)
	        {
		        int aid = 4 - i;
		        aiplayers.Add(aid);
	        }
		
	        // Clients handling OnRoomPropertiesChanged rebuild their AI entries from this
	        // property.
	        Matchmaking.Room.SetProperty(QueueAIPlayers, aiplayers.ToArray());

        }

        /// <summary>
        /// Clears all AI occupied slots in the room.
        /// </summary>
        public void DismissAI()
        {
            if (!IsMasterClient)
                return;

            if (!IsAIEnabled)
                return;

            // Restores the capacity of 4, clears the local AI entries, and sets the property to
            // null, which RefreshQueueAIPlayers reads as no AI.
            Matchmaking.Room.MaxPlayers = 4;

            PreGameQueue.Instance.ClearAIPlayers();
            Matchmaking.Room.SetProperty<int[]>(QueueAIPlayers, null);
        }

        public void KickAllUnreadyPlayers()
        {
            // We don't want unprepared players to join our room, kick them out
            if (PreGameQueue.Instance.LocalPlayer != null && !PreGameQueue.Instance.LocalPlayer.IsReady)
            {
                // A local player who is not ready leaves for a new private room through the
                // controller.
                MultiplayerController.CreatePrivateRoom();
            }

            if (IsMasterClient)
            {
                // And kick unready players
                List<QueuedPlayer> unreadyPlayers = PreGameQueue.Instance.HumanPlayersNotReady;
                // The master then disconnects each human the queue lists as not ready.
                foreach (QueuedPlayer unreadyPlayer in unreadyPlayers)
                {
                    Matchmaking.DisconnectPlayer(unreadyPlayer.NetworkPlayer);
                }
            }
        }
		
        public void BeginMatch()
        {
            // Humans are keyed by network id, so the loop below hands out game player ids in
            // ascending network-id order rather than queue order. A duplicate network id would
            // make Add throw.
            SortedList<NetworkPlayerId, QueuedPlayer> playersSortList = new SortedList<NetworkPlayerId, QueuedPlayer>();
            
            foreach (QueuedPlayer player in PreGameQueue.Instance.HumanPlayers)
            {
                playersSortList.Add(player.NetworkPlayer.Id, player);
            }

            foreach (QueuedPlayer queuedPlayer in playersSortList.Values)
            {
                // Each human takes the next free player id from the player selection.
                PlayerId playerId = MetaGame.Instance.PlayerSelection.GetNextAvailablePlayerId();

                var playerConfig = new PlayerConfig
                                            {
                                                Name = queuedPlayer.NetworkPlayer.Name,
                                                PlayerId = playerId,
                                                NetworkPlayerId = queuedPlayer.NetworkPlayer.Id
                                            };

                // We need to do this, otherwise the specific PlayerTypes will not get added properly to the PlayerController
                if (queuedPlayer is QueuedLocalPlayer)
                {
                    Game.Instance.PlayerManager.InitLocalPlayer(playerConfig);
                    // The preferred skin indices from save data are applied right after the local
                    // player is registered.
                    Game.Instance.LocalPlayer.PreGameConfig.SetPreferredSkinIndices(MonoBehaviourSingleton<PlayerSaveData>.Instance.GetPreferredSkinIndices());
					BadgeAsset badgeAsset = MonoBehaviourSingleton<PlayerSaveData>.Instance.GetBadgeAsset();
	                // The saved badge is used when present; otherwise the invalid asset id is set.
	                Game.Instance.LocalPlayer.PreGameConfig.BadgeAssetId = (badgeAsset != null) ? badgeAsset.AssetId : Serialization.GameDatabaseAssetId.Invalid;

					// This should be really done immediately when the engine is created (due to determinism), the doit is fine
					Game.Instance.SeedInstanceIdGeneratorOnLocalPlayerId();
                }
                else if (queuedPlayer is QueuedRemotePlayer)
                {
                    Game.Instance.PlayerManager.InitRemotePlayer(playerConfig);
                }
                else
                {
                    Debug.LogError("BeginMatch: Unknown kind of player");
                }

                // Whichever human is the network master is registered as the game's master client
                // player.
                if (queuedPlayer.NetworkPlayer.IsMaster)
                {
                    Game.Instance.SetMasterClientPlayerId(playerConfig.PlayerId, true);
                }
            }

            // Default AI players are filled in only after all humans have player ids.
            MetaGame.Instance.PlayerSelection.FillInDefaultAIPlayers();
        }
    }
}
