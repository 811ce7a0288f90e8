/*
 * Models one participant in a game: it holds the hand of cards, links to the player's Hero, runs
 * that player's turn start and end, and handles drawing, burning, equipping, discarding and
 * playing cards. Nearly every change to the hand or turn is broadcast as one of the nested Message
 * types so other systems can react. Methods named AsAuthority, and BurnCard, send network events,
 * while OnDrawCard and OnBurnCard change the hand locally from an instance id. Setup, or
 * OnSaveGameDeserialized after a load, must run before turn or card methods, since those read Hero
 * and rely on the message handlers registered there. Hero and hand are saved as instance ids and
 * resolved back into objects after load; PlayerConfig and PlayerInfo carry the player's name and
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.Common;
using RaldeRa.ArmelloUnity;
using Newtonsoft.Json;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty are written, so Hero and Cards
    /// are not saved directly and go through the id fields below.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class Player : ITurnTaker, ISaveGameData
    {
        /// <summary>
        /// Rebuilt on every save with each hand card's instance id in hand order; on load each id
        /// is looked up in the deck manager and appended to Cards.
        /// </summary>
        [JsonProperty]
        private List<InstanceId> _serializedCardInstanceIds;
        /// <summary>
        /// Captured from Hero before saving and turned back into the Hero object through the game's
        /// creature lookup after loading.
        /// </summary>
        [JsonProperty]
        private InstanceId _serializedHeroId;

        /// <summary>
        /// Message types other systems subscribe to; the generic arguments after the message type
        /// give the sender and payload sent with it, e.g. AddCardToHand carries the player, the
        /// card, its display state and its source.
        /// </summary>
        public class Message
        {
            public class PlayerGameStateChanged : IMessage<PlayerGameStateChanged, Player, PlayerGameState> { }
            public class StartTurn : IMessage<StartTurn, Player, SimpleTransaction> { }
            public class EndTurn : IMessage<EndTurn, Player> { }
            public class DrawCard : IMessage<DrawCard, Player, Card> { }
            public class AddCardToHand : IMessage<AddCardToHand, Player, Card, CardDisplayState, CardSource> { }
            public class PreBurnCard : IMessage<PreBurnCard, Player, Card> { }
            public class BurnCard : IMessage<BurnCard, Player, Card> { }
            public class DiscardCard : IMessage<DiscardCard, Player, Card> { }
            public class DiscardAllCards : IMessage<DiscardAllCards, Player, int> { }
            public class RemoveCardFromHand : IMessage<RemoveCardFromHand, Player, Card> { }
            public class EquipCard : IMessage<EquipCard, Player, Card> { }
            public class EquipCardFailed : IMessage<EquipCardFailed, Player, Card> { }
            public class PlayCardOnCreature : IMessage<PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction> { }
            public class PlayCardOnCreatureFailed : IMessage<PlayCardOnCreatureFailed, Player, Card, Creature> { }
            public class PlayCardOnTile : IMessage<PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction> { }
            public class PlayCardOnTileFailed : IMessage<PlayCardOnTileFailed, Player, Card, Tile> { }
            public class PlayCardAsPeril : IMessage<PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction> { }
            public class PlayCardAsPerilFailed : IMessage<PlayCardAsPerilFailed, Player, Card, Tile> { }
            public class TakePerilEffect : IMessage<TakePerilEffect, ITurnTaker, Card, Player> { }
            public class CardDrawStarted : IMessage<CardDrawStarted, Player> { }
            public class CardDrawEnded : IMessage<CardDrawEnded, Player> { }
            public class StealCardFromPlayer : IMessage<StealCardFromPlayer, Player, Card, Player> { }
            public class TakeAction : IMessage<TakeAction, Player> { }
        }

        /// <summary>
        /// Creates only the empty hand; Info, PreGameConfig, GameplayRecord and ActivePhases stay
        /// null unless the other constructor or deserialization sets them.
        /// </summary>
        protected Player()
        {
            Cards = new List<Card>();
        }

        /// <summary>
        /// Players take part in both day and night phases. SelfTurnCount starts at zero and
        /// StartTurn increments it first, so during the first turn it reads 1.
        /// </summary>
        protected Player(PlayerType type, PlayerConfig config, AIConfig aiConfig)
            : this()
        {
            ActivePhases = new List<PhaseType>{ PhaseType.Day, PhaseType.Night };
            Info = new PlayerInfo(type, config);
            PreGameConfig = new PreGameConfig(this);
            GameplayRecord = new PlayerGameplayRecord(this);
            SelfTurnCount = 0;
        }

        public abstract void PrepareToTakeAction(Action onComplete);
        public abstract void TakeAction();

        /// <summary>
        /// Hand capacity is the hero's Wits, so a hero with 4 Wits gives 4; it reads Hero and so
        /// only works once Setup or a load has assigned it.
        /// </summary>
        public int CardCapacity { get { return Hero.CreatureStats.Wits; } }

        public List<Card> Cards { get; private set; }

        [JsonProperty]
        public PreGameConfig PreGameConfig { get; private set; }

        private PlayerGameState _playerGameState = PlayerGameState.Play;
        public PlayerGameState PlayerGameState
        {
            get { return _playerGameState; }
            // Broadcasts PlayerGameStateChanged on every assignment, even when the new value
            // equals the old one.
            set
            {
                _playerGameState = value;
                Message.PlayerGameStateChanged.Send(this, _playerGameState, LogTag.Player);
            }
        }

        [JsonProperty]
        public bool CardDrawEnabled = true;

        public Hero Hero { get; private set; }

        public Creature Creature { get { return Hero; } }

        [JsonProperty]
        public PlayerInfo Info { get; private set; }

        [JsonProperty]
        public PlayerGameplayRecord GameplayRecord { get; protected set; }

        public bool ForcedToEndTurn { get; set; }

        /// <summary>
        /// Both contexts are built by Setup and by OnSaveGameDeserialized, from this player and
        /// from its Hero respectively; they are null before either runs.
        /// </summary>
        public Dictionary<string,object> ActiveMoveContext { get; private set; }
        public Dictionary<string, object> PassiveMoveContext { get; private set; }

        public bool HasCards { get { return Cards.Count > 0; } }

        [JsonProperty]
        public int TurnPriority { get; set; }

        /// <summary>
        /// Casts the PlayerId through int, so the turn-taker id has the same numeric value as the
        /// player id.
        /// </summary>
        public TurnTakerId Id { get { return (TurnTakerId)(int)Info.Id; } }

        [JsonProperty]
        public List<PhaseType> ActivePhases { get; private set; }

        private TurnState _turnState;
        public TurnState TurnState
        {
            get { return _turnState; }
            // Every assignment sends TurnTakerChangeTurnState; SetupFromRemotePlayer writes the
            // backing field directly, so copying a remote player's state sends no message.
            set
            {
                _turnState = value;
                TurnManager.Message.TurnTakerChangeTurnState.Send(this, LogTag.Gameplay);
            }
        }

        [JsonProperty]
        public int SelfTurnCount;

        public MovementPlanner MovementPlanner { get; protected set; }
        public bool IgnoreFirstTurn { get { return false; } }
        public bool IncreaseCircadianPeriod { get { return true; } }

        public bool ForcedToChooseRumour { get; private set; }

        /// <summary>
        /// Each transaction is accepted when stored and held open until its matching completion
        /// method completes it and clears the field.
        /// </summary>
        GameFlowTransaction _drawCardsTransaction;
        GameFlowTransaction _forceChooseRumourTransaction;

        protected MessageRegister MessageRegister = new MessageRegister();

        public virtual void Init(AIConfig aiConfig)
        {
            InitMovementPlanner(aiConfig);
        }

        /// <summary>
        /// Registers the death handler and three cost-refresh handlers; stat changes and settlement
        /// capture or release each pass a creature to UpdateCardCost, which only acts when that
        /// creature is this player's Hero.
        /// </summary>
        public virtual void InitMessageRegister()
        {
            MessageRegister.Add<Creature.Message.DeathEnd, Creature, SimpleTransaction>(OnDeathEnd);
			MessageRegister.Add<CreatureStats.Message.ChangeStats, CreatureStatsChange>((statsChange) =>
			{
				UpdateCardCost(statsChange.AffectedCreature);
			});
			MessageRegister.Add<Tile.Message.SettlementCaptured, Tile, SettlementStateData, SettlementOwnerChangeSource, SimpleTransaction>((Tile t, SettlementStateData d, SettlementOwnerChangeSource source, SimpleTransaction trans) =>
			{
				UpdateCardCost(d.Owner);
			});
			MessageRegister.Add<Tile.Message.SettlementReleased, Tile, SettlementStateData, SettlementOwnerChangeSource>((Tile t, SettlementStateData d, SettlementOwnerChangeSource source) =>
			{
				UpdateCardCost(d.Owner);
			});
		}
        protected virtual void InitMovementPlanner(AIConfig aiConfig)
        {
            MovementPlanner = new MovementPlanner(this, aiConfig);
        }

        /// <summary>
        /// Hero is assigned first because the AI config lookup, Init and the move contexts all read
        /// it; the message handlers are registered last.
        /// </summary>
        public virtual void Setup(Hero hero)
        {
            Hero = hero;
            var aiConfig = EngineDataManager.Instance.GetAIConfig(Hero.AssetId);
            Init(aiConfig);
            ActiveMoveContext = ActiveMoveValidator.MakeContext(this);
            PassiveMoveContext = PassiveMoveValidator.MakeContext(Hero);;
            GameplayRecord.Init();			
			InitMessageRegister();
        }

        /// <summary>
        /// Clears handlers, then resets the pre-game config, the movement planner and the hero, and
        /// drops the Hero reference; Cards is left as it is, and anything reading Hero afterwards
        /// needs Setup to run again.
        /// </summary>
        public virtual void Reset()
        {
            ClearMessageRegister();

            PreGameConfig.Reset();

            if (MovementPlanner != null) 
            {
                MovementPlanner.Reset ();
            }

            if (Hero != null) 
            {
                Hero.Reset ();
                Hero = null;
            }
        }

        /// <summary>
        /// Also clears the gameplay record's own registrations, so neither this player nor its
        /// record keeps reacting to messages.
        /// </summary>
        public void ClearMessageRegister()
        {
            MessageRegister.Clear();
            GameplayRecord.ClearMessageRegister();
        }

        /// <summary>
        /// Accepts the transaction and keeps it open; CardDrawStarted then goes out, and the flow
        /// only moves on once DrawCardsFromDecksComplete completes it.
        /// </summary>
        public virtual void DrawCardsFromDecks(GameFlowTransaction drawCardsTransaction)
        {
            _drawCardsTransaction = drawCardsTransaction;
            _drawCardsTransaction.Accept();
            Message.CardDrawStarted.Send(this, LogTag.Player);
        }

        /// <summary>
        /// CardDrawEnded is sent even with no pending transaction; a second call just sends the
        /// message again and completes nothing.
        /// </summary>
        public void DrawCardsFromDecksComplete()
        {
            Message.CardDrawEnded.Send(this, LogTag.Player);

            if (_drawCardsTransaction != null)
            {
                _drawCardsTransaction.Complete();
                _drawCardsTransaction = null;
            }
        }

        /// <summary>
        /// Sets the flag at once; the transaction is optional and, when given, stays accepted until
        /// ForceChooseRumourComplete.
        /// </summary>
        public virtual void ForceChooseRumour(GameFlowTransaction forceChooseRumourTransaction = null)
        {
            ForcedToChooseRumour = true;
            _forceChooseRumourTransaction = forceChooseRumourTransaction;
            if (_forceChooseRumourTransaction != null)
            {
                _forceChooseRumourTransaction.Accept();
            }
        }

        /// <summary>
        /// Attaches a transaction to an already running forced choice without touching the flag; a
        /// transaction stored earlier is replaced without being completed.
        /// </summary>
        public void SetForceChooseRumourCompleteTransaction(GameFlowTransaction forceChooseRumourTransaction)
        {
            _forceChooseRumourTransaction = forceChooseRumourTransaction;
            if (_forceChooseRumourTransaction != null)
            {
                _forceChooseRumourTransaction.Accept();
            }
        }

        /// <summary>
        /// Clears the flag and completes the stored transaction, if any, exactly once.
        /// </summary>
        public void ForceChooseRumourComplete()
        {
            ForcedToChooseRumour = false;
            if (_forceChooseRumourTransaction != null)
            {
                _forceChooseRumourTransaction.Complete();
                _forceChooseRumourTransaction = null;
            }
        }

        /// <summary>
        /// Peeking leaves the card in the deck; DrawCardAsAuthority then draws it by the peeked
        /// instance id.
        /// </summary>
        public void DrawNextCardFromDeckAsAuthority(CardType deckCardType, CardSource cardSource = CardSource.Draw, CardDisplayState displayState = CardDisplayState.Idle)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the authority can draw a card in this fashion.");

            Card nextCard = Game.Instance.DeckManager.PeekNextCardFromDeck(deckCardType);
            DrawCardAsAuthority(nextCard.InstanceId, cardSource, displayState);
        }

        /// <summary>
        /// The deck manager draws the card for this player's id; a null result sends no event,
        /// otherwise the event carries the player id, card id, source and display state, the same
        /// values OnDrawCard receives.
        /// </summary>
        public void DrawCardAsAuthority(InstanceId instanceId, CardSource cardSource, CardDisplayState displayState = CardDisplayState.Idle)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the authority can draw a card in this fashion.");

            var drawnCard = Game.Instance.DeckManager.DrawCardAsAuthority(instanceId, Info.Id);
            if (drawnCard != null)
            {
                NetworkGameEvent<NetworkGameEvents.PlayerDrawCard, PlayerId, InstanceId, CardSource, CardDisplayState>.SendAsAuthority(Info.Id, drawnCard.InstanceId, cardSource, displayState);
            }
        }

        /// <summary>
        /// Takes the card the deck manager holds for this instance id and adds it to the hand;
        /// AddCard ignores a null card.
        /// </summary>
        public void OnDrawCard(InstanceId instanceId, CardDisplayState displayState, CardSource cardSource)
        {
            var drawnCard = Game.Instance.DeckManager.TakeDrawnCardAsClient(instanceId);
            AddCard(drawnCard, cardSource, displayState);
        }

        /// <summary>
        /// An Invalid asset id sends nothing; otherwise a new instance id is generated here and
        /// sent with the event, so every receiver uses that one id.
        /// </summary>
        public void AddTemporaryCardAsAuthority(GameDatabaseAssetId cardAssetId, CardSource cardSource, CardDisplayState displayState = CardDisplayState.Idle)
        {
            Log.Assert(Game.Instance.IsAuthority, "Only the Authority may add a temporary card in this fashion.");

            if (cardAssetId != GameDatabaseAssetId.Invalid)
            {
                NetworkGameEvent<NetworkGameEvents.PlayerDrawTemporaryCard, PlayerId, GameDatabaseAssetId, InstanceId, CardSource, CardDisplayState>.SendAsAuthority(Info.Id, cardAssetId, Game.Instance.GenerateInstanceId(), cardSource, displayState);
            }
        }

        /// <summary>
        /// A null card is ignored. The source is recorded on the card before the message goes out,
        /// and the card's symbol is adjusted to the Hero after it.
        /// </summary>
        public void AddCard(Card newCard, CardSource cardSource, CardDisplayState displayState = CardDisplayState.Idle)
        {
            if (newCard == null)
                return;

            Log.Trace(LogTag.Player, "Adding card to {0}'s hand: {1} (id: {2})", Info.Name, newCard.AssetIdString, newCard.InstanceId);
            newCard.InstanceData.Source = cardSource;
            Cards.Add(newCard);
            Message.AddCardToHand.Send(this, newCard, displayState, cardSource, LogTag.Player);

			newCard.ChangeSymbolTemporarily(Hero);
        }

        /// <summary>
        /// A null sequence is ignored; each card goes through AddCard, so null entries are skipped
        /// and every added card sends its own message.
        /// </summary>
        public void AddCards(IEnumerable<Card> cards, CardSource cardSource, CardDisplayState displayState = CardDisplayState.Idle)
        {
            if (cards == null)
                return;

            foreach (var card in cards)
            {
                AddCard(card, cardSource, displayState);
            }
        }

        /// <summary>
        /// Linear search over the hand; returns the first card with the id, or null when none
        /// matches.
        /// </summary>
        public Card FindCardByInstanceId(InstanceId instanceId)
        {
            foreach (var card in Cards)
            {
                if (card.InstanceId == instanceId)
                    return card;
            }

            return null;
        }

        /// <summary>
        /// The turn timer starts only on the authority when this is the local player. Listeners of
        /// StartTurn may accept the transaction and complete it later; if none accepted it, it is
        /// completed at once. On completion the authority sends the start-turn tile encounter event
        /// with a freshly generated instance id.
        /// </summary>
        public virtual void StartTurn()
        {
            SelfTurnCount++;
            if (Game.Instance.IsAuthority && Equals(Game.Instance.LocalPlayer))
            {
                TimerManager.Instance.StartNewTurnTimer();
            }

            SimpleTransaction stateTransaction = SimpleTransaction.Create(() =>
            {
                if(Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterStartTurn, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId());
                }
            });

            Message.StartTurn.Send(this, stateTransaction, LogTag.Player);
            if(!stateTransaction.Accepted)
            {
                stateTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Resets action points and runs rumour calculation before completing the transaction, all
        /// synchronously, so the caller's end-turn flow continues as soon as this returns.
        /// </summary>
        public virtual void EndTurn(SimpleTransaction completeEndTurnTransaction)
        {
            Hero.CreatureStats.ResetActionPoints();

            Message.EndTurn.Send(this);

            if (Game.Instance.IsAuthority && Equals(Game.Instance.LocalPlayer))
            {
                TimerManager.Instance.EndTurnTimer();
            }

            if (Game.Instance.QuestManager.PlayerShouldCalculateRumours(this))
            {
                Game.Instance.QuestManager.CalculateRumoursForPlayer(this);
            }

            completeEndTurnTransaction.AcceptAndComplete();
        }

		/// <summary>
		/// The encounter result is only logged; the authority always asks for the next action.
		/// </summary>
		public virtual void ProcessTurnStarted(TileEncounterResult encounterResult)
		{
			Log.Trace(LogTag.Gameplay, "Player.ProcessTurnStarted(encounterResult == {0})", encounterResult);
			NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.SendAsAuthority();
		}

        /// <summary>
        /// Asks for another action only while this player is still on turn; otherwise nothing more
        /// is sent.
        /// </summary>
        public virtual void ProcessActionCompleted(TileEncounterResult encounterResult = TileEncounterResult.None)
        {
            Log.Trace(LogTag.Gameplay, "Player.ProcessActionCompleted(encounterResult == {0})", encounterResult);

        	if (TurnState == TurnState.OnTurn)
			{
                NetworkGameEvent<NetworkGameEvents.PrepareToTakeAction>.SendAsAuthority();
			}
        }

        /// <summary>
        /// The transaction is accepted first and completed at the end, even when the player has no
        /// current rumours; when there are some, one is chosen with the shared gameplay random.
        /// </summary>
        protected virtual void ChooseRandomRumour(SimpleTransaction chooseRumourTransaction)
        {
            chooseRumourTransaction.Accept();

            var quest = Game.Instance.QuestManager.GetPlayerQuestData(this).CurrentRumours;
            if(quest != null)
            {
                var rumour = quest.Random(Game.Instance.GameplayRandom);
                Game.Instance.QuestManager.HandleRumourSelected(this, rumour);
            }

            chooseRumourTransaction.Complete();
        }

        /// <summary>
        /// Only reserves a die and sends the event; the card leaves the hand in OnBurnCard.
        /// </summary>
        public void BurnCard(Card card)
        {
			Creature.CurrentDiceRollConfig.ReserveDieForBurning();
            NetworkGameEvent<NetworkGameEvents.PlayerBurnCard, PlayerId, InstanceId>.SendAsAuthority(this.Info.Id, card.InstanceId);
        }

        /// <summary>
        /// PreBurnCard is sent while the card is still in the hand, then it is removed, burned by
        /// the creature, sent to the discard pile and announced. An unknown id logs an error and
        /// changes nothing.
        /// </summary>
        public void OnBurnCard(InstanceId cardInstanceId)
        {
            Card card = FindCardByInstanceId(cardInstanceId);
            if (card != null)
            {
                Message.PreBurnCard.Send(this, card, LogTag.Player);
                Log.Trace(LogTag.Player, "Burning card: {0} (id: {1})", card.AssetIdString, card.InstanceId);
                RemoveCard(card);
                Creature.BurnCard(card);
                Game.Instance.DeckManager.GiveDiscardedCard(card);
                Message.BurnCard.Send(this, card, LogTag.Player);
            }
            else
            {
                Log.Error("Player.OnBurnCard - card for instanceId {0} is null! This is due to a mismatch between clients", cardInstanceId);
            }
        }

        /// <summary>
        /// The card leaves the hand before its cost is paid, and it is not given to the discard
        /// pile because the hero keeps it equipped; slotIndex defaults to -1 and is passed on
        /// unchanged. If paying the cost leaves the hero dead, death starts after the EquipCard
        /// message.
        /// </summary>
        public void EquipCard(Card card, PrecalculatedEffectResult precalculatedResult, int slotIndex = -1)
        {
            Message.TakeAction.Send(this);
            Log.Trace(LogTag.Player, "Equipping card: {0} (id: {1})", card.AssetIdString, card.InstanceId);
            RemoveCard(card);
            var statsPaidInfo = card.Cost.Apply(this, card);
            this.Hero.EquipCard(card, statsPaidInfo, precalculatedResult, slotIndex);
            Message.EquipCard.Send(this, card, LogTag.Player);
            if (this.Hero.CreatureStats.IsDead)
            {
                this.Hero.BeginDeath();
            }
        }

        public void EquipCardFailed(Card card)
        {
            Message.EquipCardFailed.Send(this, card, LogTag.Player);
        }

		/// <summary>
		/// Re-applies the hero-dependent symbol and cost to every card in the hand.
		/// </summary>
		public void UpdateCardData()
		{
			foreach (var card in Cards) 
			{
				card.ChangeSymbolTemporarily(Hero);
				card.UpdateCost(Hero);
			}
		}

		/// <summary>
		/// Changes to any creature other than this player's Hero are ignored.
		/// </summary>
		private void UpdateCardCost(Creature creature)
		{
			if (creature == this.Hero) 
			{
				foreach (var card in Cards) 
				{
					card.UpdateCost(Hero);
				}
			}
		}

        /// <summary>
        /// Removes the card and then sends RemoveCardFromHand; every play, discard, burn and take
        /// path passes through here.
        /// </summary>
        public void RemoveCard(Card card)
        {
            Log.Trace(LogTag.Player, "Removing card from hand {0} (id: {1})", card.AssetIdString, card.InstanceId);
            Log.Assert(Cards.Contains(card));
            Cards.Remove(card);
            Message.RemoveCardFromHand.Send(this, card, LogTag.Player);
        }

        /// <summary>
        /// Unlike TakeCard, the card also goes back to the deck manager's discard pile.
        /// </summary>
        public void DiscardCard(Card card)
        {
            RemoveCard(card);
            Game.Instance.DeckManager.GiveDiscardedCard(card);
            Message.DiscardCard.Send(this, card, LogTag.Player);
        }

        /// <summary>
        /// The count is read first because each DiscardCard shrinks Cards, so index 0 is always the
        /// next card; with 3 cards, three discards run and then DiscardAllCards carries 3, and an
        /// empty hand sends just the message with 0.
        /// </summary>
        public void DiscardAllCards()
        {
            int cardDiscardCount = Cards.Count;
            for (int i = 0; i < cardDiscardCount; i++ )
            {
                DiscardCard(Cards[0]);
            }

            Message.DiscardAllCards.Send(this, cardDiscardCount, LogTag.Player);
        }

        /// <summary>
        /// Removes the card and sends the same DiscardCard message, but does not give the card to
        /// the deck manager, so whoever called this keeps it.
        /// </summary>
        public void TakeCard(Card card)
        {
            RemoveCard(card);
            Message.DiscardCard.Send(this, card, LogTag.Player);
        }

        /// <summary>
        /// Iterates over a copy because TakeCard edits Cards; the returned list holds the cards in
        /// their former hand order.
        /// </summary>
        public List<Card> TakeAllCards()
        {
            var allCards = new List<Card>(Cards);
            foreach (var card in allCards)
            {
                TakeCard(card);
            }

            return allCards;
        }

        public bool HasCard(Card card)
        {
            return Cards.Contains(card);
        }

        /// <summary>
        /// The cost is paid first, so heroAlreadyDead records whether paying killed the hero; the
        /// card goes to the tile as a peril rather than the discard pile, and any death starts
        /// after the peril is placed.
        /// </summary>
        public void PlayCardAsPeril(Card card, Tile targetTile, InstanceId perilInstanceId)
        {
            Message.TakeAction.Send(this);
            Log.Trace(LogTag.Player, "Playing card {0} (id: {1}) as peril to tile {2}", card.AssetIdString, card.InstanceId, targetTile);
            StatChangeInfo statsPaidInfo = card.Cost.Apply(this, card);
            var heroAlreadyDead = Hero.CreatureStats.IsDead;
            RemoveCard(card);
            Message.PlayCardAsPeril.Send(this, card, targetTile, null, LogTag.Player);
            targetTile.AddPeril(card, this, perilInstanceId, statsPaidInfo);
            if (heroAlreadyDead)
            {
                this.Hero.BeginDeath();
            }
        }

        public void PlayCardAsPerilFailed(Card card, Tile tile)
        {
            Message.PlayCardAsPerilFailed.Send(this, card, tile, LogTag.Player);
        }

        /// <summary>
        /// The card is removed and discarded before the target check, so a null creature still
        /// loses the card but pays no cost and sends no message. Death from paying the cost starts
        /// after the effect call, which receives the completion transaction.
        /// </summary>
        public void PlayCardOnCreature(Card card, Creature creature, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
        {
            Message.TakeAction.Send(this);
            Log.Trace(LogTag.Player, "Playing card {0} (id: {1}) on creature {2}", card.AssetIdString, card.InstanceId, creature);
            RemoveCard(card);
            Game.Instance.DeckManager.GiveDiscardedCard(card);
            if (creature != null)
            {
                Message.PlayCardOnCreature.Send(this, card, creature, null, LogTag.Player);
                StatChangeInfo statsPaidInfo = card.Cost.Apply(this, card);
                var heroAlreadyDead = Hero.CreatureStats.IsDead;
                creature.TakeCardEffect(card, this, statsPaidInfo, precalculatedResult, onCompleteTransaction);
                if (heroAlreadyDead)
                {
                    this.Hero.BeginDeath();
                }
            }
        }
        public void PlayCardOnCreatureFailed(Card card, Creature targetCreature)
        {
            Message.PlayCardOnCreatureFailed.Send(this, card, targetCreature, LogTag.Player);
        }

        /// <summary>
        /// Same order as PlayCardOnCreature: a null tile still removes and discards the card with
        /// no cost paid, and death from paying starts after the tile effect.
        /// </summary>
        public void PlayCardOnTile(Card card, Tile tile, PrecalculatedEffectResult precalculatedResult)
        {
            Message.TakeAction.Send(this);
            Log.Trace(LogTag.Player, "Playing card {0} (id: {1}) on tile {2}", card.AssetIdString, card.InstanceId, tile);
            RemoveCard(card);
            Game.Instance.DeckManager.GiveDiscardedCard(card);
            if (tile != null)
            {
                Message.PlayCardOnTile.Send(this, card, tile, null, LogTag.Player);
                StatChangeInfo statsPaidInfo = card.Cost.Apply(this, card);
                var heroAlreadyDead = Hero.CreatureStats.IsDead;
                tile.TileCardEffects.ApplyEffect(card, this, statsPaidInfo, precalculatedResult);
                if (heroAlreadyDead)
                {
                    this.Hero.BeginDeath();
                }
            }
        }
        public void PlayCardOnTileFailed(Card card, Tile tile)
        {
            Message.PlayCardOnTileFailed.Send(this, card, tile, LogTag.Player);
        }

        /// <summary>
        /// The message's sender is the card's player, not this player; the Hero applies the effect
        /// and receives the completion transaction.
        /// </summary>
        public void TakePerilEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, TileEncounter tileEncounter, int failAmount, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
        {
            Log.Trace(LogTag.Player, "Taking peril card effect {0} (id: {1})", card.AssetIdString, card.InstanceId);
            Message.TakePerilEffect.Send(cardPlayer, card, this, LogTag.Player);
            Hero.TakePerilEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction, tileEncounter, failAmount);
        }

        public override string ToString()
        {
            return String.Format("[Player {0} ({1}): Hero={2} State={3}, Type={4}]", Info.Name, Info.Id, Hero, Info.State, Info.Type);
        }

        #region Prestige
        /// <summary>
        /// Players tied at the highest prestige get 0 or 1 added at random (the upper bound 2 is
        /// excluded), so with a highest of 5 a leader sorts as 5 or 6 while a player on 3 stays 3;
        /// ties at the top are broken randomly.
        /// </summary>
        public int GetPrestigeSortKey(int highestPrestige)
        {
            int prestige = Hero.CreatureStats.Prestige;
            return prestige == highestPrestige ? prestige + Game.Instance.GameplayRandom.Next(0, 2) : prestige;
        }
        #endregion

        #region save/load
        /// <summary>
        /// Running Setup on the disconnected player's hero registers handlers and builds contexts
        /// before the copied values are laid over them. The hand is a new list holding the same
        /// card objects, and the turn state goes straight into the field, so no turn-state message
        /// is sent.
        /// </summary>
        public virtual void SetupFromRemotePlayer(Player disconnectedPlayer)
        {
            Log.Trace(LogTag.NetworkGame, "Player.SetupFromRemotePlayer, this == {0} disconnectedPlayer == {1}", this, disconnectedPlayer);
            // Setup our player from the imported data.
            Setup(disconnectedPlayer.Hero);
            TurnPriority = disconnectedPlayer.TurnPriority;
            Cards = new List<Card>(disconnectedPlayer.Cards);
            PreGameConfig = new PreGameConfig(disconnectedPlayer.PreGameConfig);
            Hero.CreatureStats.InitializeStat(CreatureStatsType.ActionPoints, disconnectedPlayer.Hero.CreatureStats.ActionPoints);
            ForcedToEndTurn = disconnectedPlayer.ForcedToEndTurn;
            _turnState = disconnectedPlayer.TurnState;
        }

        /// <summary>
        /// Reacts only to this player's Hero: dying on its own turn clears action points, while
        /// dying on another turn resets them.
        /// </summary>
        private void OnDeathEnd(Creature creature, SimpleTransaction transaction)
        {
            if (Hero == creature)
            {
                if (TurnState == TurnState.OnTurn)
                {
                    Hero.CreatureStats.ClearActionPoints();
                }
                else
                {
                    Hero.CreatureStats.ResetActionPoints (); 
                }
            }
        }
        /// <summary>
        /// Needs Hero to be set; the id list is rebuilt on every save, so cards removed since the
        /// last save are not kept.
        /// </summary>
        public virtual void OnSaveGamePreSerialize()
        {
            _serializedHeroId = Hero.InstanceId;
            _serializedCardInstanceIds = new  List<InstanceId>();
            foreach(var card in Cards)
            {
                _serializedCardInstanceIds.Add(card.InstanceId);
            }
            PreGameConfig.OnSaveGamePreSerialize();
            GameplayRecord.OnSaveGamePreSerialize();
        }

        /// <summary>
        /// Mirrors Setup after resolving the Hero; cards are appended to the existing list, and
        /// when no ids were saved the hand is left as it is. A creature that is not a Hero resolves
        /// to null.
        /// </summary>
        public virtual void OnSaveGameDeserialized()
        {
            Hero = Game.Instance.GetCreatureByInstanceId(_serializedHeroId) as Hero;

            var aiConfig = EngineDataManager.Instance.GetAIConfig(Hero.AssetId);
            Init(aiConfig);

            if (_serializedCardInstanceIds != null) 
            {
                foreach (var serializedCardId in _serializedCardInstanceIds) 
                {
                    Cards.Add (Game.Instance.DeckManager.GetCardByInstanceId (serializedCardId));
                }
            }
            ActiveMoveContext = ActiveMoveValidator.MakeContext(this);
            PassiveMoveContext = PassiveMoveValidator.MakeContext(Hero);;
            GameplayRecord.Init();
            InitMessageRegister();
            PreGameConfig.OnSaveGameDeserialized();
            GameplayRecord.OnSaveGameDeserialized();
        }
        #endregion
    }

    /// <summary>
    /// Plain holder of name and ids, copied into PlayerInfo by its constructor.
    /// </summary>
    [Serializable]
    public class PlayerConfig
    {
        public string Name;
        public PlayerId PlayerId;
        public NetworkPlayerId NetworkPlayerId;

        public PlayerConfig()
        {

        }
        public override string ToString()
        {
            return String.Format("[PlayerConfig: name={0}]", Name);
        }
    }

    /// <summary>
    /// NetworkPlayerId has no JsonProperty, so it is not saved, while the name, id, state and type
    /// are.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerInfo
    {
        private PlayerInfo()
        {
        }

        public PlayerInfo(PlayerType type, PlayerConfig config)
        {
            Name = config.Name;
            Id = config.PlayerId;
            NetworkPlayerId = config.NetworkPlayerId;
            Type = type;
        }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public PlayerId Id { get; set; }

        public NetworkPlayerId NetworkPlayerId { get; set; }
        [JsonProperty]
        public PlayerState State { get; private set; }

        [JsonProperty]
        public PlayerType Type { get; private set; }

        public override string ToString()
        {
            return String.Format("[PlayerInfo: Name={0}, Id={1}, State={2}, Type={3}]", Name, Id, State, Type);
        }
    }
}
