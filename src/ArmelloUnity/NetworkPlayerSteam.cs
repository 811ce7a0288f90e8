/*
 * Backs a network player with a Steam user and lobby membership. Properties are held in a local
 * cache that is copied into Steam lobby member data whenever the player is in a lobby. When the
 * lobby changes, the whole cache is pushed, and a lobby data update clears the cache so that
 * values are fetched again. Stats and leaderboards go through Steam user stats calls, whose
 * results arrive as CallResult callbacks. Those CallResults are kept in static lists until each
 * callback runs. Only the local player may set properties, stats or leaderboard scores.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using Steamworks;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class NetworkPlayerSteam : NetworkPlayer
    {
        public const string PlayerIsDropped = "dropped";
        /// <summary>
        /// These static lists hold every CallResult until its callback removes it, which keeps them
        /// reachable while the Steam call is pending. All instances share the lists.
        /// </summary>
        private static List<CallResult<UserStatsReceived_t>> PendingLoadStats = new List<CallResult<UserStatsReceived_t>>();
        private static List<CallResult<LeaderboardFindResult_t>> PendingFindLeaderboard = new List<CallResult<LeaderboardFindResult_t>>();

        private string _name;
        private bool _isMasterClient;
        private bool _isLocal;
        private CSteamID _lobbySteamID;
        private int _sortOrder;
        /// <summary>
        /// Caches both deserialized remote values and locally set values, null included, keyed by
        /// property name.
        /// </summary>
        private Dictionary<string, object> _propertyCache = new Dictionary<string, object>();
        /// <summary>
        /// Board handles by name, filled asynchronously by LoadLeaderboard. SetLeaderboard does
        /// nothing for a board that has not been found yet.
        /// </summary>
        private Dictionary<string, SteamLeaderboard_t> Leaderboards = new Dictionary<string, SteamLeaderboard_t>();

        /// <summary>
        /// This constructor sets no Steam ids, loads no name and requests no stats.
        /// </summary>
        public NetworkPlayerSteam(bool isLocal, int orderInRoom)
        {
            this._isLocal = isLocal;
            this._sortOrder = orderInRoom;
        }

        public NetworkPlayerSteam(CSteamID p, CSteamID lobby, bool isLocal, int orderInRoom)
        {
            // The lobby is set while the cache is still empty, so the push in the LobbySteamID
            // setter writes nothing at this point.
            LobbySteamID = lobby;
            PlayerSteamID = p;
            _isLocal = isLocal;
            _sortOrder = orderInRoom;
            _name = SteamFriends.GetFriendPersonaName(PlayerSteamID);
            // Requests stats for the player, local or remote, so that GetStatInt and GetStatFloat
            // can return Steam data once the request completes.
            LoadStats();
            if (IsLocal)
            {
                // Only the local player looks up leaderboard handles, because SetLeaderboard
                // rejects remote players anyway. Each board is requested once per instance.
                LoadLeaderboard(leaderboard_ranked_name, null);
                LoadLeaderboard(leaderboard_ranked_progress_name, null);
                LoadLeaderboard(leaderboard_win_name, null);
                LoadLeaderboard(leaderboard_lose_name, null);
                LoadLeaderboard(leaderboard_abandon_name, null);
                LoadLeaderboard(leaderboard_finish_name, null);
                LoadLeaderboard(leaderboard_win_streak_name, null);
                LoadLeaderboard(leaderboard_lose_streak_name, null);
                LoadLeaderboard(leaderboard_abandon_streak_name, null);
            }
        }

        #region Properties
        public override string Name
        {
            get { return _name; }
        }

        public override NetworkPlayerId Id
        {
            // The 64-bit Steam id goes through ulong and becomes the NetworkPlayerId.
            get { return (NetworkPlayerId)(ulong)PlayerSteamID; }
        }

        public override bool IsLocal
        {
            get { return _isLocal; }
        }

        public override bool IsMaster
        {
            get { return _isMasterClient; }
        }

        public override int SortOrder
        {
            get { return _sortOrder; }
        }

        public int SteamSortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        public CSteamID LobbySteamID
        {
            get { return _lobbySteamID; }
            set
            {
                // Only a real change with a nonzero lobby id pushes the cached properties.
                // Resetting to an empty CSteamID, as OnLeaveRoom does, skips the push.
                if (_lobbySteamID != value)
                {
                    _lobbySteamID = value;
                    // Update our lobby data
                    if (LobbySteamID.m_SteamID != 0)
                        OnLobbyChanged();
                }
            }
        }

        public CSteamID PlayerSteamID { get; private set; }

        #endregion

        public void OnLoadPlayerAchievements()
        {
            IMessage<Message.TimedOutChanged, NetworkPlayer>.Send(this, LogTag.Network);
        }

        public override void OnRemoteDisconnect()
        {
            base.OnRemoteDisconnect();
            _isLocal = false;
            _isMasterClient = false;
        }

        public override void OnLeaveRoom()
        {
            base.OnLeaveRoom();
            LobbySteamID = new CSteamID();
            _isMasterClient = false;
        }

        public void SetMaster(bool isMaster)
        {
            _isMasterClient = isMaster;
        }

        protected override object GetPropertyObject(string key, Type type)
        {
            object cachedValue;
            // A cache hit is returned even if it is null, so the lobby is not queried again until
            // OnLobbyDataUpdate clears the cache.
            if (_propertyCache.TryGetValue(key, out cachedValue))
                return cachedValue;

            // With no lobby there is nothing to read. The miss is not cached, so a later read
            // after joining goes to Steam.
            if (LobbySteamID.m_SteamID == 0)
                return null;

            var str = SteamMatchmaking.GetLobbyMemberData(LobbySteamID, PlayerSteamID, key);

            cachedValue = NetworkTypes.DeserializeCustomObjectFromString(str, type);

            _propertyCache[key] = cachedValue;
            return cachedValue;
        }

        protected override void SetPropertyObject(string key, object value, Type type)
        {
            // Only the local player can write its own lobby member data, so writes for remote
            // players are rejected.
            if (!IsLocal)
            {
                Log.Error("Attempt to set property on remote player");
                return;
            }

            // The value is cached even outside a lobby, so OnLobbyChanged can publish it once a
            // lobby is set.
            _propertyCache[key] = value;

            if (LobbySteamID.m_SteamID != 0)
            {
                var str = NetworkTypes.SerializeCustomObjectToString(value, type);
                // A null serialization is stored as an empty string.
                if (str == null)
                    str = string.Empty;
                SteamMatchmaking.SetLobbyMemberData(LobbySteamID, key, str);
            }
        }

        protected override void ClearProperty(string key)
        {
            // Caches null, so GetPropertyObject returns null from the cache afterwards, and the
            // lobby copy is overwritten with an empty string.
            SetPropertyObject(key, null, null);
        }

        public void OnLobbyChanged()
        {
            // Re-serializes each cached value by its runtime type, because the declared type is
            // not stored in the cache. Null values are published as empty strings.
            foreach (var pair in _propertyCache)
                if (pair.Value != null)
                {
                    var str = NetworkTypes.SerializeCustomObjectToString(pair.Value, pair.Value.GetType());
                    if (str == null)
                        str = string.Empty;
                    SteamMatchmaking.SetLobbyMemberData(LobbySteamID, pair.Key, str);
                }
                else
                    SteamMatchmaking.SetLobbyMemberData(LobbySteamID, pair.Key, string.Empty);
        }

        public void OnLobbyDataUpdate()
        {
            // Drops every cached value so the next read of each key deserializes fresh lobby
            // member data.
            _propertyCache.Clear();
        }

        #region Achievements
        public override bool SetStatInt(string key, int value)
        {
            if (IsLocal == false)
            {
                if (Debug.isDebugBuild)
                    Log.Trace(LogTag.NetworkGame, "Non local player {0}: Failed to set Stat {1} to: {2}", this, key, value);
                return false;
            }

            // The stat is stored with StoreStats only after SetStat succeeds. The result reports
            // the store call.
            if (SteamUserStats.SetStat(key, value) == false)
                return false;
            return SteamUserStats.StoreStats();
        }

        public override bool GetStatInt(string key, out int value)
        {
            // The local player reads its own stats. A remote player's values come from the stats
            // requested for its Steam id in LoadStats.
            if (IsLocal)
                return SteamUserStats.GetStat(key, out value);
            else
                return SteamUserStats.GetUserStat(PlayerSteamID, key, out value);
        }

        public override bool SetStatFloat(string key, float value)
        {
            if (IsLocal == false)
            {
                if (Debug.isDebugBuild)
                    Log.Trace(LogTag.NetworkGame, "Non local player {0}: Failed to set Stat {1} to: {2}", this, key, value);
                return false;
            }

            if (SteamUserStats.SetStat(key, value) == false)
                return false;
            return SteamUserStats.StoreStats();
        }

        public override bool GetStatFloat(string key, out float value)
        {
            if (IsLocal)
                return SteamUserStats.GetStat(key, out value);
            else
                return SteamUserStats.GetUserStat(PlayerSteamID, key, out value);
        }

        public override bool LoadStats()
        {
            // The CallResult is created without a handler and given the callback only after the
            // request handle exists.
            CallResult<UserStatsReceived_t> callResult = CallResult<UserStatsReceived_t>.Create(null);
            PendingLoadStats.Add(callResult);

            CallResult<UserStatsReceived_t>.APIDispatchDelegate OnLoadPlayerAchievements = (UserStatsReceived_t callback, bool IOFailure) =>
            {
                // A successful result calls OnLoadPlayerAchievements. Either way the CallResult is
                // removed from the pending list.
                if (callback.m_eResult != EResult.k_EResultOK)
                    Log.Trace(LogTag.Network, "LoadPlayerAchievements failed for {0}, reason: {1}", this, callback.m_eResult);
                else
                    this.OnLoadPlayerAchievements();
                // Remove from pending set
                PendingLoadStats.Remove(callResult);
            };

            Log.Trace(LogTag.Network, "LoadStats: loading stats");
            SteamAPICall_t handle = SteamUserStats.RequestUserStats(PlayerSteamID);
            callResult.Set(handle, OnLoadPlayerAchievements);
            // Returns true as soon as the request is sent. The actual outcome arrives later
            // through the callback.
            return true;
        }
        #endregion

        #region Leaderboards

        private void LoadLeaderboard(string boardName, Action<SteamLeaderboard_t> onDone = null)
        {
            CallResult<LeaderboardFindResult_t> callResult = CallResult<LeaderboardFindResult_t>.Create(null);
            PendingFindLeaderboard.Add(callResult);

            CallResult<LeaderboardFindResult_t>.APIDispatchDelegate OnDone = (LeaderboardFindResult_t callback, bool IOFailure) =>
            {
                // A zero found flag means the board name does not exist, and nothing is stored.
                if (callback.m_bLeaderboardFound == 0)
                {
                    if (Debug.isDebugBuild)
                        Log.Trace(LogTag.Network, "FindLeaderboard failed to be found: {0}", boardName);
                }
                else
                {
                    if (Debug.isDebugBuild)
                        Log.Trace(LogTag.Network, "FindLeaderboard found: {0}, {1}", boardName, callback.m_hSteamLeaderboard);

                    // Dictionary.Add throws if the name is already present, so loading the same
                    // board twice on one instance throws inside the callback.
                    Leaderboards.Add(boardName, callback.m_hSteamLeaderboard);
                    if (onDone != null)
                        onDone(callback.m_hSteamLeaderboard);
                }
                // Remove from pending set
                PendingFindLeaderboard.Remove(callResult);
            };

            if (Debug.isDebugBuild)
                Log.Trace(LogTag.Network, "FindLeaderboard: finding leaderboard: {0}", boardName);

            SteamAPICall_t handle = SteamUserStats.FindLeaderboard(boardName);
            callResult.Set(handle, OnDone);
        }

        /// <summary>
        /// This override declares no default for keepBest. Calls made through a NetworkPlayer
        /// reference still get the base default of false.
        /// </summary>
        public override void SetLeaderboard(string boardName, int value, bool keepBest)
        {
            if (IsLocal == false)
            {
                if (Debug.isDebugBuild)
                    Log.Trace(LogTag.NetworkGame, "SetLeaderboard: Non local player {0}, for board {1}", this, boardName);
                return;
            }

            SteamLeaderboard_t board;
            if (Leaderboards.TryGetValue(boardName, out board) == false)
            {
                if (Debug.isDebugBuild)
                    Log.Trace(LogTag.Network, "SetLeaderboard failed, leaderboard not found: {0}", boardName);
                return;
            }

            Log.Trace(LogTag.Network, "SetLeaderboardRank: for {0}, value: {1}", this, value);
            // With keepBest, Steam keeps the better of the old and new scores. Without it, the new
            // score replaces the old one, as with rank uploads.
            ELeaderboardUploadScoreMethod uploadMethod = keepBest ? ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest : ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodForceUpdate;

            // Update our leaderboard rank
            SteamUserStats.UploadLeaderboardScore(board, uploadMethod, value, null, 0);
        }

        #endregion
    }
}
