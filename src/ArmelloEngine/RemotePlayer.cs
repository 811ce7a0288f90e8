/*
 * A player whose actions arrive over the network. It reuses the base player flow for turns, card
 * draws and rumour choice, and records which of these phases it is in as RemotePlayerState.
 * PrepareToTakeAction runs its callback at once, and TakeAction does nothing locally.
 */
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
      [JsonObject(MemberSerialization.OptIn)]
    public class RemotePlayer : Player
    {
        private RemotePlayer()
        {
        }

        /// <summary>
        /// Passes type Remote and a default AIConfig to the base player.
        /// </summary>
        public RemotePlayer(PlayerConfig config) : base(PlayerType.Remote, config, new AIConfig())
        {
        }

        public RemotePlayerState RemotePlayerState { get; private set; }

        public override void StartTurn()
        {
            // Set before the base call, so code run inside StartTurn already sees OnTurn.
            RemotePlayerState = RemotePlayerState.OnTurn;
            base.StartTurn();
        }

        public override void EndTurn(SimpleTransaction completeEndTurnTransaction)
        {
            base.EndTurn(completeEndTurnTransaction);
            // Set after the base call, so code run inside EndTurn still sees the previous state.
            RemotePlayerState = RemotePlayerState.OffTurn;
        }

        public override void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            base.DrawCardsFromDecks(drawCardsTransaction);
            // Set after the base call returns, so anything the base runs synchronously sees the
            // previous state.
            RemotePlayerState = RemotePlayerState.DrawingCards;
        }

        public override void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            base.ForceChooseRumour(forceChooseRumourTransaction);
            RemotePlayerState = RemotePlayerState.ChoosingRumour;
        }

        public override void PrepareToTakeAction(System.Action onComplete)
        {
            // Completes at once; a null callback is allowed.
            if (onComplete != null) 
            {
                onComplete();
            }
        }

        public override void TakeAction()
        {
            // does nothing, it just waits for network message.
        }
        

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
        }
    }
}
