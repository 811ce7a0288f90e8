/*
 * Checks whether a creature may actively step onto a tile at a stated action cost. It does this
 * with a fixed list of rule checks and matching failure codes, both passed to the Validator base.
 * MakeContext and FillContext build the keyed dictionary those checks read, so a context has to be
 * filled before the validator is called.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class ActiveMoveValidator : Validator<ActionCostPos>
    {
        /// <summary>
        /// Shared by every instance. Each lambda picks either the cost or the position out of the
        /// ActionCostPos input; several checks ignore the input and read only the context.
        /// </summary>
        private static ValidationDelegate[] _validationDelegates = new ValidationDelegate[] {
            (i, pb) => ValidationDelegates.HasEnoughActionPoints(i.actionCost, pb),
            (i, pb) => ValidationDelegates.IsNotDead(pb),
            (i, pb) => ValidationDelegates.NotInCombat(pb),
            (i, pb) => ValidationDelegates.IsMyTurn(pb),
            (i, pb) => ValidationDelegates.IsNotBusy(pb),
            (i, pb) => ValidationDelegates.IsInBounds(i.pos, pb),
            (i, pb) => ValidationDelegates.IsAdjacent(i.pos, pb),
            (i, pb) => ValidationDelegates.NoCombatOnTile(i.pos, pb),
            (i, pb) => ValidationDelegates.IsNotOccupiedByInvalidBattler(i.pos, pb),
            (i, pb) => ValidationDelegates.IsNotOtherHeroesClanCastle(i.pos, pb),
            (i, pb) => ValidationDelegates.IsAllowedPalace(i.pos, pb),
            (i, pb) => ValidationDelegates.IsNotOccupiedByMe(i.pos, pb),
            (i, pb) => ValidationDelegates.CanMoveTo(i.pos, pb),
            (i, pb) => ValidationDelegates.CanMoveFromCurrentTile(i.pos, pb),
            (i, pb) => ValidationDelegates.IsNotDisabledForPrologue(i.pos, pb)
        };

        /// <summary>
        /// Kept in the same order as the delegates, so entry i is the code for check i. CanMoveTo
        /// and CanMoveFromCurrentTile both report TileBlocked. Adding or removing a check means
        /// editing both arrays at the same index.
        /// </summary>
        private static ValidationCode[] _validationReturnCodes = new ValidationCode[] {
            ValidationCode.NoActionPoints,
            ValidationCode.IsDead,
            ValidationCode.InCombat,
            ValidationCode.NotMyTurn,
            ValidationCode.Busy,
            ValidationCode.OutOfBounds,
            ValidationCode.NotAdjacent,
            ValidationCode.TileInCombat,
            ValidationCode.IsOccupiedByInvalidBattler,
            ValidationCode.IsOtherHeroesClanCastle,
            ValidationCode.NotAllowedPalace,
            ValidationCode.IsOccupiedByMe,
            ValidationCode.TileBlocked,
            ValidationCode.TileBlocked,
            ValidationCode.DisabledForPrologue
        };

        public ActiveMoveValidator () : base (_validationDelegates, _validationReturnCodes)
        {
        }

        /// <summary>
        /// Builds a context for the player's own hero and its stats, with the player as turn taker.
        /// </summary>
        public static Dictionary<string, object> MakeContext (Player player)
        {
            var context = new Dictionary<string, object> ();
            FillContext (context, player.Hero, player.Hero.CreatureStats, player);
            return context;
        }

        /// <summary>
        /// Stores the creature under both "Placeable" and "Creature" and tags the encounter as
        /// ActiveMove. Only heroes get a real castle position; every other creature gets
        /// Pos.InvalidPos.
        /// </summary>
        public static void FillContext (
            Dictionary<string, object> pb,
            Creature creature,
            CreatureStats creatureStats, ITurnTaker turnTaker)
        {
            Log.Assert (turnTaker != null);
            pb["Placeable"] = creature;
            pb["Creature"] = creature;
            Hero hero = creature as Hero;
            if (hero != null) {
                pb["CastlePos"] = hero.CastlePos;
            } else {
                pb["CastlePos"] = Pos.InvalidPos;
            }
            pb["TurnTakerId"] = turnTaker.Id;
            pb["CreatureStats"] = creatureStats;
            pb["EncounterType"] = TileEncounterType.ActiveMove;
        }
    }
}
