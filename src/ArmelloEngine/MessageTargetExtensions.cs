/*
 * Extension methods on MessageTarget: IsBroadcastTarget is true for All, Others and IfMaster, and
 * ToUnicast swaps All and Others for their unicast counterparts.
 */
namespace RaldeRa.ArmelloEngine
{
	public static class MessageTargetExtensions
	{
		public static bool IsBroadcastTarget (this MessageTarget target)
		{
			return (((target == MessageTarget.All) || (target == MessageTarget.Others)) || (target == MessageTarget.IfMaster));
		}

		public static MessageTarget ToUnicast (this MessageTarget target)
		{
			if (target == MessageTarget.Others)
			{
				return MessageTarget.OthersUnicast;
			}
			if (target == MessageTarget.All)
			{
				return MessageTarget.AllUnicast;
			}
			// Any other target, IfMaster included, passes through unchanged.
			return target;
		}
	}
}
