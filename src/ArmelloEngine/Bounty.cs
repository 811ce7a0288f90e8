/*
 * Bounty status on a creature. Turning on stamps the current turn index, turning off drops the
 * challenge flag, and every change is announced with the creature as a Hero. It counts as
 * available only while it is already active.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Bounty : SpecialStatus
	{
		public static class Message
		{
			public class BountyChanged : IMessage<Bounty.Message.BountyChanged, Hero>
			{
			}
		}

		private Bounty()
		{
		}

		public Bounty(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.Bounty;
		}

		[JsonProperty]
		public bool IsChallengeBounty
		{
			get;
			set;
		}

		[JsonProperty]
		public int ActiveTurnIndex
		{
			get;
			set;
		}

		protected override void HandleActiveChanged()
		{
			// A bounty that goes inactive loses its challenge mark, so a later reactivation starts
			// as a plain bounty.
			this.IsChallengeBounty = (this.IsChallengeBounty && this._isActive);
			if (this._isActive)
			{
				// Recorded only on activation, so after deactivation it still holds the turn the
				// bounty last began.
				this.ActiveTurnIndex = Game.Instance.TurnManager.TurnIndex;
			}
			Bounty.Message.BountyChanged.Send(this._creature as Hero, LogTag.Gameplay);
		}

		public override bool IsAvailable(PhaseType phase, Tile tile)
		{
			return this._isActive;
		}
	}
}
