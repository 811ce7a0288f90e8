/*
 * Validates a target position for playing a card. The Builder assembles the checks and their
 * failure codes into two parallel lists. MakeContext or FillContext supplies the context: the
 * placeable, its stats, the turn taker's id and the card.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <inheritdoc />
    public sealed class PlaceCardValidator : Validator<Pos>
    {
        public PlaceCardValidator (
            ValidationDelegate[] delegates,
            ValidationCode[] returnCodes) : base (delegates, returnCodes)
        {
        }

        /// <summary>
        /// Uses the turn taker's creature as the placeable and takes the stats from that creature.
        /// </summary>
        public static Dictionary<string, object> MakeContext (
            ITurnTaker turnTaker, Card card)
        {
            var context = new Dictionary<string, object> ();
            FillContext (
                context, turnTaker.Creature, turnTaker.Creature.CreatureStats, turnTaker,
                card);
            return context;
        }

        /// <summary>
        /// The placeable need not be a creature, which is why stats are passed separately. Only the
        /// placeable is asserted; turnTaker and card are stored without checks.
        /// </summary>
        public static void FillContext (
            Dictionary<string, object> pb,
            Placeable placeable,
            CreatureStats stats, ITurnTaker turnTaker, Card card)
        {
            Log.Assert (placeable != null);
            pb["Placeable"] = placeable;
            pb["CreatureStats"] = stats;
            pb["TurnTakerId"] = turnTaker.Id;
            pb["Card"] = card;
        }

        /// <summary>
        /// Simple builder for creating PlaceCardValidator instances
        /// based on the context in which it's used.
        /// </summary>
        public sealed class Builder
        {
            public Builder ()
            {
            }

            /// <summary>
            /// Resulting order is IsLocalPlayerInClanGrounds, IsInBounds, NoCombatOnTile,
            /// CanAffordCard, IsCardInRange, IsValidCardTarget, IsNotEnemyClanCastle,
            /// OccupyingTargetInteractable and TileHasNoPeril. When asked, IsEmpty follows last,
            /// reporting OccupiedByStealthedCreature. Each call builds new lists, so every
            /// validator gets its own arrays.
            /// </summary>
            public PlaceCardValidator Build (bool shouldCheckStealthedCreatures = false)
            {
                var validationDelegates = new List<ValidationDelegate> ();
                var validationReturnCodes = new List<ValidationCode> ();
                GetDefaultValidations (validationDelegates, validationReturnCodes);
                GetCustomValidations (validationDelegates, validationReturnCodes);
                if (shouldCheckStealthedCreatures) {
                    // Reuses the general emptiness check but reports a failure as a stealthed
                    // creature occupying the tile.
                    validationDelegates.Add (ValidationDelegates.IsEmpty);
                    validationReturnCodes.Add (ValidationCode.OccupiedByStealthedCreature);
                }
                return new PlaceCardValidator (
                    validationDelegates.ToArray (), validationReturnCodes.ToArray ());
            }

            private void GetCustomValidations (
                List<ValidationDelegate> validationDelegates,
                List<ValidationCode> validationReturnCodes)
            {
                GetPlayOnDelegates (validationDelegates, validationReturnCodes);
            }

            private void GetPlayOnDelegates (
                List<ValidationDelegate> validationDelegates,
                List<ValidationCode> validationReturnCodes)
            {
                // Inserted at the front of both lists together, so the delegate and its code stay
                // at matching indexes.
                validationDelegates.Insert (0, ValidationDelegates.IsLocalPlayerInClanGrounds);
                validationReturnCodes.Insert (0, ValidationCode.LocalPlayerInClanGrounds);
                validationDelegates.Add (ValidationDelegates.IsValidCardTarget);
                validationReturnCodes.Add (ValidationCode.NotValidCardTarget);

                validationDelegates.Add (ValidationDelegates.IsNotEnemyClanCastle);
                validationReturnCodes.Add (ValidationCode.IsOtherHeroesClanCastle);

                validationDelegates.Add (ValidationDelegates.OccupyingTargetInteractable);
                validationReturnCodes.Add (ValidationCode.OccupyingTargetBusy);

                validationDelegates.Add (ValidationDelegates.TileHasNoPeril);
                validationReturnCodes.Add (ValidationCode.TileAlreadyHasPeril);
            } 

            private static void GetDefaultValidations (
                List<ValidationDelegate> validationDelegates,
                List<ValidationCode> validationReturnCodes)
            {
                validationDelegates.Add (ValidationDelegates.IsInBounds);
                validationReturnCodes.Add (ValidationCode.OutOfBounds);

                validationDelegates.Add (ValidationDelegates.NoCombatOnTile);
                validationReturnCodes.Add (ValidationCode.TileInCombat);

                // CanAffordCard takes only the context, so it is wrapped to fit the delegate
                // signature and ignores the position.
                validationDelegates.Add ((i, pb) => ValidationDelegates.CanAffordCard (pb));
                validationReturnCodes.Add (ValidationCode.CantAffordCard);

                validationDelegates.Add (ValidationDelegates.IsCardInRange);
                validationReturnCodes.Add (ValidationCode.CardNotInRange);
            }
        }
    }
}
