/*
 * Builds validators that decide whether a player's hero can equip a card or recruit it as a
 * follower, and fills the context dictionary those checks read. Builder.Build collects checks and
 * failure codes in a fixed order: the optional equip-over checks first, then the slot-specific
 * check chosen by SlotType, then affordability. It hands them to the base Validator as two arrays.
 * MakeContext takes the hero and its stats from a Player and passes them to FillContext.
 */
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	public sealed class EquipCardValidator : Validator<Card>
	{
		public EquipCardValidator(ValidationDelegate[] delegates, ValidationCode[] returnCodes) : base(delegates, returnCodes)
		{
		}

		public static Dictionary<string, object> MakeContext(Player player, Card card) {
			var pb = new Dictionary<string, object>();

			FillContext(pb, player.Hero, player.Hero.CreatureStats, card);
			return pb;
		}

		public static void FillContext(Dictionary<string, object> pb, Hero hero, CreatureStats stats, Card card) {
			pb["Placeable"] = hero;
			pb["CreatureStats"] = stats;
			pb["Card"] = card;
		}

		public sealed class Builder
		{
			/// <summary>
			/// Only Equip and Follower add a check; any other value leaves just the equip-over and
			/// affordability checks.
			/// </summary>
			public CardAction SlotType;

			public Builder() {
			}

			public EquipCardValidator Build(bool equippingOver = false)
			{
				// Each delegate is added together with its code, so the two arrays stay aligned by
				// index.
				var validationDelegates = new List<ValidationDelegate>();
				var validationReturnCodes = new List<ValidationCode>();

				if (equippingOver) {
					validationDelegates.Add(ValidationDelegates.CanEquipOverFollowers);
					validationReturnCodes.Add(ValidationCode.DisabledForPrologue);
					validationDelegates.Add(ValidationDelegates.CanEquipOverItems);
					validationReturnCodes.Add(ValidationCode.DisabledForPrologue);
				}

				GetCustomValidations(validationDelegates, validationReturnCodes);
				GetDefaultValidations(validationDelegates, validationReturnCodes);

				return new EquipCardValidator(validationDelegates.ToArray(), validationReturnCodes.ToArray());
			}

			private static void GetDefaultValidations(List<ValidationDelegate> validationDelegates, List<ValidationCode> validationReturnCodes) {
				// The lambda ignores its first argument and passes only the context dictionary to
				// the check.
				validationDelegates.Add((c, pb) => ValidationDelegates.CanAffordCard(pb));
				validationReturnCodes.Add(ValidationCode.CantAffordCard);
			}

			private void GetCustomValidations(List<ValidationDelegate> validationDelegates, List<ValidationCode> validationReturnCodes)
			{
				switch (SlotType)
				{
					case CardAction.Equip: {
						validationDelegates.Add((c, pb) => ValidationDelegates.IsCardEquippable(pb));
						validationReturnCodes.Add(ValidationCode.CardNotEquippable);
					}
					break;
					case CardAction.Follower: {
						validationDelegates.Add((c, pb) => ValidationDelegates.IsCardRecruitable(pb));
						validationReturnCodes.Add(ValidationCode.CardNotFollower);
					}
					break;
				}
			}
		}
	}
}
