using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The cards of one card type that are in play from the deck: the draw pile (next card
	/// first), the discard pile, and the cards kept out of the deck for now (held back for a
	/// reward, or never shuffled in). DeckManager changes it.
	/// </summary>
	public class Deck
	{
		public Deck(CardType type)
		{
			Type = type;
			Cards = new List<Card>();
			DiscardPile = new List<Card>();
			ExcludedCards = new List<Card>();
		}

		public CardType Type { get; private set; }

		/// <summary>
		/// The draw pile; the next card drawn is the first.
		/// </summary>
		public List<Card> Cards { get; private set; }

		public List<Card> DiscardPile { get; private set; }

		public List<Card> ExcludedCards { get; private set; }

		/// <summary>
		/// The cards left to draw: the draw pile, and the discard pile that is shuffled into it when it runs out.
		/// </summary>
		public int CardCount { get { return Cards.Count + DiscardPile.Count; } }

		public override string ToString()
		{
			return string.Format("[Deck: {0}, draw {1}, discard {2}, excluded {3}]", Type, Cards.Count, DiscardPile.Count, ExcludedCards.Count);
		}
	}
}
