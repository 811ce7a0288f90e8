/*
 * Active while a multiplayer game runs. Entry subscribes to remote-disconnect and master-switch
 * events, registers a handler that disconnects the controller when the game is destroyed, and
 * launches the game through player setup. A remote disconnect is matched to the human game player
 * with the same id, handed to the player manager and announced by name. A master switch is
 * announced and, when a game instance exists, recorded as the new master player id.
 */
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using static RaldeRa.UnityCommon.StringTable;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class InGameState : MatchmakingState
    {
        public InGameState() { }

        public override bool IsActiveMatchmaking
        {
            get { return false; }
        }

        public override void StateEnter()
        {
            base.StateEnter();

            Matchmaking.RemotePlayerDisconnected += OnRemotePlayerDisconnected;
            Matchmaking.MasterPlayerSwitched     += OnMasterPlayerSwitched;
            MessageRegister.Add<MetaGame.Message.DestroyGame>(HandleDestroyGame);

            MetaGame.Instance.PlayerSetup.LaunchGame();
        }

        public override void StateExit()
        {
            Matchmaking.RemotePlayerDisconnected -= OnRemotePlayerDisconnected;
            Matchmaking.MasterPlayerSwitched     -= OnMasterPlayerSwitched;

            base.StateExit();
        }

        public void HandleDestroyGame()
        {
            Controller.Disconnect();
        }

        protected virtual void OnRemotePlayerDisconnected(NetworkPlayer networkPlayer)
        {
            ArmelloEngine.Player player = MetaGame.Instance.PlayerSetup.FindHumanPlayerById(networkPlayer.Id);
            Log.Trace(LogTag.NetworkGame, "OnRemotePlayerDisconnected, network player: {0}, game player: {1}", networkPlayer, player);
            // A network player with no matching human game player is only logged.
            if (player == null)
            {
                return;
            }

            Game.Instance.PlayerManager.HandlePlayerLeft(player);

            string playerName = player.Info.Name;
            IMessage<Message.PlayerLeft, string>.Send(playerName, LogTag.NetworkGame);
        }

        private void OnMasterPlayerSwitched(NetworkPlayer oldMaster, NetworkPlayer newMaster)
        {
            Log.Trace(LogTag.NetworkGame, "The old masterclient left, we have a new masterclient: {0}", newMaster);
            ArmelloEngine.Player player = MetaGame.Instance.PlayerSetup.FindHumanPlayerById(newMaster.Id);
            IMessage<Message.MasterClientSwitched, string, ArmelloEngine.PlayerId>.Send(player.Info.Name, player.Info.Id, LogTag.NetworkGame);

            // The switch message is sent either way; the game's master id is updated only when a
            // game instance exists.
            if (RaldeRa.ArmelloEngine.Game.HasInstance)
            {
                RaldeRa.ArmelloEngine.Game.Instance.SetMasterClientPlayerId(player.Info.Id, false);
            }
        }

        public class Message
        {
            public class PlayerLeft : IMessage<PlayerLeft, string> { }
            public class MasterClientSwitched : IMessage<MasterClientSwitched, string, ArmelloEngine.PlayerId> {}
        }
    }
}
