using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Visualizes the local player's cards stolen from hand during a duel.
	/// </summary>
	public class VisualizeCardsStolenFromHandState : VisualizeCardEffectState
	{
		public float DelayPerCard = 0.25f;
		public int StolenCardDepth = 1050;

		#region Fields

		/// <summary>
		/// Card views stolen from the hand and not yet animated. It is set to null on finish.
		/// </summary>
		List<UICardController> _stolenCardQueue;
		int _stolenCardCount;
		int _movedCardsCount;
		List<UICardController> _cardsAtPortrait;
		UILocalPlayerHandController _localPlayerHandController;
		MessageRegister _messageRegister;

		#endregion

		#region Unity Lifecycle

		/// <summary>
		/// Initializes the queue of cards stolen, cards currently moving, and cards at
		/// portrait. Registers for card stolen from hand event. Disables card removal.
		/// Times out quitting the state.
		/// </summary>
		public override void Awake() {
			base.Awake();
			_stolenCardQueue = new List<UICardController>();
			_stolenCardCount = 0;
			_movedCardsCount = 0;
			_cardsAtPortrait = new List<UICardController>();
			_localPlayerHandController = Find.SceneObject<UILocalPlayerHandController>();

			_messageRegister = new MessageRegister();
			_messageRegister.Add<Player.Message.RemoveCardFromHand, Player, Card>(AddStolenCardToQueue);

			// Turned off so that the hand controller does not remove stolen cards by itself. The
			// cards are removed here, in MoveCardToStealingPortrait.
			_localPlayerHandController.SetRemoveMessageEnabled(false);

			StartCoroutine(Timeout());
		}

		/// <summary>
		/// Cleans up registrations.
		/// </summary>
		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		#endregion

		IEnumerator Timeout() {
			//timeout the state
			yield return new UnityEngine.WaitForSeconds(1f);
			// If no steal message arrives within 1 second, the state ends. Once a card is counted,
			// FocusUpdate ends the state instead.
			if (_stolenCardCount == 0) FinishState();
		}

		/// <summary>
		/// Moves stolen cards from hand position to highlight layout. When queue count equals
		/// cards at portrait, quit animating.
		/// </summary>
		public override void FocusUpdate() {
			base.FocusUpdate();

			//before the card has been stolen or when we have no cards to animate, return
			if (_stolenCardCount == 0) return;

			//if there are cards to animate stolen, animate them
			if (_stolenCardQueue.Count != 0) {
				// The list is copied because the coroutine removes each card from
				// _stolenCardQueue.
				List<UICardController> _removedCardQueue = new List<UICardController>(_stolenCardQueue);
				foreach (var card in _removedCardQueue) {
					StartCoroutine(MoveCardToStealingPortrait(card));
				}
			}

			//once all stolen are with the stealer's portrait, finish state
			if (_cardsAtPortrait.Count == _stolenCardCount) {
				FinishState();
			}
		}

		/// <summary>
		/// Moves the card to stealing portrait.
		/// </summary>
		/// <returns>The card to stealing portrait.</returns>
		/// <param name="card">The card to move.</param>
		IEnumerator MoveCardToStealingPortrait(UICardController card) {
			// The order index comes from a running count, so it keeps rising across batches. The
			// third card, with index 2, waits 0.5s.
			int thisCardCount = _movedCardsCount;
			_movedCardsCount++;

			_stolenCardQueue.Remove(card);
			card.StateMachine.ChangeState<CardDisabledState>();
			yield return new UnityEngine.WaitForSeconds(thisCardCount * DelayPerCard);

			_localPlayerHandController.RemoveCard(Game.Instance.LocalPlayer, card.Card);
			card.SetEnabled(false);
			card.transform.parent = MonoBehaviourSingleton<UIHighlightLayout>.Instance.transform;
			// The tilt cycles from -15° to +15°: index 0 gives -15°, 1 gives -3°, 2 gives 9°, 3
			// gives 6°.
			Pose pose = new Pose(MonoBehaviourSingleton<UIHighlightLayout>.Instance.OwnerPortrait.transform.localPosition, UnityEngine.Quaternion.AngleAxis(12 * thisCardCount % 30 - 15, UnityEngine.Vector3.back), card.transform.localScale);
			PoseTweenConfig tween = new PoseTweenConfig(0.5f, GoEaseType.QuintIn, false, pose, (t) => {
				// A card counts as arrived only when its tween finishes. That arrival count is
				// what ends the state.
				_cardsAtPortrait.Add(card);
			});
			card.UpdatePanelDepth(StolenCardDepth + thisCardCount * 5);	// need the cards to get behind one another as they come in so they don't fight

			tween.Play(card.transform);
		}

		/// <summary>
		/// Adds the stolen card to queue if stolen from the local player.
		/// </summary>
		/// <param name="player">The player having the card stolen.</param>
		/// <param name="card">The card being stolen.</param>
		void AddStolenCardToQueue(Player player, Card card) {
			// Hand removals for other players are ignored.
			if (player == Game.Instance.LocalPlayer) {
				_stolenCardQueue.Add(_localPlayerHandController.GetCardController(card));
				_stolenCardCount++;
			}
		}

		/// <summary>
		/// Removes this state from state machine, allows card removal.
		/// </summary>
		public override void FinishState() {
			_stolenCardQueue = null;
			_messageRegister.Clear();
			_localPlayerHandController.SetRemoveMessageEnabled(true);
			base.FinishState();
		}
	}

}
