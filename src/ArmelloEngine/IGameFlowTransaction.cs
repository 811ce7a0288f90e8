/*
 * Contract for a game flow step: its kind, owning turn taker, an Abort call and an Aborted flag.
 */
namespace RaldeRa.ArmelloEngine 
{
	public interface IGameFlowTransaction
	{
		GameFlowTransactionType	Type			{ get; }
		ITurnTaker				TurnTaker		{ get; }
		bool					Aborted			{ get; }

		void					Abort			();
	}
}
