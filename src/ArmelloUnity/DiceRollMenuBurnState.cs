using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The burn state for the dice roll menu.
	/// </summary>
	public class DiceRollMenuBurnState : BaseState
	{
		#region Fields
		
		public Burndown Burndown;
		
		private SimpleTransaction _onCompleteTransaction;
		private bool _completed;
		private Func<bool> _earlyCompleteCheck;
		private bool _rollReadied;

		#endregion

		public override void StateEnter()
		{
			// Cleared on every entry because the state object is reused between rolls.
			_rollReadied = false;
			_completed = false;
			_earlyCompleteCheck = null;
			
			int burnTime = TimerManager.Instance.GetTimerDuration(TimerType.Burndown);
			// ReadyRolls runs once rolling may begin, and SetComplete runs when the burndown ends,
			// whether by timeout or by EndBurndown.
			Burndown.StartBurndown(burnTime, ReadyRolls, SetComplete);
			
			if (Game.Instance.LocalPlayerInEncounter)
			{
				PlayerInput.Instance.SetPlayCardInputEnabled(true);
			}
		}

		private void ReadyRolls()
		{
			_rollReadied = true;
			DiceController.Instance.EnableRolls();
		}

		#region State Overrides

		public override void StateExit()
		{
			if (Game.Instance.LocalPlayerInEncounter)
			{
				PlayerInput.Instance.SetPlayCardInputEnabled(false);	
			}
			
			_earlyCompleteCheck = null;
		}

		public override void Abort()
		{
			base.Abort();

			Burndown.Abort();
		}

		#endregion

		#region Public, Collaborators
		
		private void Update()
		{
			// Checks wait for ReadyRolls and stop after completion, so the burndown is ended at
			// most once.
			if (Burndown.IsBurning && _rollReadied && !_completed)
			{
				if (DiceController.Instance.AllSidesRolled)
				{
					Burndown.EndBurndown();
				}
				else if (_earlyCompleteCheck != null && _earlyCompleteCheck())
				{
					//We're changing phases because someone else played a card, or something.
					TimerManager.Instance.EndLocalTimer(TimerType.Burndown);
					Burndown.EndBurndown();
				}
			}
		}

		public bool IsCompleted()
		{
			return _completed;
		}

		/// <summary>
		/// Completes the pending transaction only once; later calls just keep _completed true.
		/// </summary>
		public void SetComplete()
		{
			if (_onCompleteTransaction != null)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
			
			_completed = true;
		}

		public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
		{	
			// The transaction must not be null; it stays accepted until SetComplete runs.
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
		}

		/// <summary>
		/// Sets an early completion check. The burndown will be ended
		/// the next time Update is called after earlyCompleteCheck returns true.
		/// </summary>
		/// <param name="earlyCompleteCheck">Early complete check.</param>
		public void SetEarlyCompleteFunc(Func<bool> earlyCompleteCheck)
		{
			_earlyCompleteCheck = earlyCompleteCheck;
		}
		
		#endregion
	}
}
