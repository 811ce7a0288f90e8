/*
 * Poisoned status with no behaviour of its own beyond its type. Every change of its active state
 * is broadcast as a PoisonedChanged message carrying the owning creature.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Poisoned : SpecialStatus
	{
		public static class Message
		{
			public class PoisonedChanged : IMessage<Poisoned.Message.PoisonedChanged, Creature>
			{
			}
		}

		private Poisoned()
		{
		}

		public Poisoned(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.Poisoned;
		}

		protected override void HandleActiveChanged()
		{
			Poisoned.Message.PoisonedChanged.Send(this._creature, LogTag.Gameplay);
		}
	}
}
