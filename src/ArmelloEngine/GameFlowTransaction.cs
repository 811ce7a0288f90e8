/*
 * Wraps a game-flow step in a transaction that becomes the game's single active flow transaction
 * until it is completed or aborted. Create builds the instance, optionally queues a completion
 * action and registers it on Game.Instance, replacing whatever was registered before. Complete and
 * Abort each clear that registration, and Abort also runs the abort actions in list order. The
 * generic variant repeats the same logic for completions that carry one parameter.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine {
	//================================================================================================================
	public class GameFlowTransaction : SimpleTransaction, IGameFlowTransaction {
		/// <summary>
		/// Abort callbacks run front to back, so InsertAbortAction entries run before everything
		/// already queued and AppendAbortAction entries run after it.
		/// </summary>
		private List<Action> _abortActionList = new List<Action>();

		/// <summary>
		/// Private so that instances are only made through Create, which always registers them as
		/// the active transaction.
		/// </summary>
		private GameFlowTransaction() {}

		// Properties
		public GameFlowTransactionType  Type       { get; private set; }
		public ITurnTaker               TurnTaker  { get; private set; }
		public bool                     Aborted    { get; private set; }

		// Factory Method																																				
		public static GameFlowTransaction Create(GameFlowTransactionType type, ITurnTaker turnTaker, Action action = null) {
			GameFlowTransaction newTransaction = new GameFlowTransaction() { Type = type, TurnTaker = turnTaker };
			if (action != null) {
				newTransaction.InsertCompleteAction(action);	
			}
			// Registering here overwrites any previously active transaction without completing or
			// aborting it.
			Game.Instance.ActiveGameFlowTransaction = newTransaction;
			return newTransaction;	
		}

		//--------------------------------------
		public void InsertAbortAction(Action action) { _abortActionList.Insert(0, action); }
		public void AppendAbortAction(Action action) { _abortActionList.Add(action); }

		//--------------------------------------
		public override void Complete() {
			Log.Assert(!Aborted, "Error - GameFlowTransaction is being Completed after being Aborted!");
			// The active slot is cleared before the base completion runs, so completion actions
			// see no active flow transaction and can register a new one through Create.
			Game.Instance.ActiveGameFlowTransaction = null;
			base.Complete();
		}
		public void Abort() {
			Log.Assert(Accepted == true, "Error - GameFlowTransaction Aborted without being Accepted!");
			Log.Assert(!Aborted, "Error - GameFlowTransaction is being Aborted twice!");
			Log.Assert(!Completed, "Error - GameFlowTransaction is being Aborted after being Completed!");
			Game.Instance.ActiveGameFlowTransaction = null;
			foreach (Action abortAction in _abortActionList) {
				abortAction.Invoke();
			}
			// Aborted is set only after the callbacks return, so each abort action still sees
			// Aborted as false.
			Aborted = true;
		}
	}

	//================================================================================================================
	public class GameFlowTransaction<TParam0> : SimpleTransaction<TParam0>, IGameFlowTransaction {
		private List<Action> _abortActionList = new List<Action>();

		private GameFlowTransaction() {}

		// Properties
		public GameFlowTransactionType  Type       { get; private set; }
		public ITurnTaker               TurnTaker  { get; private set; }
		public bool                     Aborted    { get; private set; }

		// Factory Method																																				
		public static GameFlowTransaction<TParam0> Create(GameFlowTransactionType type, ITurnTaker turnTaker, Action<TParam0> action = null) {
			GameFlowTransaction<TParam0> newTransaction = new GameFlowTransaction<TParam0>() { Type = type, TurnTaker = turnTaker };
			if (action != null) {
				newTransaction.InsertCompleteAction(action);	
			}
			Game.Instance.ActiveGameFlowTransaction = newTransaction;
			return newTransaction;	
		}

		//--------------------------------------
		public void InsertAbortAction(Action action) { _abortActionList.Insert(0, action); }
		public void AppendAbortAction(Action action) { _abortActionList.Add(action); }

		//--------------------------------------
		public override void Complete(TParam0 param0) {
			Log.Assert(!Aborted, "Error - GameFlowTransaction is being Completed after being Aborted!");
			Game.Instance.ActiveGameFlowTransaction = null;
			base.Complete(param0);
		}
		public void Abort() {
			Log.Assert(Accepted == true, "Error - GameFlowTransaction Aborted without being Accepted!");
			Log.Assert(!Aborted, "Error - GameFlowTransaction is being Aborted twice!");
			Log.Assert(!Completed, "Error - GameFlowTransaction is being Aborted after being Completed!");
			Game.Instance.ActiveGameFlowTransaction = null;
			// Same ordering as the non-generic Abort: inserted actions run first, then appended
			// ones, and the flag is set last.
			foreach (Action abortAction in _abortActionList) {
				abortAction.Invoke();
			}
			Aborted = true;
		}
	}
}
