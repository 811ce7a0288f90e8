using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A visualization stategenerally used for a Duel, to animate cards that were lost
	/// from the shelf.
	/// </summary>
	/// <remarks>
	/// It pops cards off the shelf and one after another plays the burn on them them.
	/// </remarks>
	public class VisualizeCardsLostFromShelfState : VisualizeCardEffectState
	{
		#region Fields

		/// <summary>
		/// Card views taken off the shelf and still waiting to burn. It is set to null on finish.
		/// </summary>
		List<UICardController> _lostCardQueue;
		int _lostCardCount;
		int _burnedCardCount;
		bool _shelfOpen;
		MessageRegister _messageRegister;

		#endregion

		#region Unity Lifecycle

		public override void Awake() {
			base.Awake();
			_lostCardQueue = new List<UICardController>();
			_lostCardCount = 0;
			_burnedCardCount = 0;
			_shelfOpen = false;
			_messageRegister = new MessageRegister();
			// Lost cards are only known from UnequipCard messages that arrive while this state
			// exists.
			_messageRegister.Add<Creature.Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>(AddLostCardToQueue);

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
		/// Waits for shelf to open. If no cards to animate, close shelf and skip to finish state.
		/// </summary>
		/// <returns>The for shelf to open.</returns>
		IEnumerator WaitForShelfToOpen() {
			// Cards are not burned during the first 0.1s of the shelf opening. If none have
			// arrived by 0.6s, the state closes the shelf and ends.
			yield return new UnityEngine.WaitForSeconds(0.1f);
			_shelfOpen = true;
			yield return new UnityEngine.WaitForSeconds(0.5f);

			if (_lostCardCount == 0) {
				MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
				FinishState();
			}
		}

		/// <summary>
		/// Pops a card off the shelf and adds it to the lost card queue. Throws if no card off shelf.
		/// </summary>
		/// <param name="creature">The creature carrying the card.</param>
		/// <param name="card">The card to add to the lost card queue.</param>
		/// <param name="dest">The destination of the card (here, Stolen).</param>
		/// <param name="slot">The shelf slot the lost card occupied.</param>
		void AddLostCardToQueue(Creature creature, Card card, UnequippedCardDestination dest, int slot) {
			// Only the local hero's cards with destination Stolen are animated. All other unequips
			// are ignored.
			if (creature == Game.Instance.LocalPlayer.Hero && dest == UnequippedCardDestination.Stolen) {
				// pop a card off the shelf so it won't be displayed later when the shelf animates closed
				UICardController uiCard = MonoBehaviourSingleton<HeroShelfController>.Instance.ShelfInventoryPanel.TakeCardControllerFromSlot(creature, card.Type, slot);
				Log.Assert(uiCard != null, "Attempted to destroy card {0} from slot {1} but could not find a uiCard", card.AssetIdString, slot);
				_lostCardQueue.Add(uiCard);
				_lostCardCount++;
			}
		}

		/// <summary>
		/// Burns the lost cards in the lost cards queue.
		/// </summary>
		/// <param name="card">The card being animated.</param>
		void BurnLostCard(UICardController card) {
			// The card is removed from the queue before burning so that the next Update does not
			// burn it again.
			_lostCardQueue.Remove(card);
			card.gameObject.GetComponent<UnityEngine.Collider>().enabled = false;
			card.PlayBurnEffect(() => {
				// Counted only when the burn effect finishes, so the state ends only after every
				// burn has completed.
				_burnedCardCount++;
			});
		}

		#endregion

		#region Visualize Object Related Methods

		/// <summary>
		/// Burns each card in lost card queue, updates non-lost cards.
		/// </summary>
		protected override void Update () {
			base.Update();

			//before the shelf has opened or when we have no cards to animate, return
			if (_lostCardCount == 0 || !_shelfOpen) return;

			//if there are cards to animate lost, burn them
			if (_lostCardQueue.Count != 0) {
				// The list is copied because BurnLostCard removes items from _lostCardQueue while
				// it is being looped over.
				List<UICardController> _removedCardQueue = new List<UICardController>(_lostCardQueue);
				foreach (var card in _removedCardQueue) {
					BurnLostCard(card);
				}
			}

			//once all lost are disposed, finish state
			if (_burnedCardCount == _lostCardCount) {
				FinishState();
			}
		}

		/// <summary>
		/// Close shelf and remove lost card queue.
		/// </summary>
		public override void FinishState() {
			MonoBehaviourSingleton<HeroShelfController>.Instance.Close(null);
			_lostCardQueue = null;
			_messageRegister.Clear();
			base.FinishState();
		}

		#endregion
	}
}
