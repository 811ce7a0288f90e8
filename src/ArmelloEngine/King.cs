using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using MapManager = RaldeRa.ArmelloEngine.MapManager;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	[JsonObject(MemberSerialization.OptIn)]
	public class King : NPC
	{
		#region Constants
		public static readonly Pos KingPos = new Pos(-99, -99);
		#endregion
		#region Config
		public override CreatureType Type { get { return CreatureType.King; } }

		[JsonProperty]
		public sealed override int TurnPriority { get; protected set; }

		public override bool IgnoreFirstTurn { get { return false; } }
		public override bool RemoveOnDeath { get { return false; } }
		#endregion

		[JsonProperty]
		private int _baseRot;
		[JsonProperty]
		private int _rotPerTier;
		[JsonProperty]
		private int _maxTier;
		[JsonProperty]
		private int _bountyGold;
		[JsonProperty]
		private int _bountyPrestige;
		[JsonProperty]
		public bool Declaring = true;

		[JsonProperty]
		public InstanceId SpiritStoneKillerInstanceId = InstanceId.Invalid;

		public int RotTier { get { return CalculateRotTier(); } }
		[JsonProperty]
		public List<TileType> ForbiddenTileTypes { get; private set; }

		public Dictionary<Pos, GameDatabaseAssetId> PresetCardPlayDictionary {get; set;}

		private King() { } // serialization only
		public King(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos pos, PhaseType[] activePhases,
			int maxTier, int rotPerTier, int bountyGold, int bountyPrestige)
			: base(creatureConfig, instanceId, statsConfig, pos, false, activePhases)
		{
			// The rot at construction is the baseline that CalculateRotTier measures from, so the
			// king starts at tier 0 whatever its configured rot.
			_baseRot = CreatureStats.Rot;
			_maxTier = maxTier;
			_rotPerTier = rotPerTier;
			_bountyGold = bountyGold;
			_bountyPrestige = bountyPrestige;
			// A negative priority places the king relative to other creatures in the turn order;
			// it is serialized, so a loaded game keeps the stored value.
			TurnPriority = -10;
			ForbiddenTileTypes = new List<TileType>();

			Spawned = true; // king spawns immediately
		}

		private int CalculateRotTier()
		{
			// Tier counts how many whole or partial steps of _rotPerTier the rot has risen above
			// its starting value, clamped to 0.._maxTier. With _rotPerTier 3, a rise of 1 to 3
			// gives tier 1, 4 to 6 gives tier 2, and zero or a drop gives tier 0.
			int Rot = CreatureStats.Rot - _baseRot;
			int Tier = 0;
			// If _rotPerTier is zero or negative while Rot is positive, this loop never ends.
			while (Rot > 0)
			{
				Rot -= _rotPerTier;
				Tier++;
			}
			return System.Math.Max(0, System.Math.Min(_maxTier, Tier));
		}

		public override bool IsHostileTo(Creature creature)
		{
			if (!base.IsHostileTo(creature)) { return false; }
			return creature is Hero;
		}

		public bool ShouldBanish(Hero hero)
		{
			return hero.CreatureStats.SpiritStones >= Game.Instance.Config.SpiritStonesToBanishKing;
		}

		public void Banish(Hero hero, SimpleTransaction banishTransaction)
		{
			SpiritStoneKillerInstanceId = hero.InstanceId;
			// The health drop runs only when the transaction completes, after the Banish message
			// below has been sent with it; the killer id is recorded first so it is set before
			// that point.
			banishTransaction.InsertCompleteAction(() =>
			{
				// Subtracting the current health brings it to exactly zero whatever its value.
				CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -CreatureStats.Health, CreatureHealthChangeSource.EnvironmentEffect);
			});

			IMessage<Message.Banish, SimpleTransaction>.Send(banishTransaction, LogTag.AI);
			Log.Trace(LogTag.AI, "Banishing king");
		}

		public void RequestApplyBounty(Hero hero, bool isChallenge = false)
		{
			// Do not apply a bounty if hero already has one or is under the effects of bounty immunity buff
			if (!hero.Bounty.IsActive && !hero.StatusEffectList.DoesGrantBountyImmunity())
			{
				hero.Bounty.IsActive = true;
				IMessage<Message.ApplyBounty, Hero>.Send(hero);
			}

			// Checked again after the block above so a challenge flag is only added to a bounty
			// that is active, and is kept once set because of the OR.
			if (hero.Bounty.IsActive)
			{
				hero.Bounty.IsChallengeBounty |= isChallenge;
			}
		}

		public void RequestClaimBounty(Hero bountyHero, Creature killer = null)
		{
			// Each branch sends exactly one bounty message, and the bounty is then cleared, so a
			// second call for the same fall does nothing.
			if (bountyHero.Bounty.IsActive)
			{
				// Only a hero killer receives the bounty rewards; a KingsGuard kill sends
				// JusticeBounty, and any other killer, including null, just clears it.
				if (killer is Hero)
				{
					// Only a hero killer receives the bounty prestige and gold.
					killer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, _bountyPrestige, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Bounty);
					killer.CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, _bountyGold, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Bounty);

					IMessage<Message.ClaimBounty, Hero, Hero>.Send(bountyHero, ( killer as Hero ));
				}
				else if (killer is KingsGuard)
				{
					IMessage<Message.JusticeBounty, Hero>.Send(bountyHero);
				}
				else
				{
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero);
				}

				bountyHero.Bounty.IsActive = false;
			}
		}

		public void RequestClearBounty(Hero bountyHero, Creature killer = null)
		{
			if (bountyHero.Bounty.IsActive)
			{
				// Unlike RequestClaimBounty, a hero killer gets no reward here; the bounty is only
				// cleared.
				if (killer is Hero)
				{
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero);
				}
				else if (killer is KingsGuard)
				{
					IMessage<Message.JusticeBounty, Hero>.Send(bountyHero);
				}
				else
				{
					IMessage<Message.ClearBounty, Hero>.Send(bountyHero);
				}

				bountyHero.Bounty.IsActive = false;
			}
		}

		/// <summary>
		/// Changes add onto the current values, so repeated calls accumulate; nothing stops the
		/// totals going negative.
		/// </summary>
		public void ChangeBountyValue(int bountyGoldChange, int bountyPrestigeChange)
		{
			_bountyGold += bountyGoldChange;
			_bountyPrestige += bountyPrestigeChange;
		}

		public override void EndTurn(SimpleTransaction completeEndTurnTransaction)
		{
			CreatureStats.ResetActionPoints();
			IMessage<Message.EndTurn, SimpleTransaction>.Send(completeEndTurnTransaction, LogTag.AI);
		}

		public override void PrepareToTakeAction(System.Action onComplete)
		{
			onComplete();
		}

		public override void TakeAction()
		{
			// A dead king returns without ending its turn.
			if (CreatureStats.IsDead)
			{
				// Don't need to make the king decide to end their turn.
				return;
			}
			else if (Game.Instance.KingsDecManager.ShouldDeclare && Game.Instance.TurnManager.CurrentPhase == PhaseType.Day)
			{
				NetworkGameEvent<NetworkGameEvents.RemoveLastKingsDeclarationEffect>.SendAsAuthority();
			}
			else
			{
				PrepareToEndTurn();
			}
		}

		public void ProcessRemoveLastKingsDeclarationEffectCompleted()
		{
			// Only the authority moves the declaration on, so the next step is sent once and not
			// by every client.
			if (Game.Instance.IsAuthority)
			{
				NetworkGameEvent<NetworkGameEvents.StartKingsDeclaration>.SendAsAuthority();
			}
		}

		public void ProcessKingsDeclarationCompleted()
		{
			if (Game.Instance.IsAuthority)
			{
				PrepareToEndTurn();
			}
		}

		public override void ProcessActionCompleted(TileEncounterResult encounterResult)
		{
			// Nothing
		}

		public void AddForbiddenTileTypes(List<TileType> tileTypes)
		{
			foreach (var tileType in tileTypes)
			{
				if (!ForbiddenTileTypes.Contains(tileType))
				{
					ForbiddenTileTypes.Add(tileType);
				}
			}

			// Heroes already standing on a newly forbidden type get a bounty at once. The whole
			// argument list is checked, including types that were already forbidden.
			foreach (Player player in Game.Instance.Players)
			{
				if (tileTypes.Contains(player.Hero.GetTile().Type))
				{
					Game.Instance.King.RequestApplyBounty(player.Hero);
				}
			}
		}

		public void RemoveForbiddenTileTypes(List<TileType> tileTypes)
		{
			foreach (var tileType in tileTypes)
			{
				if (ForbiddenTileTypes.Contains(tileType))
				{
					ForbiddenTileTypes.Remove(tileType);
				}
			}
		}

		public void ShufflePlayerHands()
		{
			if (Game.Instance.IsAuthority)
			{
				List<Player> originalList = new List<Player>(Game.Instance.Players);
				List<Player> shuffledList = new List<Player>(originalList);

				// ShuffleNoRepeat with the shared GameplayRandom makes the new order; only the
				// resulting id arrays are sent, so every client applies the same permutation
				// without drawing from its own random source.
				shuffledList.ShuffleNoRepeat(Game.Instance.GameplayRandom);

				PlayerId[] originalOrder = new PlayerId[originalList.Count];
				PlayerId[] shuffledOrder = new PlayerId[originalList.Count];

				for (int playerIndex = 0; playerIndex < originalList.Count; playerIndex++)
				{
					originalOrder[playerIndex] = originalList[playerIndex].Info.Id;
					shuffledOrder[playerIndex] = shuffledList[playerIndex].Info.Id;
				}

				NetworkGameEvent<NetworkGameEvents.KingShufflePlayerHands, PlayerId[], PlayerId[]>.SendAsAuthority(originalOrder, shuffledOrder);
			}
		}

		public void OnShufflePlayerHands(PlayerId[] originalOrder, PlayerId[] shuffledOrder)
		{
			Dictionary<PlayerId, List<Card>> playerHandsTaken = new Dictionary<PlayerId, List<Card>>();
			List<Player> players = new List<Player>(Game.Instance.Players);

			// Every hand is taken before any is handed out, so a player who receives cards never
			// passes on cards they have just been given.
			foreach (Player player in players)
			{
				List<Card> cardsTaken = player.TakeAllCards();
				playerHandsTaken.Add(player.Info.Id, cardsTaken);
			}

			// Pairs are matched by index: the hand taken from originalOrder[i] goes to
			// shuffledOrder[i]. Both arrays must list the same players and have equal length, or
			// the dictionary lookup below throws.
			for (int playerIndex = 0; playerIndex < originalOrder.Length; playerIndex++)
			{
				Player playerToGetCards = Game.Instance.GetPlayer(shuffledOrder[playerIndex]);
				List<Card> cardsToReceive = playerHandsTaken[originalOrder[playerIndex]];
				playerToGetCards.AddCards(cardsToReceive, CardSource.Stolen, CardDisplayState.Idle);
			}
		}

		public void PlaceStartPerils()
		{
			List<CardType> cardTypes = new List<CardType>{CardType.Trickery,CardType.Spell};
			int count = Game.Instance.Config.KingStartGamePerilCount;
			List<KingCardPlayInfo> kingCardPlayInfos = PlanCardPlayFromDecks(cardTypes, count, false);

			foreach (KingCardPlayInfo kingCardPlayInfo in kingCardPlayInfos)
			{
				PlayCard(kingCardPlayInfo);
			}
		}

	    public void PlacePalacePerils()
	    {
	        // Uses the first tile of each palace type; the map must have at least one of each of
	        // the four, or the index throws.
	        Tile nPalaceTile = Game.Instance.TileManager.TilesByType[TileType.KingsPalaceNorth][0];
	        NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(
                new GameDatabaseAssetId( "PPN001" ),
                Game.Instance.GenerateInstanceId(),
                nPalaceTile.MapPos, 
                Game.Instance.GenerateInstanceId() );

	        Tile ePalaceTile = Game.Instance.TileManager.TilesByType[TileType.KingsPalaceEast][0];
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(
                new GameDatabaseAssetId( "PPE001" ),
                Game.Instance.GenerateInstanceId(),
                ePalaceTile.MapPos, 
                Game.Instance.GenerateInstanceId() );

	        Tile sPalaceTile = Game.Instance.TileManager.TilesByType[TileType.KingsPalaceSouth][0];
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(
                new GameDatabaseAssetId( "PPS001" ),
                Game.Instance.GenerateInstanceId(),
                sPalaceTile.MapPos, 
                Game.Instance.GenerateInstanceId() );

	        Tile wPalaceTile = Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0];
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(
                new GameDatabaseAssetId( "PPW001" ),
                Game.Instance.GenerateInstanceId(),
                wPalaceTile.MapPos, 
                Game.Instance.GenerateInstanceId() );
	    }

		public List<KingCardPlayInfo> PlanSpecificCardPlay(List<GameDatabaseAssetId> cardIds, int count, bool allowPlayOnCreature, bool requirePlayOnCreature = false, TileTypeFlags tileTypeFlags = TileTypeFlags.AnyWorldTile)
		{
			List<KingCardPlayInfo> kingCardPlayInfos = new List<KingCardPlayInfo>();

			// initialize to some random quadrant
			int totalCardTypes = cardIds.Count;
			MapManager.Quadrant quadrant = (MapManager.Quadrant)Game.Instance.GameplayRandom.Next(0, 4);

			// we want to add the cards one by one starting with the first card in the deck.  We need some weighting so we
			// add a number of first cards to the list before we start going through all of the other cards.  We do this 
			// so the pile doesn't have most of the first card at the top.
			int totalCardsOfOneType = count / totalCardTypes;
			int totalCardsOfOneTypeReached = 0;

			for (int countIndex = 0; countIndex < count; countIndex++)
			{
				GameDatabaseAssetId cardAssetId;

				if (totalCardsOfOneTypeReached < totalCardsOfOneType)
				{
					// just add a card in order until we hit the weight counter before we move on
					int cardTypeIndex = countIndex % totalCardTypes;
					cardAssetId = cardIds[cardTypeIndex];

					// if we're at the end of the list, then increment the weight counter
					if (cardTypeIndex == (totalCardTypes - 1))
					{
						totalCardsOfOneTypeReached++;
					}
				}
				else // after we've added the first cards comprise of card type according to weight, add fully random cards
				{
					cardAssetId = cardIds.Random(Game.Instance.GameplayRandom);
				}

				// Determine what the tiletype flags were originally so we can compare against any newly generated flags to
				// determine if the normal tile flags search alg was used or if the one with extended search was used
				int numOfTiletypesInTileTypeFlags = tileTypeFlags.NumOfTileTypes();

				Card card = EngineDataManager.Instance.GetCard(cardAssetId);
				MapManager.Quadrant startingQuadrant = quadrant;
				Pos pos;

				// cycle through all quadrants until we find one we like
				do
				{
					// find a valid placement depending on allowPlayOnCreature for this tile else swap with another one in the pile
					pos = FindValidCardPlacement(card, quadrant, allowPlayOnCreature, requirePlayOnCreature, tileTypeFlags);

					// once we're done, move onto the next quadrant
					quadrant = (MapManager.Quadrant)(((int)quadrant + 1) % 4);

					// if an identical card has already been added to a target pos, skip this tile if another one is available
					foreach (KingCardPlayInfo info in kingCardPlayInfos)
					{
						if (pos == info.TargetPos)
						{
							pos = Pos.InvalidPos;
						}
					}

					if (pos != Pos.InvalidPos)
					{
						break;
					}
				}
				while (quadrant != startingQuadrant);

				// We found a place to put the card
				if (pos != Pos.InvalidPos)
				{
					KingCardPlayInfo kingCardPlayInfo = new KingCardPlayInfo()
					{
						TemporaryCardAssetId = cardAssetId,
							TargetPos = pos,
							AllowPlayOnCreature = allowPlayOnCreature,
							RequirePlayOnCreature = requirePlayOnCreature
					};

					// If we needed the extended search to figure out the tile type then spew out our concerns to the logs, this data tells
					// us where in the data we need to shore up the tile flags in the card database
					int numOfTilesInKingCardPlayInfo = kingCardPlayInfo.TargetPos.GetTileType().NumOfTileTypes();
					if (numOfTiletypesInTileTypeFlags != numOfTilesInKingCardPlayInfo)
					{
						Log.Trace(LogTag.CardDB, "{0} TileTypeFlags Was: {1}   TileTypes Was: {2}", cardAssetId, tileTypeFlags.NumOfTileTypes(), kingCardPlayInfo.TargetPos.GetTileType().NumOfTileTypes());
					}

					Log.Trace(LogTag.Deck, "King.PlaySpecificCards adding the following card play configuration: {0}", kingCardPlayInfo);
					kingCardPlayInfos.Add(kingCardPlayInfo);
				}
			}

			return kingCardPlayInfos;
		}

		public List<KingCardPlayInfo> PlanSpecificCardPlayToTiles(List<GameDatabaseAssetId> cardIds, List<Pos> targetTilePositions, bool requirePlayOnPeril = false)
		{
			List<KingCardPlayInfo> kingCardPlayInfos = new List<KingCardPlayInfo>();

			// Stops at the shorter list; unmatched cards or positions are ignored.
			for (int cardIndex = 0; cardIndex < cardIds.Count && cardIndex < targetTilePositions.Count; cardIndex++)
			{
				KingCardPlayInfo kingCardPlayInfo = new KingCardPlayInfo()
				{
					TemporaryCardAssetId = cardIds[cardIndex],
					TargetPos = targetTilePositions[cardIndex],
					AllowPlayOnCreature = true,
					RequirePeril = requirePlayOnPeril
				};

				Log.Trace(LogTag.Deck, "King.PlaySpecificCards adding the following card play configuration: {0}", kingCardPlayInfo);
				kingCardPlayInfos.Add(kingCardPlayInfo);
			}

			return kingCardPlayInfos;
		}

		public List<KingCardPlayInfo> PlanSpecificCardPlayToPalace(List<GameDatabaseAssetId> cardIds, bool allowPlayOnCreature, bool requirePlayOnCreature)
		{
			List<KingCardPlayInfo> kingCardPlayInfos = new List<KingCardPlayInfo>();
			int totalCardTypes = cardIds.Count;

			// we want to add the cards one by one starting with the first card in the deck.  We need some weighting so we
			// add a number of first cards to the list before we start going through all of the other cards.  We do this 
			// so the pile doesn't have most of the first card at the top.

			// Grab the list of palace tiles to place cards on
			List<Tile> palaceTiles = new List<Tile>(Game.Instance.TileManager.GetPalaceTiles(false));
			// Same weighting as PlanSpecificCardPlay, but driven by the number of palace tiles:
			// one card is tried per palace tile, in the order GetPalaceTiles gives.
			int totalCardsOfOneType = palaceTiles.Count / totalCardTypes;
			int totalCardsOfOneTypeReached = 0;

			for (int countIndex = 0; countIndex < palaceTiles.Count; countIndex++)
			{
				GameDatabaseAssetId cardAssetId;

				if (totalCardsOfOneTypeReached < totalCardsOfOneType)
				{
					// just add a card in order until we hit the weight counter before we move on
					int cardTypeIndex = countIndex % totalCardTypes;
					cardAssetId = cardIds[cardTypeIndex];

					// if we're at the end of the list, then increment the weight counter
					if (cardTypeIndex == (totalCardTypes - 1))
					{
						totalCardsOfOneTypeReached++;
					}
				}
				else // after we've added the first cards comprise of card type according to weight, add fully random cards
				{
					cardAssetId = cardIds.Random(Game.Instance.GameplayRandom);
				}

				Card card = EngineDataManager.Instance.GetCard(cardAssetId);
				Pos pos = palaceTiles[countIndex].MapPos;
					
				// A tile that fails validation is skipped, not retried with another card.
				if (IsValidPlacement(pos, card, allowPlayOnCreature, requirePlayOnCreature))
				{
					KingCardPlayInfo kingCardPlayInfo = new KingCardPlayInfo()
					{
						TemporaryCardAssetId = cardAssetId,
						TargetPos = pos,
						AllowPlayOnCreature = allowPlayOnCreature,
						RequirePlayOnCreature = requirePlayOnCreature
					};

					Log.Trace(LogTag.Deck, "King.PlaySpecificCardsToPalace adding the following card play configuration: {0}", kingCardPlayInfo);
					kingCardPlayInfos.Add(kingCardPlayInfo);
				}
			}

			return kingCardPlayInfos;
		}

		public List<KingCardPlayInfo> PlanCardPlayFromDecks(List<CardType> cardTypes, int count, bool allowPlayOnCreature, bool requirePlayOnCreature = false, TileTypeFlags tileTypeFlags = TileTypeFlags.AnyWorldTile)
		{
			List<KingCardPlayInfo> kingCardPlayInfos = new List<KingCardPlayInfo>();

			// If the map contains this dictionary then place end game cards as defined in this dictionary
			if (PresetCardPlayDictionary != null && PresetCardPlayDictionary.Count > 0)
			{
				foreach (var kp in PresetCardPlayDictionary)
				{
					KingCardPlayInfo kingCardPlayInfo = new KingCardPlayInfo()
					{
						TemporaryCardAssetId = kp.Value,
						TargetPos = kp.Key,
						AllowPlayOnCreature = allowPlayOnCreature,
						RequirePlayOnCreature = requirePlayOnCreature
					};

					kingCardPlayInfos.Add(kingCardPlayInfo);
				}
			}
			else
			{
				int totalCardTypes = cardTypes.Count;
				// initialize to some random quadrant
				MapManager.Quadrant quadrant = (MapManager.Quadrant)Game.Instance.GameplayRandom.Next(0, 4);

				// we want to add the cards one by one starting with the first card in the deck.  We need some weighting so we
				// add a number of first cards to the list before we start going through all of the other cards.  We do this 
				// so the pile doesn't have most of the first card at the top.
				int totalCardsOfOneType = count / totalCardTypes;
				int totalCardsOfOneTypeReached = 0;

				for (int countIndex = 0; countIndex < count; countIndex++)
				{
					CardType cardType;

					if (totalCardsOfOneTypeReached < totalCardsOfOneType)
					{
						// just add a card in order until we hit the weight counter before we move on
						int cardTypeIndex = countIndex % totalCardTypes;
						cardType = cardTypes[cardTypeIndex];

						// if we're at the end of the list, then increment the weight counter
						if (cardTypeIndex == (totalCardTypes - 1))
						{
							totalCardsOfOneTypeReached++;
						}
					}
					else // after we've added the first cards comprise of card type according to weight, add fully random cards
					{
						cardType = cardTypes.Random(Game.Instance.GameplayRandom);
					}

					Card card = null;
					Pos pos = Pos.InvalidPos;
					// Candidates come from both the draw pile and the discard pile of that deck,
					// and PlayCard recycles the discard pile if a planned card can't be drawn
					// directly.
					List<Card> cardsInDiscardAndDeck = new List<Card>(Game.Instance.DeckManager.GetDeck(cardType).Cards);
					List<Card> cardsInDiscard = Game.Instance.DeckManager.GetDeck(cardType).DiscardPile;
					cardsInDiscardAndDeck.AddRange(cardsInDiscard);

					// remove all non-peril cards from this list
					cardsInDiscardAndDeck.RemoveAll((card1) => card1.Action != CardAction.Peril);

					// remove the cards that have already been added before because we want random distribution
					foreach (KingCardPlayInfo KingCardPlayInfo in kingCardPlayInfos)
					{
						cardsInDiscardAndDeck.RemoveAll((card1) => card1.InstanceId == KingCardPlayInfo.DeckCardInstanceId);
					}

					// go through each card to find a suitable
					foreach (Card indexCard in cardsInDiscardAndDeck)
					{
						MapManager.Quadrant startingQuadrant = quadrant;
						// cycle through all quadrants until we find one we like
						do
						{
							// find a valid placement depending on allowPlayOnCreature for this tile else swap with another one in the pile
							pos = FindValidCardPlacement(indexCard, quadrant, allowPlayOnCreature, requirePlayOnCreature, tileTypeFlags);

							// once we're done, move onto the next quadrant
							quadrant = (MapManager.Quadrant)(((int)quadrant + 1) % 4);

							// if an identical card has already been added to a target pos, skip this tile if another one is available
							foreach (KingCardPlayInfo info in kingCardPlayInfos)
							{
								if (pos == info.TargetPos)
								{
									pos = Pos.InvalidPos;
								}
							}

							if (pos != Pos.InvalidPos)
							{
								break;
							}
						}
						while (quadrant != startingQuadrant);

						// we found a pos and the card, done
						if (pos != Pos.InvalidPos)
						{
							card = indexCard;
							break;
						}
					}

					// We found a place to put the card
					if (pos != Pos.InvalidPos && card != null)
					{
						KingCardPlayInfo kingCardPlayInfo = new KingCardPlayInfo()
						{
							DeckCardInstanceId = card.InstanceId,
							TargetPos = pos,
							AllowPlayOnCreature = allowPlayOnCreature,
							RequirePlayOnCreature = requirePlayOnCreature
						};

						Log.Trace(LogTag.Deck, "King.PlayCardsFromDecks adding the following card play configuration: {0}", kingCardPlayInfo);
						kingCardPlayInfos.Add(kingCardPlayInfo);
					}
				}
			}
			return kingCardPlayInfos;
		}

		public void PlayCard(KingCardPlayInfo kingCardPlayInfo)
		{
			// A temporary card id takes priority over a deck card id; an entry with neither does
			// nothing.
			if (kingCardPlayInfo.TemporaryCardAssetId != GameDatabaseAssetId.Invalid)
			{
				Card tempCard = EngineDataManager.Instance.GetCard(kingCardPlayInfo.TemporaryCardAssetId);
				Creature targetCreature = Game.Instance.FindFirstPlaceable<Creature>(kingCardPlayInfo.TargetPos);

				// Do a last minute check to make sure the card can be played
				Dictionary<string, object> context = PlaceCardValidator.MakeContext(this, tempCard);
				if (targetCreature != null && !ValidationDelegates.CanBePlayedOnCreature(context, targetCreature))
				{
					targetCreature = null;
				}

				// With RequirePeril the card goes on the tile only if a peril is still there;
				// otherwise nothing happens and nothing is logged.
				if (kingCardPlayInfo.RequirePeril)
				{
					Peril peril = Game.Instance.TileManager.GetPeril(kingCardPlayInfo.TargetPos);
					if (peril != null)
					{
						NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnTile, GameDatabaseAssetId, InstanceId, Pos>.SendAsAuthority(
							tempCard.AssetId, 
							Game.Instance.GenerateInstanceId(),
							kingCardPlayInfo.TargetPos);
					}
				}
				else if (targetCreature == null && !kingCardPlayInfo.RequirePlayOnCreature)
				{
					Log.Trace(LogTag.Deck, "King.PlayCard temporary card as peril: {0}", kingCardPlayInfo);
					NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.SendAsAuthority(
						tempCard.AssetId, 
						Game.Instance.GenerateInstanceId(),
						kingCardPlayInfo.TargetPos, 
						Game.Instance.GenerateInstanceId());
				}
				else if (targetCreature != null && kingCardPlayInfo.AllowPlayOnCreature)
				{
					Log.Trace(LogTag.Deck, "King.PlayCard temporary card on creature: {0}", kingCardPlayInfo);
					PrecalculatedEffectResult effectResult = targetCreature.PrecalculateCardEffectResult(tempCard, false);
					NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnCreature, GameDatabaseAssetId, InstanceId, InstanceId, PrecalculatedEffectResult>.SendAsAuthority(
						tempCard.AssetId, 
						Game.Instance.GenerateInstanceId(),
						targetCreature.InstanceId, 
						effectResult);
				}
				else
				{
					Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", kingCardPlayInfo, Creature);
				}
			}
			else if (kingCardPlayInfo.DeckCardInstanceId != InstanceId.Invalid)
			{
				Creature targetCreature = Game.Instance.FindFirstPlaceable<Creature>(kingCardPlayInfo.TargetPos);

				// Do a last minute check to make sure the card can be played
				Card deckCard = Game.Instance.DeckManager.GetCardByInstanceId(kingCardPlayInfo.DeckCardInstanceId);
				Dictionary<string, object> context = PlaceCardValidator.MakeContext(this, deckCard);
				if (targetCreature != null && !ValidationDelegates.CanBePlayedOnCreature(context, targetCreature))
				{
					targetCreature = null;
				}
				if ((targetCreature == null && !kingCardPlayInfo.RequirePlayOnCreature) ||
				    (targetCreature != null && kingCardPlayInfo.AllowPlayOnCreature))
				{
					Card card = Game.Instance.DeckManager.DrawCardAsAuthority(deckCard.InstanceId);

					// If the card wasn't drawn, try recycling the deck
					if (card == null)
					{
						Log.Trace(LogTag.Deck, "King.PlayCard recycling discard pile for: {0}", kingCardPlayInfo);
						Game.Instance.DeckManager.RecycleDiscardPileAsAuthority(deckCard.Type);
						card = Game.Instance.DeckManager.DrawCardAsAuthority(deckCard.InstanceId);
					}

					if (card != null)
					{
						if (targetCreature != null)
						{
							PrecalculatedEffectResult effectResult = targetCreature.PrecalculateCardEffectResult(card, false);
							NetworkGameEvent<NetworkGameEvents.KingPlayCardOnCreature, InstanceId, InstanceId, PrecalculatedEffectResult>.SendAsAuthority(card.InstanceId, targetCreature.InstanceId, effectResult);
						}
						else
						{
							NetworkGameEvent<NetworkGameEvents.KingPlayPeril, InstanceId, Pos, InstanceId>.SendAsAuthority(card.InstanceId, kingCardPlayInfo.TargetPos, Game.Instance.GenerateInstanceId());
						}
					}
					else
					{
						Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", kingCardPlayInfo, Creature);
					}
				}
				else
				{
					Log.Warn("King could no longer execute this card play: {0} - targetCreature == {1}", kingCardPlayInfo, Creature);
				}
			}
		}

		private Pos FindValidCardPlacement(Card card, MapManager.Quadrant quadrant, bool allowPlayOnCreature, bool requirePlayOnCreature, TileTypeFlags tileTypeFlags)
		{
			Dictionary<string, object> context = PlaceCardValidator.MakeContext(this, card);

			// look in the given quadrant
			List<Pos> quadrantNWSESearch = new List<Pos>(Game.Instance.MapManager.GetQuadrant(quadrant));
			List<Pos> quadrantSearch = new List<Pos>();

			// Find if there is a tile within the correct tile type.  This is a flag the client can provide
			// to specifiy the desired tiletype for the card.
			// i,e kraken always has to pop up on water tiles.
			foreach (Pos mapPos in quadrantNWSESearch)
			{
				TileType tileType = Game.Instance.TileManager.GetTile(mapPos).Type;
				if (TileManager.TileTypeMatchesTileFlags(tileType, tileTypeFlags))
				{
					quadrantSearch.Add(mapPos);
				}
			}

			// find all the tiles within this quadrant
			quadrantSearch.Shuffle(Game.Instance.GameplayRandom);

			// Search all the tiles until we find a tile that will match the requirements
			context["Card"] = card;
			foreach (Pos pos in quadrantSearch)
			{
				if (IsValidPlacement(pos, card, allowPlayOnCreature, requirePlayOnCreature))
				{
					return pos;
				}
			}

			return Pos.InvalidPos;
		}

		private bool IsValidPlacement(Pos pos, Card card, bool allowPlayOnCreature, bool requirePlayOnCreature)
		{
			Dictionary<string, object> context = PlaceCardValidator.MakeContext(this, card);
			
			// We can't play these on the king's spawn.
			bool valid = true;

			// Tiles at KingPos are never valid, and an invalid position is rejected before any map
			// lookup.
			if (pos == Pos.InvalidPos || pos == KingPos)
			{
				valid = false;
			}
			else
			{
				Creature creature = Game.Instance.FindFirstPlaceable<Creature>(pos);

				// When a creature is required only the creature check applies; tile type and
				// existing perils aren't checked on that path.
				if (requirePlayOnCreature)
				{
					if (!ValidationDelegates.CanBePlayedOnCreature(context, creature))
					{
						valid = false;
					}
				}
				else if (!ValidationDelegates.IsValidTileType(pos, context))
				{
					valid = false;
				}
				else if (Game.Instance.TileManager.HasPeril(pos))	// If we found this tile with the correct tiletype in our tileTypeFlags but it has a peril already 
				{													// on it, skip this tile.
					valid = false;
				}
				else if (!allowPlayOnCreature && creature != null && ValidationDelegates.CanBePlayedOnCreature(context, creature))
				{
					valid = false;
				}
			}
			
			return valid;
		}

		public override string ToString()
		{
			return string.Format("[King ({0}): Pos={1}]", InstanceId, MapPos);
		}

		#region Messages
		public class Message
		{
			public class EndTurn : IMessage<EndTurn, SimpleTransaction>
			{

			}

			public class ApplyBounty : IMessage<ApplyBounty, Hero>
			{

			}

			public class ClearBounty : IMessage<ClearBounty, Hero>
			{

			}

			public class ClaimBounty : IMessage<ClaimBounty, Hero, Hero>
			{

			}

			public class JusticeBounty : IMessage<JusticeBounty, Hero>
			{

			}

			public class Banish : IMessage<Banish, SimpleTransaction>
			{

			}
		}
		#endregion
	}
}
