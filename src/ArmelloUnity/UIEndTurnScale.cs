/*
 * Watches action point changes. While the local player has none left, it replays the effect scale
 * tween every promptWait seconds. Changes for other players are ignored, and a nonzero value
 * clears the flag that keeps the coroutine looping.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;

/// <summary>
/// On the LHS end turn button
/// When ap is 0, suggests that player ends turn
/// </summary>
namespace RaldeRa.ArmelloUnity
{
	public class UIEndTurnScale : MonoBehaviour
	{
		private MessageRegister _messageRegister;
		/// <summary>
		/// Shared by the message handler and the coroutine; the loop ends once this is false.
		/// </summary>
		private bool _noActionPoints;

		public TweenScale effect;
		public float promptWait;

		private void Awake()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<CreatureStats.Message.ChangeActionPoints, CreatureStatsChange>(CheckActionPoints);
		}

		// Use this for initialization
		private void Start()
		{

		}
	
		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		void CheckActionPoints(CreatureStatsChange statsChange)
		{
			if (statsChange.AffectsLocalPlayer)
			{
				if (statsChange.AffectedStats.ActionPoints == 0)
				{
					_noActionPoints = true;
					StartCoroutine(SuggestEndTurn());
				}
				else
				{
					_noActionPoints = false;
				}
			}
		}
	
		System.Collections.IEnumerator SuggestEndTurn()
		{
			while (_noActionPoints)
			{
				yield return new WaitForSeconds(promptWait);
				// Rewinding first lets the tween replay from its start on each pulse.
				effect.ResetToBeginning();
				effect.PlayForward();
			}
		}
	}
}
