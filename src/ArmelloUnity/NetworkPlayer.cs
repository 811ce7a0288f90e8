/*
 * Defines a network player in the abstract, so the game can treat a networked player the same way
 * whichever transport carries the session. Subclasses supply identity and raw keyed property
 * storage through the abstract members. This class builds typed properties on top of that storage
 * and tracks message counters and keep-alive state. Rank and lifetime results are read from player
 * stats, and each setter writes the stat and then pushes the value to a leaderboard. The virtual
 * stat and leaderboard methods here do nothing and report failure until a subclass overrides them.
 */
using RaldeRa.ArmelloEngine;
using UnityEngine;
using System;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public abstract class NetworkPlayer
    {
        #region Properties
        /// <summary>
        /// Keys for per-player custom properties, read and written through GetProperty and
        /// SetProperty.
        /// </summary>
        public const string PlayerJoinedPublicProperty = "joined_public";
        public const string PlayerFriendGroupProperty = "friend_group";
        public const string PlayerReadyProperty = "ready";
        public const string PlayerDLCItemsProperty = "dlc_items";
        public const string PlayerFollowIdProperty = "follow_id";
        #endregion

        #region Steam Achievements/Leaderboards
        // Stats
        public const string stat_rank_name = "rank";
        /// <summary>
        /// Stat keys are passed to GetStatInt and SetStatInt by the stat-backed properties below.
        /// </summary>
        public const string stat_rank_progress_name = "rank_progress";
        public const string stat_total_win_name = "total_win";
        public const string stat_total_lose_name = "total_lose";
        public const string stat_total_abandon_name = "total_abandon";
        public const string stat_total_finish_name = "total_finish";
        public const string stat_total_win_streak_name = "total_win_streak";
        public const string stat_total_lose_streak_name = "total_lose_streak";
        public const string stat_total_abandon_streak_name = "total_abandon_streak";

        // Leaderboards
        public const string leaderboard_ranked_name = "ranked";
        /// <summary>
        /// Leaderboard names are passed to SetLeaderboard when the matching stat property is set.
        /// </summary>
        public const string leaderboard_ranked_progress_name = "ranked_progress";
        public const string leaderboard_win_name = "win";
        public const string leaderboard_lose_name = "lose";
        public const string leaderboard_abandon_name = "abandon";
        public const string leaderboard_finish_name = "finish";
        public const string leaderboard_win_streak_name = "win_streak";
        public const string leaderboard_lose_streak_name = "lose_streak";
        public const string leaderboard_abandon_streak_name = "abandon_streak";

        public class Message
        {
            /// <summary>
            /// Sent by the IsTimedOut setter with the player as payload, only when the value
            /// actually changes.
            /// </summary>
            public class TimedOutChanged : IMessage<TimedOutChanged, NetworkPlayer> { }
            public class AchievementStatsChanged : IMessage<TimedOutChanged, NetworkPlayer> { }
        }
        #endregion

        #region Methods

        public abstract string Name { get; }
        public abstract NetworkPlayerId Id { get; }
        public abstract int SortOrder { get; }
        public abstract bool IsMaster { get; }
        public abstract bool IsLocal { get; }

        /// <summary>
        /// Raw storage that subclasses implement; the Type argument is typeof(T) from the generic
        /// caller, so a backend can serialize by declared type.
        /// </summary>
        protected abstract void SetPropertyObject(string key, object value, Type type);
        protected abstract object GetPropertyObject(string key, Type type);
        protected abstract void ClearProperty(string key);

        protected NetworkPlayer()
        {
        }

        /// <summary>
        /// Message sequence counters. OnRemoteDisconnect and OnLeaveRoom reset them to zero.
        /// </summary>
        public int LastMasterMessageId { get; set; }
        public int LastMessageId { get; set; }
        public int LastConfirmedMasterMessageId { get; set; }
        public int LastConfirmedMessageId { get; set; }

        public bool IsDisconnected { get; set; }

        public float TimeSinceKeepAlive { get; set; }
        private bool _isTimedOut;
        public bool IsTimedOut
        {
            get { return _isTimedOut; }
            set
            {
                // The equality guard keeps repeated assignments of the same value from raising
                // duplicate TimedOutChanged messages.
                if (_isTimedOut != value)
                {
                    _isTimedOut = value;
                    IMessage<Message.TimedOutChanged, NetworkPlayer>.Send(this);
                }
            }
        }

        public bool IsReady
        {
            get { return GetProperty<bool>(PlayerReadyProperty, false); }
            set { SetProperty(PlayerReadyProperty, value); }
        }
        public bool IsJoinedPublic
        {
            // Defaults to true when the property was never set. ClearAllProperties writes an
            // explicit false instead, so a cleared player reads as not public.
            get { return GetProperty<bool>(PlayerJoinedPublicProperty, true); }
            set { SetProperty(PlayerJoinedPublicProperty, value); }
        }
        public string FriendGroup
        {
            get { return GetProperty<string>(PlayerFriendGroupProperty, null); }
            set { SetProperty(PlayerFriendGroupProperty, value); }
        }
        public NetworkPlayerId FollowId
        {
            // The id is stored as a long and cast back. A missing property reads as 0 through the
            // default(T) overload.
            get { return (NetworkPlayerId)GetProperty<long>(PlayerFollowIdProperty); }
            set { SetProperty(PlayerFollowIdProperty, (long)value); }
        }
        public DLCItems DLCItems
        {
            get { return GetProperty<DLCItems>(PlayerDLCItemsProperty, null); }
            set { SetProperty(PlayerDLCItemsProperty, value); }
        }

        public PlayerRank Rank
        {
            // Reads -1 as the PlayerRank when the stat cannot be read, which separates an unknown
            // rank from a stored one.
            get { return (PlayerRank)GetStatIntOrDefault(stat_rank_name, -1); }
            set
            {
                // The leaderboard is only updated when the stat write succeeds. On the base class
                // SetStatInt always returns false, so this path only logs the failure. The call
                // binds to the base signature, so keepBest defaults to false.
                if (SetStatInt(stat_rank_name, (int)value))
                {
                    Log.Trace(LogTag.NetworkGame, "Set players rank to: {0}", value);

                    SetLeaderboard(leaderboard_ranked_name, (int)value);
                }
                else
                {
                    Log.Trace(LogTag.NetworkGame, "Failed to set players rank to: {0}", value);
                }
            }
        }

        public int RankProgress
        {
            get { return GetStatIntOrDefault(stat_rank_progress_name); }
            set
            {
                if (SetStatInt(stat_rank_progress_name, value))
                {
                    Log.Trace(LogTag.NetworkGame, "Set players rank progress to: {0}", value);

                    // Uploads the combined RankAndProgress score rather than the raw progress
                    // value.
                    SetLeaderboard(leaderboard_ranked_progress_name, RankAndProgress);
                }
                else
                {
                    Log.Trace(LogTag.NetworkGame, "Failed to set players rank progress to: {0}", value);
                }
            }
        }

        public float RankGems
        {
            // Converts progress to gems at a quarter gem per point; for example, progress 8 gives
            // 8 * 0.25 = 2.0 gems.
            get { return RankProgress * (5 / 20.0f); }
        }

        public int RankAndProgress
        {
            get
            {
                // Packs rank and inverted progress into one leaderboard score. For example, rank 3
                // with progress 4 gives 300 + (16 - 4) = 312, so less progress scores higher
                // within the same rank.
                return ((int)Rank * 100) + (16 - RankProgress);                                        
            }
        }

        public int TotalWin
        {
            get { return GetStatIntOrDefault(stat_total_win_name); }
            set
            {
                // Unlike Rank, these setters ignore the result of SetStatInt and upload anyway
                // with keepBest true, so the leaderboard keeps the best value seen.
                SetStatInt(stat_total_win_name, value);
                SetLeaderboard(leaderboard_win_name, value, true);
            }
        }

        public int TotalLose
        {
            get { return GetStatIntOrDefault(stat_total_lose_name); }
            set
            {
                SetStatInt(stat_total_lose_name, value);
                SetLeaderboard(leaderboard_lose_name, value, true);
            }
        }

        public int TotalAbandon
        {
            get { return GetStatIntOrDefault(stat_total_abandon_name); }
            set
            {
                SetStatInt(stat_total_abandon_name, value);
                SetLeaderboard(leaderboard_abandon_name, value, true);
            }
        }

        public int TotalFinish
        {
            get { return GetStatIntOrDefault(stat_total_finish_name); }
            set
            {
                SetStatInt(stat_total_finish_name, value);
                SetLeaderboard(leaderboard_finish_name, value, true);                
            }
        }

        public int TotalWinStreak
        {
            get { return GetStatIntOrDefault(stat_total_win_streak_name); }
            set
            {
                SetStatInt(stat_total_win_streak_name, value);
                SetLeaderboard(leaderboard_win_streak_name, value, true);
            }
        }

        public int TotalLoseStreak
        {
            get { return GetStatIntOrDefault(stat_total_lose_streak_name); }
            set
            {
                SetStatInt(stat_total_lose_streak_name, value);
                SetLeaderboard(leaderboard_lose_streak_name, value, true);
            }
        }

        public int TotalAbandonStreak
        {
            get { return GetStatIntOrDefault(stat_total_abandon_streak_name); }
            set
            {
                SetStatInt(stat_total_abandon_streak_name, value);
                SetLeaderboard(leaderboard_abandon_streak_name, value, true);
            }
        }

        #endregion

        #region Generic property access
        public void SetProperty<T>(string key, T value)
        {
            SetPropertyObject(key, value, typeof(T));
        }
        public T GetProperty<T>(string key)
        {
            object value = GetPropertyObject(key, typeof(T));
            // A null result means the key is absent and maps to default(T). Otherwise the stored
            // object must really be a T: a boxed long read as int throws InvalidCastException.
            return value != null ? (T)value : default(T);
        }
        public T GetProperty<T>(string key, T defaultValue)
        {
            object value = GetPropertyObject(key, typeof(T));
            return value != null ? (T)value : defaultValue;
        }

        public void ClearAllProperties()
        {
            // Ready and public are written as false rather than cleared, while the friend group
            // and DLC items are cleared and then read back as null.
            IsReady = false;
            IsJoinedPublic = false;
            ClearProperty(PlayerFriendGroupProperty);
            ClearProperty(PlayerDLCItemsProperty);
        }
        #endregion

        #region Events

        /// <summary>
        /// A remote disconnect resets all counters and timeout state and marks the player
        /// disconnected. Resetting IsTimedOut sends TimedOutChanged if the player had timed out.
        /// </summary>
        public virtual void OnRemoteDisconnect()
        {
            LastConfirmedMessageId = 0;
            LastConfirmedMasterMessageId = 0;
            LastMasterMessageId = 0;
            TimeSinceKeepAlive = 0;
            LastMessageId = 0;
            IsTimedOut = false;
            IsDisconnected = true;
        }

        /// <summary>
        /// Same reset as OnRemoteDisconnect, except that IsDisconnected is left unchanged.
        /// </summary>
        public virtual void OnLeaveRoom()
        {
            LastConfirmedMessageId = 0;
            LastConfirmedMasterMessageId = 0;
            LastMasterMessageId = 0;
            TimeSinceKeepAlive = 0;
            LastMessageId = 0;
            IsTimedOut = false;
        }

        #endregion

        #region Achievements

        /// <summary>
        /// The base stat and leaderboard hooks below do nothing and report failure. The OrDefault
        /// helpers therefore return their defaults unless a subclass overrides these methods.
        /// </summary>
        public virtual bool LoadStats()
        {
            return false;
        }

        public virtual bool SetStatInt(string key, int value)
        {
            return false;
        }

        public virtual bool GetStatInt(string key, out int value)
        {
            value = 0;
            return false;
        }

        public int GetStatIntOrDefault(string key, int defaultValue = 0)
        {
            int stat = defaultValue;
            // GetStatInt always assigns the out value, so the initial assignment only serves
            // definite assignment. The ternary is what returns defaultValue when the read fails.
            return GetStatInt(key, out stat) ? stat : defaultValue;
        }

        public virtual bool SetStatFloat(string key, float value)
        {
            return false;
        }

        public virtual bool GetStatFloat(string key, out float value)
        {
            value = 0.0f;
            return false;
        }

        public float GetStatFloatOrDefault(string key, float defaultValue = 0.0f)
        {
            float stat = defaultValue;
            return GetStatFloat(key, out stat) ? stat : defaultValue;
        }

        public virtual void SetLeaderboard(string boardName, int value, bool keepBest = false)
        {

        }

        #endregion
        public override string ToString()
        {
            // Formats as "Name:Id", which is how players appear in the trace logs in these files.
            return String.Format("{0}:{1}", Name, Id);
        }
    }
}
