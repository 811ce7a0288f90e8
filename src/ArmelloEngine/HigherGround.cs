/*
 * Higher Ground status, available on mountain tiles or wherever the base rule allows. In combat it
 * gives only the defender one extra locked Shield die. Dice work in two stages:
 * BeginApplyToDiceConfig picks the path, and CompleteApplyToDiceConfig ties the outer
 * transaction's completion to the dice being added.
 */
using System;
using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class HigherGround : SpecialStatus
	{
		public static class Message
		{
			public class HigherGroundChanged : IMessage<HigherGround.Message.HigherGroundChanged, Creature>
			{
			}
		}

		private HigherGround()
		{
		}

		public HigherGround(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.HigherGround;
		}

		public override bool IsAvailable(PhaseType phase, Tile tile)
		{
			return (tile != null && tile.Type == TileType.Mountains) || base.IsAvailable(phase, tile);
		}

		protected override void HandleActiveChanged()
		{
			HigherGround.Message.HigherGroundChanged.Send(this._creature, LogTag.Gameplay);
		}

		public override void BeginApplyToDiceConfig(CombatConfig fighter, CombatantType sourceCombatant, SimpleTransaction specialStatusTransaction)
		{
			// An attacker gets no die, but the transaction is still accepted and completed, so it
			// is closed on both paths.
			if (fighter.CombatRole == CombatRole.Defender)
			{
				base.BeginApplyToDiceConfig(fighter, sourceCombatant, specialStatusTransaction);
			}
			else
			{
				specialStatusTransaction.AcceptAndComplete();
			}
		}

		protected override void CompleteApplyToDiceConfig(CombatConfig fighter, CombatantType sourceCombatant, SimpleTransaction specialStatusTransaction)
		{
			specialStatusTransaction.Accept();
			// The outer transaction completes only when this inner one does. If AddExtraLockedDice
			// leaves it unaccepted, it is accepted and completed below so the outer one still
			// finishes.
			SimpleTransaction simpleTransaction = SimpleTransaction.Create(new Action(specialStatusTransaction.Complete));
			fighter.DiceRollConfig.AddExtraLockedDice(DiceSource.SpecialStatus, new List<DiceSymbol>
			{
				DiceSymbol.Shield
			}, simpleTransaction);
			if (!simpleTransaction.Accepted)
			{
				simpleTransaction.AcceptAndComplete();
			}
		}
	}
}
