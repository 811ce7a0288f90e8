/*
 * Turns the end of public multiplayer games into ranked progress for the local network player, and
 * forwards the local player's achievements. Awake subscribes to achievement, early-end and end
 * messages and loads every RankAsset sorted by rank; OnDestroy unsubscribes. A normal end leads to
 * a win or loss update and an early end to an abandon update. Each update first adjusts the finish
 * and streak counters, then adds the current rank's progress value. Crossing a threshold calls
 * OnRankUp or OnRankDown, which change the rank and reset progress; the RankAsset property then
 * resolves the asset for the new rank.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class PlayerAchievements : MonoBehaviour
    {
        //========================================
        // fields

        private MessageRegister _messageRegister;
        private List<RankAsset> _ranks;
        /// <summary>
        /// Cached asset for the current rank; RankAsset replaces it whenever its Rank no longer
        /// matches NetworkPlayer.Rank.
        /// </summary>
        private RankAsset _rankAsset;

        //========================================

        private void Awake()
        {
            _messageRegister = new MessageRegister();
            IMessage<PlayerGameplayRecord.Message.AchievementSet, Player, GameDatabaseAssetId>.Register(_messageRegister, new IMessage<PlayerGameplayRecord.Message.AchievementSet, Player, GameDatabaseAssetId>.Callback(OnAchievementSet));
            IMessage<Game.Message.EndEarly>.Register(_messageRegister, new IMessage<Game.Message.EndEarly>.Callback(OnEndGameEarly));
            IMessage<Game.Message.End>.Register(_messageRegister, new IMessage<Game.Message.End>.Callback(OnEndGame));

            var array = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets(typeof(RankAsset));
            _ranks = new List<RankAsset>((RankAsset[])array);
            _ranks.SortBy(x => x.Rank);
        }

        //----------------------------------------

        private void OnDestroy()
        {
            // Unsubscribes the callbacks registered in Awake so a destroyed component no longer
            // receives game messages.
            _messageRegister.Clear();
        }

        //========================================
        // properties

        public Achievements Achievements => MonoBehaviourSingleton<NetworkManager>.Instance.Achievements;
        public NetworkPlayer NetworkPlayer => MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking.Player;

        public RankAsset RankAsset
        {
            get
            {
                // Looks the asset up again when nothing is cached or the rank has changed. For
                // example, after OnRankUp moves Rank_3 to Rank_2, the next read returns the Rank_2
                // asset.
                if (_rankAsset == null || _rankAsset.Rank != NetworkPlayer.Rank)
                {
                    _rankAsset = _ranks.Find(x => x.Rank == NetworkPlayer.Rank);
                }
                // The null is still returned, and the ranked handlers then leave progress
                // unchanged.
                if (_rankAsset == null)
                {
                    Log.Trace(LogTag.NetworkGame, $"Failed to find rank asset for rank: {NetworkPlayer.Rank}");
                }
                return _rankAsset;
            }
        }

        //========================================
        // private events

        public void OnAchievementSet(Player player, GameDatabaseAssetId achievementAssetId)
        {
            // Only the local player's achievements are passed on, and none while progression is
            // blocked.
            if (player == Game.Instance.LocalPlayer && !Game.Instance.ProgressionBlocked)
            {
                MonoBehaviourSingleton<NetworkManager>.Instance.Achievements.SetAchievement(player, achievementAssetId);
            }
        }

        //========================================

        private void OnEndGameEarly()
        {
            // Ranked stats change only for public multiplayer games.
            if (Game.Instance.IsMultiplayer && MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.IsPublic)
            {
                OnAbandonRanked();
            }
        }

        //========================================

        private void OnEndGame()
        {
            if (Game.Instance.IsMultiplayer && MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController.IsPublic)
            {
                // Any result other than the local player winning counts as a loss.
                if (Game.Instance.Winner == Game.Instance.LocalPlayer)
                {
                    OnWinRanked();
                }
                else
                {
                    OnLoseRanked();
                }
            }
        }

        //========================================

        private void OnWinRanked()
        {
            // stats
            NetworkPlayer.TotalFinish++;
            NetworkPlayer.TotalWin++;
            NetworkPlayer.TotalWinStreak++;
            NetworkPlayer.TotalLoseStreak = 0;
            NetworkPlayer.TotalAbandonStreak = 0;

            if (RankAsset != null)
            {
                // TotalWinStreak was already incremented, so the first win after a loss has a
                // streak of 1 and counts once. With WinStreaks enabled, the second and later
                // consecutive wins count twice.
                int winCount = 1;
                // win streak
                if (RankAsset.WinStreaks && NetworkPlayer.TotalWinStreak >= 2)
                {
                    winCount = 2;
                }

                // RankAsset is read again on each pass, so after a rank up the second pass adds
                // the new rank's ProgressForWinGame, starting from 0.
                for (int i = 0; i < winCount; i++)
                {
                    if (Debug.isDebugBuild)
                    {
                        Log.Trace(LogTag.NetworkGame, $"OnWinRanked. Rank = {NetworkPlayer.Rank}, Progess = {NetworkPlayer.RankProgress} + {RankAsset.ProgressForWinGame}");
                    }

                    int newProgress = NetworkPlayer.RankProgress + RankAsset.ProgressForWinGame;
                    // A threshold of 0 means the rank has none, and progress keeps accumulating.
                    // Example: progress 80 plus a win value of 20 against a threshold of 100 gives
                    // 100, which ranks up and sets progress to 0, keeping no surplus.
                    if (RankAsset.ProgressForNextRank != 0 && newProgress >= RankAsset.ProgressForNextRank)
                    {
                        // rank up
                        OnRankUp(); // dump extra progress - return to the start of the rank
                    }
                    else
                    {
                        NetworkPlayer.RankProgress = newProgress;
                    }
                }
            }
        }

        //========================================

        private void OnLoseRanked()
        {
            // stats
            NetworkPlayer.TotalFinish++;
            NetworkPlayer.TotalLose++;
            NetworkPlayer.TotalWinStreak = 0;
            NetworkPlayer.TotalLoseStreak++;
            NetworkPlayer.TotalAbandonStreak = 0;

            if (RankAsset != null)
            {
                if (Debug.isDebugBuild)
                {
                    Log.Trace(LogTag.NetworkGame, $"OnLoseRanked. Rank = {NetworkPlayer.Rank}, Progress = {NetworkPlayer.RankProgress} - {-RankAsset.ProgressForLoseGame}");
                }

                int newProgress = NetworkPlayer.RankProgress + RankAsset.ProgressForLoseGame;
                // Example: progress 5 plus a lose value of -10 gives -5; if the rank allows losing
                // rank, OnRankDown is called, otherwise the sum is stored.
                if (RankAsset.CanLoseRank && newProgress < 0)
                {
                    // rank down
                    OnRankDown();
                }
                else
                {
                    NetworkPlayer.RankProgress = newProgress;
                }
            }
        }

        //========================================

        private void OnAbandonRanked()
        {
            // stats
            NetworkPlayer.TotalAbandon++;
            // An abandon breaks both streaks and does not count toward TotalFinish; its progress
            // rule below matches a loss.
            NetworkPlayer.TotalWinStreak = 0;
            NetworkPlayer.TotalLoseStreak = 0;
            NetworkPlayer.TotalAbandonStreak++;

            if (RankAsset != null)
            {
                if (Debug.isDebugBuild)
                {
                    Log.Trace(LogTag.NetworkGame, $"OnAbandonRanked. Rank = {NetworkPlayer.Rank}, Progress = {NetworkPlayer.RankProgress} - {-RankAsset.ProgressForAbandonGame}");
                }

                int newProgress = NetworkPlayer.RankProgress + RankAsset.ProgressForAbandonGame;
                if (RankAsset.CanLoseRank && newProgress < 0)
                {
                    // rank down
                    OnRankDown();
                }
                else
                {
                    NetworkPlayer.RankProgress = newProgress;
                }
            }
        }

        //========================================

        private void OnRankUp()
        {
            // new rank
            if (NetworkPlayer.Rank > PlayerRank.Rank_1)
            {
                // Lower enum values are higher ranks, so decrementing moves toward Rank_1. At
                // Rank_1 nothing changes and progress keeps its previous value.
                NetworkPlayer.Rank--;
                NetworkPlayer.RankProgress = 0;
                if (Debug.isDebugBuild)
                {
                    Log.Trace(LogTag.NetworkGame, $"OnRankUp: Rank = {NetworkPlayer.Rank}, Progress = {NetworkPlayer.RankProgress}");
                }
            }
        }

        //========================================

        private void OnRankDown()
        {
            // new rank
            if (NetworkPlayer.Rank < PlayerRank.Rank_10)
            {
                // Incrementing moves one rank down; at Rank_10 nothing changes.
                NetworkPlayer.Rank++;
                // return value at the end of the rank
                if (RankAsset != null)
                {
                    // Rank has already changed, so RankAsset resolves the lower rank's asset, and
                    // its ProgressWhenReturnToRank becomes the starting progress.
                    NetworkPlayer.RankProgress = RankAsset.ProgressWhenReturnToRank;
                }
                else
                {
                    NetworkPlayer.RankProgress = 0;
                }
                if (Debug.isDebugBuild)
                {
                    Log.Trace(LogTag.NetworkGame, $"OnRankDown: Rank = {NetworkPlayer.Rank}, Progress = {NetworkPlayer.RankProgress}");
                }
            }
        }
    }
}
