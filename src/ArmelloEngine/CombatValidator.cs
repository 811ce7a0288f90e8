using UnityEngine;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class CombatValidator : Validator<Pos>
    {
        /// <summary>
        /// The order must match _validationReturnCodes index for index, because the code returned
        /// pairs with the delegate at the same index.
        /// </summary>
        private static Validator<Pos>.ValidationDelegate[] _validationDelegates =
            new Validator<Pos>.ValidationDelegate[]
            {
                //first check the target
                ValidationDelegates.IsCreature,// Only Creatures can be attacked
                ValidationDelegates.IsAdjacent,// Only adjacent tiles can be attacked

                //then check the target tile
                (p, pb) => ValidationDelegates.IsNotDead(pb),// Something dead must not be attackable
                ValidationDelegates.NoCombatOnTile, // Don't allow a tile to be involved in more than one battle
                ValidationDelegates.IsNotOccupiedByInvalidBattler,// Don't attack tiles that are occupied by wrong battlers
                ValidationDelegates.IsNotOccupiedByMe,// Don't attack your self
                ValidationDelegates.IsNotOtherHeroesClanCastle, // Don't attack another hero's clan castle
                ValidationDelegates.IsAllowedPalace// Allow for palace rules
            };

        private static ValidationCode[] _validationReturnCodes =
            new ValidationCode[] {
                ValidationCode.NotCreature,
                ValidationCode.NotAdjacent,
                ValidationCode.IsDead,
                ValidationCode.TileInCombat,
                ValidationCode.IsOccupiedByInvalidBattler,
                ValidationCode.IsOccupiedByMe,
                ValidationCode.IsOtherHeroesClanCastle,
                ValidationCode.NotAllowedPalace
            };

        public CombatValidator()
            : base(_validationDelegates, _validationReturnCodes)
        {
        }

        /// <summary>
        /// Fills the context dictionary read by the validation delegates. The keys are
        /// string-matched, so renaming them breaks lookups.
        /// </summary>
        public static void FillContext(Dictionary<string, object> pb, Hero hero)
        {
            FillContext(pb, hero, hero.CreatureStats, hero.CastlePos);
        }
        
        public static void FillContext(Dictionary<string, object> pb, Placeable placeable, CreatureStats stats, Pos castlePos)
        {
            pb["Placeable"] = placeable;
            pb["CreatureStats"] = stats;
            pb["CastlePos"] = castlePos;
            // Combat validation always treats the attack as an active move.
            pb["EncounterType"] = TileEncounterType.ActiveMove;
        }

    }
}
