/*
 * Serves as the first state of the peril menu. On entry it shows the menu and broadcasts OnShow to
 * children. It holds the transaction given by PerilsMenuController and completes it when
 * OnPanelClosed is called, vibrating the controller if encounter rendering is on.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PerilsMenuStartState : BaseState
	{		
		public DiceFlickArrow DiceFlickArrow;
		
		private MessageRegister _messageRegister;
		private SimpleTransaction _onCompleteTransaction;
				
		protected void Awake()
		{
			_messageRegister = new MessageRegister();
		}
		
		protected void OnDestroy()
		{
			_messageRegister.Clear();
		}
				
		public void SetOnCompleteTransaction(SimpleTransaction onCompleteTransaction)
		{
			// The transaction is accepted as soon as it is stored. OnPanelClosed completes it and
			// clears it, so a second call does nothing.
			_onCompleteTransaction = onCompleteTransaction;
			_onCompleteTransaction.Accept();
		}
		
		public void OnPanelClosed()
		{
			if (_onCompleteTransaction != null)
			{
				_onCompleteTransaction.Complete();
				_onCompleteTransaction = null;
			}
			
			if (MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled)
			{
				//Only vibrate if we're watching a peril, not if you if it's combat.
				MonoBehaviourSingleton<InputController>.Instance.Vibrate(0.5f, 0, 0.2f);
			}
		}
		
		public override void StateEnter()
		{
			gameObject.ShowMenu();
			BroadcastMessage("OnShow", SendMessageOptions.DontRequireReceiver);
		}
		
		public override void StateExit()
		{

		}
	}
}
