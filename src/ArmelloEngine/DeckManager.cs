using System.Collections.Generic;
using Newtonsoft.Json;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// The decks (one per card type of the game's card list) and every card instance of the match,
	/// deck cards and temporary ones alike, so any card can be found by its instance id.
	///
	/// The authority decides: it builds the shuffled decks (SetupDeck), draws, holds back and
	/// reshuffles at once, and sends each change with the deck's new order, which the other peers
	/// take over when they handle the event (DrawCard, ExcludeCard, ShuffleDeck). A drawn card
	/// waits, set aside, until whoever receives it takes it (TakeDrawnCardAsClient). Discards,
	/// returns (IncludeCard) and temporary cards come the same way on every peer.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class DeckManager : ISaveGameData
	{
		public static class Message
		{
			public class DeckShuffled : IMessage<DeckShuffled> { }
		}

		/// <summary>
		/// A card as saved: its asset and its instance's state.
		/// </summary>
		[JsonObject(MemberSerialization.OptIn)]
		private class SavedCard
		{
			[JsonProperty] public GameDatabaseAssetId AssetId;
			[JsonProperty] public CardInstanceData InstanceData;
		}

		[JsonObject(MemberSerialization.OptIn)]
		private class SavedDeck
		{
			[JsonProperty] public CardType Type;
			[JsonProperty] public List<InstanceId> Cards;
			[JsonProperty] public List<InstanceId> DiscardPile;
			[JsonProperty] public List<InstanceId> ExcludedCards;
		}

		private readonly Dictionary<CardType, Deck> _decks = new Dictionary<CardType, Deck>();
		private readonly Dictionary<InstanceId, Card> _cards = new Dictionary<InstanceId, Card>();
		private readonly List<Card> _drawnCards = new List<Card>();
		private readonly Dictionary<GameDatabaseAssetId, Card> _cardAssets = new Dictionary<GameDatabaseAssetId, Card>();

		[JsonProperty] private List<SavedCard> _savedCards;
		[JsonProperty] private List<SavedDeck> _savedDecks;
		[JsonProperty] private List<InstanceId> _savedDrawnCards;

		public void Init()
		{
			BuildCardAssets();

			NetworkGameEvent<NetworkGameEvents.SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>.RegisterCallback(OnSetupDeck);
			NetworkGameEvent<NetworkGameEvents.DrawCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.RegisterCallback(OnDrawCard);
			NetworkGameEvent<NetworkGameEvents.CreateTemporaryCard, GameDatabaseAssetId, InstanceId>.RegisterCallback(OnCreateTemporaryCard);
			NetworkGameEvent<NetworkGameEvents.ShuffleDeck, CardType, CardNetworkInfo[]>.RegisterCallback(OnShuffleDeck);
			NetworkGameEvent<NetworkGameEvents.ExcludeCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.RegisterCallback(OnExcludeCard);
			NetworkGameEvent<NetworkGameEvents.IncludeCard, CardType, InstanceId>.RegisterCallback(OnIncludeCard);
		}

		public void Reset()
		{
			_decks.Clear();
			_cards.Clear();
			_drawnCards.Clear();
		}

		#region Card data
		/// <summary>
		/// The cards the decks are built from: in a prologue act that names its own cards, those;
		/// otherwise the game's card list.
		/// </summary>
		private static List<Card> DeckCardList
		{
			get
			{
				Game game = Game.Instance;
				if (game.IsPrologue && game.PrologueConfig != null && !game.PrologueConfig.AllowAllCards
					&& game.PrologueConfig.CardList != null && game.PrologueConfig.CardList.Count > 0)
				{
					return game.PrologueConfig.CardList;
				}
				return game.Config.CardList ?? new List<Card>();
			}
		}

		private void BuildCardAssets()
		{
			_cardAssets.Clear();
			GameConfig config = Game.Instance.Config;
			AddCardAssets(config != null ? config.CardList : null);
			AddCardAssets(config != null ? config.PalacePerilCardList : null);
			AddCardAssets(Game.Instance.PrologueConfig != null ? Game.Instance.PrologueConfig.CardList : null);
		}

		private void AddCardAssets(List<Card> cards)
		{
			if (cards == null)
			{
				return;
			}
			foreach (Card card in cards)
			{
				if (card != null && !_cardAssets.ContainsKey(card.AssetId))
				{
					_cardAssets.Add(card.AssetId, card);
				}
			}
		}

		private Card GetCardAsset(GameDatabaseAssetId assetId)
		{
			Card card;
			if (_cardAssets.TryGetValue(assetId, out card))
			{
				return card;
			}
			return EngineDataManager.Instance.GetCard(assetId);
		}

		private Card CreateCard(GameDatabaseAssetId assetId, InstanceId instanceId, bool isTemporary)
		{
			Card asset = GetCardAsset(assetId);
			if (asset == null)
			{
				Log.Error("DeckManager - no card asset {0} for instance {1}", assetId, instanceId);
				return null;
			}

			Card card = new Card(asset, instanceId, isTemporary);
			_cards[instanceId] = card;
			return card;
		}
		#endregion

		#region Lookups
		/// <summary>
		/// The deck of a card type, or null when the game has no deck of that type.
		/// </summary>
		public Deck GetDeck(CardType cardType)
		{
			Deck deck;
			_decks.TryGetValue(cardType, out deck);
			return deck;
		}

		/// <summary>
		/// Any card of the match, wherever it is (deck, hand, equipment, peril...), or null.
		/// </summary>
		public Card GetCardByInstanceId(InstanceId instanceId)
		{
			Card card;
			_cards.TryGetValue(instanceId, out card);
			return card;
		}

		/// <summary>
		/// The next card of a deck. As the authority, an empty draw pile is first refilled from
		/// the discard pile. Null when the deck has no card left.
		/// </summary>
		public Card PeekNextCardFromDeck(CardType cardType)
		{
			Deck deck = GetDeck(cardType);
			if (deck == null)
			{
				return null;
			}

			if (deck.Cards.Count == 0 && deck.DiscardPile.Count > 0 && Game.Instance.IsAuthority)
			{
				RecycleDiscardPileAsAuthority(cardType);
			}
			return deck.Cards.Count > 0 ? deck.Cards[0] : null;
		}

		/// <summary>
		/// A card of an asset that is in a deck (Included: the draw pile, then the discard pile),
		/// held back (Excluded), or drawn and not yet taken (ReservedForDraw); null when none is.
		/// </summary>
		public Card PeekCard(GameDatabaseAssetId assetId, CardLocation location)
		{
			switch (location)
			{
				case CardLocation.Included:
					foreach (Deck deck in _decks.Values)
					{
						Card card = FindByAssetId(deck.Cards, assetId) ?? FindByAssetId(deck.DiscardPile, assetId);
						if (card != null)
						{
							return card;
						}
					}
					return null;
				case CardLocation.Excluded:
					foreach (Deck deck in _decks.Values)
					{
						Card card = FindByAssetId(deck.ExcludedCards, assetId);
						if (card != null)
						{
							return card;
						}
					}
					return null;
				case CardLocation.ReservedForDraw:
					return FindByAssetId(_drawnCards, assetId);
			}
			return null;
		}

		private static Card FindByAssetId(List<Card> cards, GameDatabaseAssetId assetId)
		{
			foreach (Card card in cards)
			{
				if (card.AssetId == assetId)
				{
					return card;
				}
			}
			return null;
		}

		private static Card FindByInstanceId(List<Card> cards, InstanceId instanceId)
		{
			foreach (Card card in cards)
			{
				if (card.InstanceId == instanceId)
				{
					return card;
				}
			}
			return null;
		}

		/// <summary>
		/// A card of the type picked at random (cards kept out of decks only when there is no
		/// other); Invalid when the game has none of that type.
		/// </summary>
		public GameDatabaseAssetId GetRandomCardAssetId(CardType cardType)
		{
			List<GameDatabaseAssetId> deckCards = new List<GameDatabaseAssetId>();
			List<GameDatabaseAssetId> otherCards = new List<GameDatabaseAssetId>();
			foreach (Card card in DeckCardList)
			{
				if (card != null && card.Type == cardType)
				{
					(card.ExcludeFromDeck ? otherCards : deckCards).Add(card.AssetId);
				}
			}

			List<GameDatabaseAssetId> candidates = deckCards.Count > 0 ? deckCards : otherCards;
			return candidates.Count > 0 ? candidates.Random(Game.Instance.GameplayRandom) : GameDatabaseAssetId.Invalid;
		}
		#endregion

		#region Setup
		/// <summary>
		/// Builds every deck: each card of the card list DeckCount times (at least once), shuffled;
		/// a card marked ExcludeFromDeck is made but kept out of the deck. A prologue act's
		/// decks keep the order the act lists them in.
		/// </summary>
		public void SetupDecksAsAuthority()
		{
			Dictionary<CardType, List<CardNetworkInfo>> included = new Dictionary<CardType, List<CardNetworkInfo>>();
			Dictionary<CardType, List<CardNetworkInfo>> excluded = new Dictionary<CardType, List<CardNetworkInfo>>();

			foreach (Card card in DeckCardList)
			{
				if (card == null || card.Type == CardType.Invalid)
				{
					continue;
				}

				if (!included.ContainsKey(card.Type))
				{
					included.Add(card.Type, new List<CardNetworkInfo>());
					excluded.Add(card.Type, new List<CardNetworkInfo>());
				}

				int copies = card.DeckCount > 0 ? card.DeckCount : 1;
				for (int i = 0; i < copies; ++i)
				{
					CardNetworkInfo info = new CardNetworkInfo { Id = card.AssetId, InstanceId = Game.Instance.GenerateInstanceId() };
					(card.ExcludeFromDeck ? excluded : included)[card.Type].Add(info);
				}
			}

			foreach (CardType cardType in System.Enum.GetValues(typeof(CardType)))
			{
				List<CardNetworkInfo> deckCards;
				if (!included.TryGetValue(cardType, out deckCards))
				{
					continue;
				}

				if (!Game.Instance.IsPrologue)
				{
					deckCards.Shuffle(Game.Instance.GameplayRandom);
				}

				NetworkGameEvent<NetworkGameEvents.SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>.SendAsAuthority(cardType, deckCards.ToArray(), excluded[cardType].ToArray());
			}
		}

		private void OnSetupDeck(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, CardNetworkInfo[] deckCards, CardNetworkInfo[] excludedCards)
		{
			Deck deck = new Deck(cardType);
			_decks[cardType] = deck;

			foreach (CardNetworkInfo info in deckCards)
			{
				Card card = CreateCard(info.Id, info.InstanceId, false);
				if (card != null)
				{
					deck.Cards.Add(card);
				}
			}

			if (excludedCards != null)
			{
				foreach (CardNetworkInfo info in excludedCards)
				{
					Card card = CreateCard(info.Id, info.InstanceId, false);
					if (card != null)
					{
						deck.ExcludedCards.Add(card);
					}
				}
			}

			Log.Trace(LogTag.Deck, "DeckManager.OnSetupDeck {0}", deck);
			networkEventProcessedTransaction.AcceptAndComplete();
		}
		#endregion

		#region Drawing and discarding
		/// <summary>
		/// Takes a card off the top of its deck's draw pile (wherever it is in the pile) and sets
		/// it aside for the receiver, who takes it with TakeDrawnCardAsClient. Null when the card
		/// is not in a draw pile (for example when it lies on the discard pile).
		/// </summary>
		public Card DrawCardAsAuthority(InstanceId instanceId, PlayerId playerId = PlayerId.Invalid)
		{
			Card card = GetCardByInstanceId(instanceId);
			Deck deck = card != null ? GetDeck(card.Type) : null;
			if (deck == null || !deck.Cards.Remove(card))
			{
				Log.Trace(LogTag.Deck, "DeckManager.DrawCardAsAuthority - card {0} is not in a draw pile", instanceId);
				return null;
			}

			if (!_drawnCards.Contains(card))
			{
				_drawnCards.Add(card);
			}

			NetworkGameEvent<NetworkGameEvents.DrawCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.SendAsAuthority(card.Type, instanceId, ToNetworkInfo(deck.Cards), playerId);
			return card;
		}

		private void OnDrawCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, InstanceId instanceId, CardNetworkInfo[] deckCards, PlayerId playerId)
		{
			if (!Game.Instance.IsAuthority)
			{
				Card card = GetCardByInstanceId(instanceId);
				Deck deck = GetDeck(cardType);
				if (card != null && deck != null)
				{
					RemoveFromPiles(deck, card);
					if (!_drawnCards.Contains(card))
					{
						_drawnCards.Add(card);
					}
					SetDrawPile(deck, deckCards);
				}
				else
				{
					Log.Error("DeckManager.OnDrawCard - no card {0} in the {1} deck", instanceId, cardType);
				}
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// The card drawn for this peer's receiver, no longer set aside; null when no such card
		/// waits.
		/// </summary>
		public Card TakeDrawnCardAsClient(InstanceId instanceId)
		{
			Card card = FindByInstanceId(_drawnCards, instanceId);
			if (card != null)
			{
				_drawnCards.Remove(card);
			}
			return card;
		}

		/// <summary>
		/// A card that has been used up goes onto its deck's discard pile; a temporary card just
		/// leaves play.
		/// </summary>
		public void GiveDiscardedCard(Card card)
		{
			if (card == null)
			{
				return;
			}

			_drawnCards.Remove(card);
			if (card.IsTemporary)
			{
				return;
			}

			Deck deck = GetDeck(card.Type);
			if (deck == null)
			{
				Log.Warn(LogTag.Deck, "DeckManager.GiveDiscardedCard - no deck for {0}", card);
				return;
			}

			RemoveFromPiles(deck, card);
			deck.DiscardPile.Add(card);
		}

		/// <summary>
		/// The discard pile is shuffled and put under the draw pile.
		/// </summary>
		public void RecycleDiscardPileAsAuthority(CardType cardType)
		{
			Deck deck = GetDeck(cardType);
			if (deck == null)
			{
				return;
			}

			List<Card> discards = new List<Card>(deck.DiscardPile);
			discards.Shuffle(Game.Instance.GameplayRandom);
			deck.DiscardPile.Clear();
			deck.Cards.AddRange(discards);

			Log.Trace(LogTag.Deck, "DeckManager.RecycleDiscardPileAsAuthority {0}", deck);
			NetworkGameEvent<NetworkGameEvents.ShuffleDeck, CardType, CardNetworkInfo[]>.SendAsAuthority(cardType, ToNetworkInfo(deck.Cards));
		}

		private void OnShuffleDeck(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, CardNetworkInfo[] deckCards)
		{
			Deck deck = GetDeck(cardType);
			if (deck != null && !Game.Instance.IsAuthority)
			{
				SetDrawPile(deck, deckCards);
			}

			IMessage<Message.DeckShuffled>.Send(LogTag.Deck);
			networkEventProcessedTransaction.AcceptAndComplete();
		}
		#endregion

		#region Excluded and temporary cards
		/// <summary>
		/// Holds a card back from its deck (for a reward someone may get), wherever it lies in the
		/// deck.
		/// </summary>
		public void ExcludeCardAsAuthority(InstanceId instanceId, PlayerId playerId)
		{
			Card card = GetCardByInstanceId(instanceId);
			Deck deck = card != null ? GetDeck(card.Type) : null;
			if (deck == null)
			{
				Log.Warn(LogTag.Deck, "DeckManager.ExcludeCardAsAuthority - no deck card {0}", instanceId);
				return;
			}

			RemoveFromPiles(deck, card);
			deck.ExcludedCards.Add(card);

			NetworkGameEvent<NetworkGameEvents.ExcludeCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>.SendAsAuthority(card.Type, instanceId, ToNetworkInfo(deck.Cards), playerId);
		}

		private void OnExcludeCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, InstanceId instanceId, CardNetworkInfo[] deckCards, PlayerId playerId)
		{
			if (!Game.Instance.IsAuthority)
			{
				Card card = GetCardByInstanceId(instanceId);
				Deck deck = GetDeck(cardType);
				if (card != null && deck != null)
				{
					RemoveFromPiles(deck, card);
					deck.ExcludedCards.Add(card);
					SetDrawPile(deck, deckCards);
				}
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// A held-back card goes back under its deck's draw pile (on every peer, when the event is
		/// handled).
		/// </summary>
		public void IncludeCardAsAuthority(InstanceId instanceId)
		{
			Card card = GetCardByInstanceId(instanceId);
			if (card == null)
			{
				Log.Warn(LogTag.Deck, "DeckManager.IncludeCardAsAuthority - no card {0}", instanceId);
				return;
			}

			NetworkGameEvent<NetworkGameEvents.IncludeCard, CardType, InstanceId>.SendAsAuthority(card.Type, instanceId);
		}

		private void OnIncludeCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, CardType cardType, InstanceId instanceId)
		{
			Card card = GetCardByInstanceId(instanceId);
			Deck deck = GetDeck(cardType);
			if (card != null && deck != null && deck.ExcludedCards.Remove(card))
			{
				deck.Cards.Add(card);
			}

			networkEventProcessedTransaction.AcceptAndComplete();
		}

		/// <summary>
		/// A held-back card, no longer held back (it goes to whoever earned it); null when the card
		/// is not held back.
		/// </summary>
		public Card TakeExcludedCard(InstanceId instanceId)
		{
			foreach (Deck deck in _decks.Values)
			{
				Card card = FindByInstanceId(deck.ExcludedCards, instanceId);
				if (card != null)
				{
					deck.ExcludedCards.Remove(card);
					return card;
				}
			}
			return null;
		}

		/// <summary>
		/// A card made for the moment (not from a deck); the same instance id always gives the same
		/// card.
		/// </summary>
		public Card CreateTemporaryCard(GameDatabaseAssetId cardAssetId, InstanceId instanceId)
		{
			Card card = GetCardByInstanceId(instanceId);
			if (card != null)
			{
				return card;
			}
			return CreateCard(cardAssetId, instanceId, true);
		}

		/// <summary>
		/// Makes a temporary card now and has every other peer make it too.
		/// </summary>
		public Card CreateTemporaryCardAsAuthority(GameDatabaseAssetId cardAssetId, InstanceId instanceId)
		{
			Card card = CreateTemporaryCard(cardAssetId, instanceId);
			if (card != null)
			{
				NetworkGameEvent<NetworkGameEvents.CreateTemporaryCard, GameDatabaseAssetId, InstanceId>.SendAsAuthority(cardAssetId, instanceId);
			}
			return card;
		}

		private void OnCreateTemporaryCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, GameDatabaseAssetId cardAssetId, InstanceId instanceId)
		{
			CreateTemporaryCard(cardAssetId, instanceId);
			networkEventProcessedTransaction.AcceptAndComplete();
		}
		#endregion

		#region Helpers
		private static void RemoveFromPiles(Deck deck, Card card)
		{
			deck.Cards.Remove(card);
			deck.DiscardPile.Remove(card);
			deck.ExcludedCards.Remove(card);
		}

		/// <summary>
		/// The draw pile becomes the given cards in the given order; a card that was on the
		/// discard pile leaves it.
		/// </summary>
		private void SetDrawPile(Deck deck, CardNetworkInfo[] deckCards)
		{
			if (deckCards == null)
			{
				return;
			}

			deck.Cards.Clear();
			foreach (CardNetworkInfo info in deckCards)
			{
				Card card = GetCardByInstanceId(info.InstanceId) ?? CreateCard(info.Id, info.InstanceId, false);
				if (card != null)
				{
					deck.DiscardPile.Remove(card);
					deck.ExcludedCards.Remove(card);
					deck.Cards.Add(card);
				}
			}
		}

		private static CardNetworkInfo[] ToNetworkInfo(List<Card> cards)
		{
			CardNetworkInfo[] infos = new CardNetworkInfo[cards.Count];
			for (int i = 0; i < cards.Count; ++i)
			{
				infos[i] = new CardNetworkInfo { Id = cards[i].AssetId, InstanceId = cards[i].InstanceId };
			}
			return infos;
		}
		#endregion

		#region ISaveGameData
		public void OnSaveGamePreSerialize()
		{
			_savedCards = new List<SavedCard>();
			foreach (Card card in _cards.Values)
			{
				_savedCards.Add(new SavedCard { AssetId = card.AssetId, InstanceData = card.InstanceData });
			}

			_savedDecks = new List<SavedDeck>();
			foreach (Deck deck in _decks.Values)
			{
				_savedDecks.Add(new SavedDeck
				{
					Type = deck.Type,
					Cards = ToInstanceIds(deck.Cards),
					DiscardPile = ToInstanceIds(deck.DiscardPile),
					ExcludedCards = ToInstanceIds(deck.ExcludedCards),
				});
			}

			_savedDrawnCards = ToInstanceIds(_drawnCards);
		}

		/// <summary>
		/// Every card is made again with its saved state, then the decks are laid out as saved.
		/// </summary>
		public void OnSaveGameDeserialized()
		{
			_cards.Clear();
			_decks.Clear();
			_drawnCards.Clear();

			if (_savedCards != null)
			{
				foreach (SavedCard savedCard in _savedCards)
				{
					Card asset = GetCardAsset(savedCard.AssetId);
					if (asset == null || savedCard.InstanceData == null)
					{
						Log.Error("DeckManager.OnSaveGameDeserialized - no card asset {0}", savedCard.AssetId);
						continue;
					}
					_cards[savedCard.InstanceData.InstanceId] = new Card(asset, savedCard.InstanceData);
				}
			}

			if (_savedDecks != null)
			{
				foreach (SavedDeck savedDeck in _savedDecks)
				{
					Deck deck = new Deck(savedDeck.Type);
					_decks[savedDeck.Type] = deck;
					AddCards(deck.Cards, savedDeck.Cards);
					AddCards(deck.DiscardPile, savedDeck.DiscardPile);
					AddCards(deck.ExcludedCards, savedDeck.ExcludedCards);
				}
			}

			AddCards(_drawnCards, _savedDrawnCards);

			_savedCards = null;
			_savedDecks = null;
			_savedDrawnCards = null;
		}

		private static List<InstanceId> ToInstanceIds(List<Card> cards)
		{
			List<InstanceId> ids = new List<InstanceId>(cards.Count);
			foreach (Card card in cards)
			{
				ids.Add(card.InstanceId);
			}
			return ids;
		}

		private void AddCards(List<Card> cards, List<InstanceId> instanceIds)
		{
			if (instanceIds == null)
			{
				return;
			}
			foreach (InstanceId instanceId in instanceIds)
			{
				Card card = GetCardByInstanceId(instanceId);
				if (card != null)
				{
					cards.Add(card);
				}
			}
		}
		#endregion
	}
}
