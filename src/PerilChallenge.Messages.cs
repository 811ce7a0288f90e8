/*
 * Declares the message types a PerilChallenge sends as it moves through its stages. Each is an
 * empty class that passes itself and its payload types as generic arguments to IMessage. Most
 * stages carry a SimpleTransaction, which lets listeners hold that stage open.
 */
using UnityEngine;

namespace RaldeRa
{
    namespace ArmelloEngine
    {
        public partial class PerilChallenge
        {
            public static class Message
            {
                /// <summary>
                /// PerilChallenge.Start completes this transaction itself when no listener has
                /// accepted it.
                /// </summary>
                public class Start : RaldeRa.Common.IMessage<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction> {}
                public class BuildDiceRollConfig : RaldeRa.Common.IMessage<PerilChallenge.Message.BuildDiceRollConfig, SimpleTransaction> { }
                public class BurnCards : RaldeRa.Common.IMessage<PerilChallenge.Message.BurnCards, SimpleTransaction> { }
                public class RollDice : RaldeRa.Common.IMessage<PerilChallenge.Message.RollDice, SimpleTransaction> { }
                public class VisualizeResolution : RaldeRa.Common.IMessage<PerilChallenge.Message.VisualizeResolution, SimpleTransaction> { }
                /// <summary>
                /// Carries the result but no transaction, so listeners cannot delay the flow
                /// through this message.
                /// </summary>
                public class Resolve : RaldeRa.Common.IMessage<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult> { }
                public class End : RaldeRa.Common.IMessage<PerilChallenge.Message.End, PerilChallenge, SimpleTransaction> { }
                /// <summary>
                /// Sent from AbortPeril, which runs when the game flow transaction is aborted.
                /// </summary>
                public class Abort : RaldeRa.Common.IMessage<PerilChallenge.Message.Abort, PerilChallenge> { }
                /// <summary>
                /// Carries a creature and a stat type, with no challenge or transaction.
                /// </summary>
                public class HighlightStat : RaldeRa.Common.IMessage<PerilChallenge.Message.HighlightStat, Creature, CreatureStatsType> { }
			}
		}
    }
}
