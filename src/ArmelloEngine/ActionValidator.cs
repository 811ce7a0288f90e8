/*
 * Checks whether a player may take an action and builds the context dictionary those checks read.
 * Five checks run against a context keyed "Creature", "TurnTakerId" and "CreatureStats", which
 * MakeContext fills from the player's hero via FillContext.
 */
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    public class ActionValidator : Validator<int>
    {
        public ActionValidator() :
            base(_validationDelegates, _validationReturnCodes)
        {  }

        /// <summary>
        /// Static, so every instance shares one set of checks; all but the first lambda ignore
        /// their first argument and test only the context.
        /// </summary>
        private static ValidationDelegate[] _validationDelegates =
        {
            ValidationDelegates.HasEnoughActionPoints,
            (i, pb) => ValidationDelegates.IsNotDead(pb),
            (i, pb) => ValidationDelegates.NotInCombat(pb),
            (i, pb) => ValidationDelegates.IsMyTurn(pb),
            (p, pb) => ValidationDelegates.IsNotBusy(pb)
        };

        /// <summary>
        /// Listed in the same order as the checks above, one code per check.
        /// </summary>
        private static ValidationCode[] _validationReturnCodes =
        {
            ValidationCode.NoActionPoints,
            ValidationCode.IsDead,
            ValidationCode.InCombat,
            ValidationCode.NotMyTurn,
            ValidationCode.Busy
        };

        public static Dictionary<string, object> MakeContext(Player player)
        {
            var pb = new Dictionary<string, object>();

            FillContext(pb, player.Hero, player.Hero.CreatureStats, player);

            return pb;
        }

        public static void FillContext(Dictionary<string, object> pb, Creature creature, CreatureStats creatureStats, ITurnTaker turnTaker)
        {
            // Id is read on the next lines, so a null turn taker must be caught first.
            Log.Assert(turnTaker != null);
            // The indexer overwrites any existing entry, so refilling a reused dictionary replaces
            // rather than duplicates keys.
            pb["Creature"] = creature;            
            pb["TurnTakerId"] = turnTaker.Id;
            pb["CreatureStats"] = creatureStats;
        }
    }
}
