/*
 * Moves this panel to its parent's origin when a combat starts and 1000 units to the right when it
 * ends or aborts, hiding it by offset rather than deactivation. It starts hidden, and its message
 * registrations are cleared on destroy.
 */
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class RollPanel : MonoBehaviour 
	{
		private MessageRegister _messageRegister;
		
		private void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add(new Combat.Message.Start.Callback(ShowRollPanel));
			_messageRegister.Add(new Combat.Message.End.Callback(HideRollPanel));
			_messageRegister.Add(new Combat.Message.Abort.Callback(() => { HideRollPanel(); }));
			
			HideRollPanel();
		}
		
		private void OnDestroy()
		{
			_messageRegister.Clear();
		}
		
		public void ShowRollPanel(CombatType combatType)
		{
			gameObject.transform.localPosition = Vector3.zero;
		}
		
		public void HideRollPanel(CombatResult combatResult = null)
		{
			gameObject.transform.localPosition = new Vector3(1000, 0, 0);
		}
	}
}
