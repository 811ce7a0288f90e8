/*
 * Checks whether a creature may be moved passively onto a tile. The tile must be in bounds,
 * adjacent, empty and not blocked; nothing checks the creature's cost, turn or state. FillContext
 * supplies the context the checks read.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class PassiveMoveValidator : Validator<Pos>
    {
        /// <summary>
        /// Method groups fit here directly because each of these checks takes the position input as
        /// given.
        /// </summary>
        private static ValidationDelegate[] validationDelegates = new ValidationDelegate[] {
            ValidationDelegates.IsInBounds,
            ValidationDelegates.IsAdjacent,
            ValidationDelegates.IsEmpty,
            ValidationDelegates.NoCombatOnTile,
            ValidationDelegates.IsNotOtherHeroesClanCastle,
            ValidationDelegates.IsAllowedPalace,
            ValidationDelegates.CanMoveTo,
            ValidationDelegates.CanMoveFromCurrentTile,
        };

        /// <summary>
        /// Same order as the delegates; the last two checks both report TileBlocked.
        /// </summary>
        private static ValidationCode[] validationReturnCodes = new ValidationCode[] {
            ValidationCode.OutOfBounds,
            ValidationCode.NotAdjacent,
            ValidationCode.NotEmpty,
            ValidationCode.TileInCombat,
            ValidationCode.IsOtherHeroesClanCastle,
            ValidationCode.NotAllowedPalace,
            ValidationCode.TileBlocked,
            ValidationCode.TileBlocked
        };

        public PassiveMoveValidator () : base (validationDelegates, validationReturnCodes)
        {
        }

        public static Dictionary<string, object> MakeContext (Creature creature)
        {
            var context = new Dictionary<string, object> ();
            FillContext (context, creature);
            return context;
        }

        /// <summary>
        /// Unlike the active move context, no turn taker id or stats are stored, and the encounter
        /// is tagged PassiveMove. Non-heroes get Pos.InvalidPos as castle position.
        /// </summary>
        public static void FillContext (Dictionary<string, object> pb,
            Creature creature)
        {
            Log.Assert (creature != null);
            pb["Placeable"] = creature;
            pb["Creature"] = creature;
            Hero hero = creature as Hero;
            if (hero != null) {
                pb["CastlePos"] = hero.CastlePos;
            } else {
                pb["CastlePos"] = Pos.InvalidPos;
            }
            pb["EncounterType"] = TileEncounterType.PassiveMove;
        }
    }
}
