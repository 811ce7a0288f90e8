/*
 * Drives a player controlled on this machine by handing each step to message receivers instead of
 * deciding itself. Preparation finishes at once and taking an action only sends a message. Drawing
 * cards and choosing a rumour run the base step, wrap the matching authority network event in a
 * transaction, send that transaction out and then assert it was accepted. The nested Message types
 * carry no data and only name each request.
 */
using System;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class LocalPlayer : Player
    {
        /// <summary>
        /// Unreachable from outside, so other code can only build a player from a PlayerConfig.
        /// </summary>
        private LocalPlayer() { }

        public LocalPlayer(PlayerConfig config)
            : base(PlayerType.Local, config, new AIConfig())
        {
        }

        /// <summary>
        /// Calls back synchronously, so the caller resumes before this method returns.
        /// </summary>
        public override void PrepareToTakeAction(Action onComplete)
		{
			onComplete();
		}

        public override void TakeAction()
        {
            IMessage<Message.TakeAction>.Send(LogTag.Player);
        }
        
        public override void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            base.DrawCardsFromDecks(drawCardsTransaction);
            
            // The transaction's callback raises the completion event for the draw.
            var drawCardsFromDecksTransaction = SimpleTransaction.Create(() =>
            {
                NetworkGameEvent<NetworkGameEvents.PlayerDrawCardsFromDecksComplete>.SendAsAuthority();
            });
            IMessage<Message.DrawCardsFromDecks, SimpleTransaction>.Send(drawCardsFromDecksTransaction, LogTag.Player);
            // Send is expected to have a receiver accept the transaction before it returns; the
            // assert flags the case where none did.
            Log.Assert(drawCardsFromDecksTransaction.Accepted, "LocalPlayer.DrawCardsFromDecks" +
                " - drawCardsFromDecksTransaction not accepted after sent out through" +
                " LocalPlayer.Message.DrawCardsFromDecks.");
        }

        public override void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            base.ForceChooseRumour(forceChooseRumourTransaction);
            var chooseRumourTransaction = SimpleTransaction.Create(() =>
            {
                NetworkGameEvent<NetworkGameEvents.PlayerForceChooseRumourComplete, PlayerId>.SendAsAuthority(Info.Id);
            });

            // For example, turn index 0 in a multiplayer game or any turn in single player sends
            // the choice out; turn 3 in multiplayer picks randomly instead.
            if (Game.Instance.TurnIndex == 0 || !Game.Instance.IsMultiplayer)
            {
                IMessage<Message.ForceChooseRumour, SimpleTransaction>.Send(chooseRumourTransaction);
            }
            else
            {
                ChooseRandomRumour(chooseRumourTransaction);
            }
            // Either branch must accept the transaction, so the same check covers both.
            Log.Assert(chooseRumourTransaction.Accepted, "LocalPlayer.ChooseRumourAtStartOfTurn" +
                " - chooseRumourTransaction not accepted after sent out through" +
                " LocalPlayer.Message.ChooseRumour.");
        }

        /// <summary>
        /// Empty marker classes; only their type selects which receivers handle a send.
        /// </summary>
        public class Message
        {
            public class TakeAction :
                IMessage<TakeAction>
            { }

            public class DrawCardsFromDecks :
                IMessage<DrawCardsFromDecks, SimpleTransaction>
            { }
            
            public class ForceChooseRumour :
                IMessage<ForceChooseRumour, SimpleTransaction>
            { }
        }
    }
}
