/*
 * On entry, finds the IDiceResolveEffect on this game object and starts it. A coroutine polls it
 * each frame until it reports completion. The coroutine then sends OnResolveDone to this object's
 * components and marks the state complete, which completes any accepted transaction. Abort stops
 * the polling and aborts the effect.
 */
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The resolve state for the dice roll menu.
	/// </summary>
	public class DiceRollMenuResolveState : BaseState
	{
		#region Fields

		/// <summary>
		/// Accepted in SetOnCompleteTransaction and completed once, in SetComplete, which then
		/// clears it.
		/// </summary>
		private SimpleTransaction _onCompleteTransaction;
		private bool _completed;

		#endregion

		#region Public

		public override void StateEnter()
		{
			IDiceResolveEffect resolveController = Find.Component<IDiceResolveEffect>(gameObject);
			Log.Assert(resolveController != null);
			_completed = false;
			StartCoroutine(WaitForResolveFinished(resolveController));
		}

		#endregion

		#region State Overrides

		public override void Abort()
		{
			base.Abort();
			StopAllCoroutines();
			var resolveController = Find.Component<IDiceResolveEffect>(gameObject);
			resolveController.Abort();
		}

		#endregion

		#region Private
		
		private IEnumerator WaitForResolveFinished(IDiceResolveEffect resolveController)
		{
			resolveController.Resolve();
			
			while (!resolveController.IsComplete)
			{
				yield return null;
			}
			
			// DontRequireReceiver keeps the send from logging an error when no component handles
			// OnResolveDone.
			SendMessage("OnResolveDone", SendMessageOptions.DontRequireReceiver);
			
			SetComplete();
		}
		
		#endregion

		#region Public, Collaborators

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

		/// <summary>
		/// Accepting here holds the transaction open until the next SetComplete call completes it.
		/// </summary>
		public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
		{
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
		}

		#endregion
	}
}
