/*
 * Tracks each player's pre-game state and moves the match from player setup through loading into
 * the game. A state change is sent to every client. Each client stores it and posts
 * PlayerChangedGameState only when the value actually changes; single-player writes the local
 * player's state directly instead. Countdown calls pass through to InPlayerSelectionState, and the
 * loading-to-game step is started by the master or, in single-player, run at once.
 */
using System.Collections.Generic;
using ExitGames.Client.Photon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class PlayerSetup : NetworkBehaviour
    {
        // ====================================================================
        // AbstractMatchmaking specific
        // ====================================================================
        protected override void Awake()
        {
            base.Awake();

            NetworkMessages.TransitionFromLoadingToGame.Add(OnTransitionFromLoadingToGame);
            NetworkMessages.SetPlayerGameState.Add(OnSetPlayerGameState);
        }

        private InPlayerSelectionState PlayerSelectionState
        {
            get
            {
                // Looked up from the state machine on every access rather than cached.
                return MultiplayerController.StateMachine.GetState<InPlayerSelectionState>();
            }
        }

        public void DestroyGame()
        {
        }

        public void BeginMatch()
        {
        }

        // ====================================================================
        // Helper functions
        // ====================================================================
        public Player FindHumanPlayerById(NetworkPlayerId id)
        {
            // Returns null when no game exists or no human player has the given id.
            if(Game.HasInstance)
            {
                IEnumerable<Player> players = Game.Instance.HumanPlayers;
                foreach(Player player in players)
                {
                    if(player.Info.NetworkPlayerId == id)
                    {
                        return player;
                    }
                }
            }

            return null;
        }

        public void SetPlayerGameState(PlayerGameState playerGameState, bool forceMultiplayer = false)
        {
            // Single-player sets the value directly and posts no PlayerChangedGameState.
            // forceMultiplayer sends through the network even in single-player.
            if(IsSinglePlayer && !forceMultiplayer)
            {
                Game.Instance.LocalPlayer.PlayerGameState = playerGameState;
            }
            else
            {
                // Always sends the local player's id, so a client only ever changes its own state
                // this way.
                NetworkMessages.SetPlayerGameState.SendToAll(Game.Instance.LocalPlayer.Info.Id, playerGameState);
            }
        }

        private void OnSetPlayerGameState(PlayerId playerId, PlayerGameState playerGameState)
        {
            // Save
            Player player = Game.Instance.PlayerManager.GetPlayer(playerId);
            if(player == null)
            {
                Log.Trace(LogTag.Matchmaking, "OnSetPlayerGameState: could not find player: playerId={0}, playerGameState={1}", playerId, playerGameState);
                return;
            }

            // A repeat of the current state changes nothing and posts no message.
            if(player.PlayerGameState != playerGameState)
            {
                player.PlayerGameState = playerGameState;
                Log.Trace(LogTag.Matchmaking, "HandlePlayerPropertiesChanged: PlayerGameState property updated to \"{0}\" for {1}", player.PlayerGameState, player.Info.Name);

                // Send
                Message.PlayerChangedGameState.Send(player, LogTag.Matchmaking);
            }
        }

        public void SendPlayerSetupCountdown()
        {
            PlayerSelectionState.SendPlayerSetupCountdown();
        }

        public void StopCountdown()
        {
            PlayerSelectionState.StopCountdown();
        }

        public void SendPlayerReady()
        {
            SetPlayerGameState(PlayerGameState.PreGameReady);

            // This is a bit odd when playing against an AI
            if(IsSinglePlayer)
            {
                // Single-player launches as soon as the local player is ready; in multiplayer only
                // the ready state is sent.
                LaunchGame();
            }
        }

        public void LaunchGame()
        {
            Message.LaunchGame.Send(LogTag.NetworkGame);
        }

        public void SendTransitionFromLoadingToGame()
        {
            if(MetaGame.Instance.IsSinglePlayer)
            {
                OnTransitionFromLoadingToGame();
            }
            else
            {
                // Receivers handle this in OnTransitionFromLoadingToGame, which posts the local
                // TransitionFromLoadingToGame message.
                NetworkMessages.TransitionFromLoadingToGame.SendIfMaster();
            }
        }

        private void OnTransitionFromLoadingToGame()
        {
            Message.TransitionFromLoadingToGame.Send(LogTag.NetworkGame);
        }

        // ====================================================================
        // Messages
        // ====================================================================
        public class Message
        {
            public class PlayerChangedGameState : IMessage<PlayerChangedGameState, Player>
            {
            }

            public class ForceTransitionToItemSelection : IMessage<ForceTransitionToItemSelection>
            {
            }

            public class LaunchGame : IMessage<LaunchGame>
            {
            }

            public class TransitionFromLoadingToGame : IMessage<TransitionFromLoadingToGame>
            {
            }
        }

        // Network messages
        public class NetworkMessages
        {
            public class TransitionFromLoadingToGame : NetworkMessage<TransitionFromLoadingToGame>
            {
            }

            public class SetPlayerGameState : NetworkMessage<SetPlayerGameState, PlayerId, PlayerGameState>
            {
            }
        }
    }
}
