/*
 * QuestVision status with no behaviour of its own beyond its type. Every change of its active
 * state is broadcast with both the owning creature and the status itself.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class QuestVision : SpecialStatus
	{
		public static class Message
		{
			public class QuestVisionChanged : IMessage<QuestVision.Message.QuestVisionChanged, Creature, QuestVision>
			{
			}
		}

		private QuestVision()
		{
		}

		public QuestVision(Creature creature, SpecialStatusConfig config) : base(creature, config)
		{
			this._type = SpecialStatusType.QuestVision;
		}

		protected override void HandleActiveChanged()
		{
			QuestVision.Message.QuestVisionChanged.Send(this._creature, this, LogTag.Gameplay);
		}
	}
}
