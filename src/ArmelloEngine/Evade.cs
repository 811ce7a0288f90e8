/*
 * Evade status with no behaviour of its own beyond its type. Every change of its active state is
 * broadcast as an EvadeChanged message carrying the owning creature.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Evade : SpecialStatus
	{
		public static class Message
		{
			public class EvadeChanged : IMessage<Evade.Message.EvadeChanged, Creature>
			{
			}
		}

		private Evade()
		{
		}

		public Evade(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.Evade;
		}

		protected override void HandleActiveChanged()
		{
			Evade.Message.EvadeChanged.Send(this._creature, LogTag.Gameplay);
		}
	}
}
