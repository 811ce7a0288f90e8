using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A visualization stategenerally used for a Duel, to animate cards that were stolen from
	/// the shelf. 
	/// </summary>
	/// <remarks>
	/// It pops cards off the shelf
	/// and one after another brings them to a small scale in front of the shelf, then brings 
	/// them to stealer's portait.
	/// </remarks>
	public class VisualizeCardsStolenFromShelfState : VisualizeCardEffectState
	{
		#region Fields

		/// <summary>
		/// Cards go from the stolen queue to the popped queue and then to the portrait list. The
		/// total stolen count controls each step.
		/// </summary>
		List<UICardController> _stolenCardQueue;
		List<UICardController> _poppedCardQueue;
		int _stolenCardCount;
		List<UICardController> _cardsAtPortrait;
		bool _shelfOpen;
		MessageRegister _messageRegister;
		public int StolenCardDepth = 1050;

		#endregion

		#region Unity Lifecycle

		public override void Awake() {
			base.Awake();
			_stolenCardQueue = new List<UICardController>();
			_poppedCardQueue = new List<UICardController>();
			_stolenCardCount = 0;
			_cardsAtPortrait = new List<UICardController>();
			_shelfOpen = false;
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(AddStolenCardToQueue);

			MonoBehaviourSingleton<HeroShelfController>.Instance.Open(HeroShelfOpenType.Auto, HeroShelfInfoPanel.Inventory, HeroShelfOpenDistance.Followers);

			StartCoroutine(WaitForShelfToOpen());
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		#endregion

		#region Message Callbacks

		/// <summary>
		/// Wait for shelf to open. if no cards to animate, close shelf and skip to finish state.
		/// </summary>
		/// <returns>The for shelf to open.</returns>
		IEnumerator WaitForShelfToOpen() {
			yield return new UnityEngine.WaitForSeconds(0.1f);
			_shelfOpen = true;
			yield return new UnityEngine.WaitForSeconds(0.5f);

			if (_stolenCardCount == 0) {
				MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
				FinishState();
			}
		}

		/// <summary>
		/// Pops a card off the shelf and adds it to the stolen card queue. Throws if no card off shelf.
		/// </summary>
		/// <param name="creature">The creature carrying the card.</param>
		/// <param name="card">The card to add to the stolen card queue.</param>
		/// <param name="dest">The destination of the card (here, Stolen).</param>
		/// <param name="slot">The shelf slot the stolen card occupied.</param>
		void AddStolenCardToQueue(Creature creature, Card card, UnequippedCardDestination dest, int slot) {
			if (creature == Game.Instance.LocalPlayer.Hero && dest == UnequippedCardDestination.Stolen) {
				// pop a card off the shelf so it won't be displayed later when the shelf animates closed
				UICardController uiCard = MonoBehaviourSingleton<HeroShelfController>.Instance.ShelfInventoryPanel.TakeCardControllerFromSlot(creature, card.Type, slot);
				Log.Assert(uiCard != null, "Attempted to steal card {0} from slot {1} but could not find a uiCard", card.AssetIdString, slot);
				_stolenCardQueue.Add(uiCard);
				_stolenCardCount++;
			}
		}

		/// <summary>
		/// Transforms a card to a small scale in front of the shelf and adds it to the popped card queue.
		/// </summary>
		/// <param name="card">The card being animated.</param>
		void PopCardFromShelf(UICardController card) {
			_stolenCardQueue.Remove(card);
			card.gameObject.GetComponent<UnityEngine.Collider>().enabled = false;
			// Position is zero, so the card moves to the origin of its current parent. It is
			// reparented to the highlight layout only once it arrives.
			Pose pose = new Pose(UnityEngine.Vector3.zero, transform.rotation, card.transform.localScale * 1.2f);
			PoseTweenConfig tween = new PoseTweenConfig(0.5f, GoEaseType.QuintIn, false, pose, (t) => {
				card.transform.parent = MonoBehaviourSingleton<UIHighlightLayout>.Instance.transform;
				// The card counts as popped only after its tween finishes, so the move to the
				// portrait waits for every pop.
				_poppedCardQueue.Add(card);
			});
			tween.Play(card.transform);
		}

		/// <summary>
		/// Moves the card at the steal position to the stealing portrait.
		/// </summary>
		/// <returns>The card to stealing portrait.</returns>
		/// <param name="card">The card being animated.</param>
		/// <param name="i">The index this card was in the queue (not implicitly conveyed by being sent to this method).</param>
		IEnumerator MoveCardToStealingPortrait(UICardController card, int i) {
			// The card is removed straight away so that later Updates do not start a second
			// coroutine for it.
			_poppedCardQueue.Remove(card);
			yield return new UnityEngine.WaitForSeconds(0.2f);
			// Same tilt cycle as the hand version: i=0 gives -15°, i=1 gives -3°. The card shrinks
			// by 1.5 on the way in.
			Pose pose = new Pose(MonoBehaviourSingleton<UIHighlightLayout>.Instance.OwnerPortrait.transform.localPosition, UnityEngine.Quaternion.AngleAxis(12 * i % 30 - 15, UnityEngine.Vector3.back), card.transform.localScale / 1.5f);
			PoseTweenConfig tween = new PoseTweenConfig(0.5f, GoEaseType.QuintIn, false, pose, (t) => {
				_cardsAtPortrait.Add(card);
			});
			// Each card is drawn 5 depth units behind the one before it. For example, index 2 gets
			// 1060.
			card.UpdatePanelDepth(StolenCardDepth + i * 5);	// need the cards to get behind one another as they come in so they don't fight

			tween.Play(card.transform);
		}

		#endregion

		#region Visualize Object Related Methods

		/// <summary>
		/// Pops each card out of stolen queue and animates them, once that queue is empty, animates
		/// each card in the popped card queue toward local player's portrait, then when every card
		/// has reached the portrait quits animating.
		/// </summary>
		protected override void Update () {
			base.Update();

			//before the shelf has opened or when we have no cards to animate, return
			if (_stolenCardCount == 0 || !_shelfOpen) return;

			//if there are cards to animate stolen, animate them
			if (_stolenCardQueue.Count != 0) {
				List<UICardController> _removedCardQueue = new List<UICardController>(_stolenCardQueue);
				foreach (var card in _removedCardQueue) {
					PopCardFromShelf(card);
				}
			}

			//once all stolen cards are popped, close shelf and animate each card to local player's portrait
			if (_poppedCardQueue.Count == _stolenCardCount) {
				MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
				// Copied because each coroutine removes its card from _poppedCardQueue.
				List<UICardController> _removedAfterPopCardQueue = new List<UICardController>(_poppedCardQueue);
				for (int i = 0; i < _removedAfterPopCardQueue.Count; i++) {
					StartCoroutine(MoveCardToStealingPortrait(_removedAfterPopCardQueue[i], i));
				}
			}

			//once all stolen are with the stealer's portrait, finish state
			if (_cardsAtPortrait.Count == _stolenCardCount) {
				FinishState();
			}
		}

		/// <summary>
		/// Remove stolen card queue, cleanup message registration.
		/// </summary>
		public override void FinishState() {
			_stolenCardQueue = null;
			_poppedCardQueue = null;
			_messageRegister.Clear();
			base.FinishState();
		}

		#endregion
	}

}
