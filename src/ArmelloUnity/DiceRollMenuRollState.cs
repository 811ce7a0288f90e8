/*
 * Tracks whether the dice roll has finished. CompleteOnDiceFinished accepts a transaction and
 * registers SetComplete as the dice-finished callback. The transaction is therefore completed, and
 * the state marked done, when the dice finish.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The dice roll state for the dice roll menu.
	/// </summary>
	public class DiceRollMenuRollState : BaseState
	{
		#region Fields
		
		private SimpleTransaction _onCompleteTransaction;
		private bool _completed;

		#endregion

		public override void StateEnter()
		{
			// Each entry clears the flag left by an earlier roll.
			_completed = false;
		}
		
		public bool IsCompleted()
		{
			return _completed;
		}
		
		public void SetComplete()
		{
			if (_onCompleteTransaction != null)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
			
			_completed = true;
		}
		
		public void CompleteOnDiceFinished(SimpleTransaction onCompleteTransaction)
		{	
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
			DiceController.Instance.SetOnDiceFinishedCallback(SetComplete);
		}
	}
}
