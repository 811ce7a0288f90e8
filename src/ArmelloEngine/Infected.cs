/*
 * Infected status that follows the owner's rot. On each rot change of its owner it is switched on
 * when rot is at least the configured InfectedRot and off when rot is below it. Every change is
 * broadcast. Availability uses the same threshold or the base rule.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Infected : SpecialStatus
	{
		public static class Message
		{
			public class InfectedChanged : IMessage<Infected.Message.InfectedChanged, Creature>
			{
			}
		}

		private Infected()
		{
		}

		public Infected(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.Infected;
		}

		protected override void Init()
		{
			base.Init();
			this.MessageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(new IMessage<CreatureStats.Message.ChangeRot, CreatureStatsChange>.Callback(this.CheckInfected));
		}

		protected override void HandleActiveChanged()
		{
			Infected.Message.InfectedChanged.Send(this._creature, LogTag.Gameplay);
		}

		private void CheckInfected(CreatureStatsChange statChange)
		{
			if (statChange.AffectedStats != this._creature.CreatureStats)
			{
				return;
			}
			GameConfig config = Game.Instance.Config;
			// This compares rot directly and skips the base rule. With a threshold of 2 and rot of
			// 1, the status goes inactive even if the base rule would allow it.
			this.IsActive = (this._creature.CreatureStats.Rot >= config.InfectedRot);
		}

		public override bool IsAvailable(PhaseType phase, Tile tile)
		{
			GameConfig config = Game.Instance.Config;
			return base.IsAvailable(phase, tile) || this._creature.CreatureStats.Rot >= config.InfectedRot;
		}
	}
}
