using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// A hero exploring a dungeon. Every peer starts the explore from the tile encounter
	/// (Explore); once the presentation is ready the authority draws the outcomes from the explore
	/// tables and sends them (BeginExplore); once they have been shown it works out what the
	/// chosen outcome gives, drawing a card if it gives one, and sends that (ResolveExplore), which
	/// every peer applies before the explore's game flow completes and the encounter goes on.
	///
	/// The outcomes are sent with the chosen one first and the others after it, in the order the
	/// presentation flips back through them; the chosen one comes from the last table used (or is
	/// PresetOutcome, when a scripted act set one).
	/// </summary>
	public class ExploreManager
	{
		public class Message
		{
			public class PrepareToExplore : IMessage<PrepareToExplore, Hero, SimpleTransaction> { }
			public class Begin : IMessage<Begin, Hero, ExploreOutcome[], SimpleTransaction> { }
			public class End : IMessage<End, Hero, ExploreResolution, Card, SimpleTransaction> { }
			public class Abort : IMessage<Abort, Hero> { }
		}

		private static readonly ExploreOutcomeSource[] TableOrder =
		{
			ExploreOutcomeSource.Base, ExploreOutcomeSource.Phase, ExploreOutcomeSource.Amulet,
			ExploreOutcomeSource.Card, ExploreOutcomeSource.HeroPower, ExploreOutcomeSource.Preset
		};

		private GameFlowTransaction _gameFlowTransaction;

		/// <summary>
		/// The outcome the next explore gives, whatever the tables say; None for none. It is used
		/// up by that explore.
		/// </summary>
		public ExploreOutcomeType PresetOutcome { get; set; }

		public ExploreManager()
		{
			PresetOutcome = ExploreOutcomeType.None;
		}

		public void Init()
		{
			NetworkGameEvent<NetworkGameEvents.BeginExplore, InstanceId, Pos, InstanceId, PhaseType, ExploreOutcome[]>.RegisterCallback(OnBeginExplore);
			NetworkGameEvent<NetworkGameEvents.ResolveExplore, InstanceId, Pos, InstanceId, ExploreResolution>.RegisterCallback(OnResolveExplore);
		}

		public void Reset()
		{
			_gameFlowTransaction = null;
			PresetOutcome = ExploreOutcomeType.None;
		}

		/// <summary>
		/// Only a hero on a dungeon explores.
		/// </summary>
		public bool TileIsValidForExplore(Tile tile, PhaseType phase, Hero hero)
		{
			return tile != null && hero != null && tile.Type == TileType.Dungeon && !hero.CreatureStats.IsDead;
		}

		/// <summary>
		/// Starts an explore on every peer. The game flow transaction is completed when the explore
		/// is over; if it is aborted first, the explore is abandoned.
		/// </summary>
		public void Explore(Hero hero, Tile tile, TileEncounter tileEncounter, PhaseType phase, GameFlowTransaction gameFlowTransaction)
		{
			Log.Trace(LogTag.Explore, "ExploreManager.Explore hero:{0} tile:{1} phase:{2}", hero, tile, phase);

			_gameFlowTransaction = gameFlowTransaction;
			gameFlowTransaction.Accept();
			gameFlowTransaction.InsertAbortAction(() =>
			{
				if (_gameFlowTransaction == gameFlowTransaction)
				{
					_gameFlowTransaction = null;
				}
				IMessage<Message.Abort, Hero>.Send(hero, LogTag.Explore);
			});

			SimpleTransaction prepareTransaction = SimpleTransaction.Create(() =>
			{
				if (Game.Instance.IsAuthority && _gameFlowTransaction == gameFlowTransaction && !gameFlowTransaction.Aborted)
				{
					ExploreOutcome[] outcomes = DrawOutcomes(hero, phase);
					NetworkGameEvent<NetworkGameEvents.BeginExplore, InstanceId, Pos, InstanceId, PhaseType, ExploreOutcome[]>.SendAsAuthority(
						hero.InstanceId, tile.MapPos, tileEncounter != null ? tileEncounter.InstanceId : InstanceId.Invalid, phase, outcomes);
				}
			});

			IMessage<Message.PrepareToExplore, Hero, SimpleTransaction>.Send(hero, prepareTransaction, LogTag.Explore);
			if (!prepareTransaction.Accepted)
			{
				prepareTransaction.AcceptAndComplete();
			}
		}

		#region Outcomes (authority)
		/// <summary>
		/// One outcome from each table the hero may use, the chosen one (the last table's, or the
		/// preset one) first.
		/// </summary>
		private ExploreOutcome[] DrawOutcomes(Hero hero, PhaseType phase)
		{
			List<ExploreOutcome> outcomes = new List<ExploreOutcome>();
			List<ExploreTable> tables = Game.Instance.Config.ExploreTableList;
			if (tables != null)
			{
				foreach (ExploreOutcomeSource source in TableOrder)
				{
					foreach (ExploreTable table in tables)
					{
						if (table == null || table.Source != source || !IsTableUsed(table, hero, phase))
						{
							continue;
						}

						List<ExploreOutcomeType> candidates = new List<ExploreOutcomeType>();
						if (table.Outcomes != null)
						{
							foreach (ExploreOutcomeType outcome in table.Outcomes)
							{
								if (IsOutcomeAllowed(outcome))
								{
									candidates.Add(outcome);
								}
							}
						}

						if (candidates.Count > 0)
						{
							outcomes.Add(new ExploreOutcome(candidates.Random(Game.Instance.GameplayRandom), source));
						}
					}
				}
			}

			if (outcomes.Count == 0)
			{
				outcomes.Add(new ExploreOutcome(ExploreOutcomeType.Nothing, ExploreOutcomeSource.Base));
			}
			outcomes.Reverse();

			if (PresetOutcome != ExploreOutcomeType.None)
			{
				outcomes.Insert(0, new ExploreOutcome(PresetOutcome, ExploreOutcomeSource.Preset));
				PresetOutcome = ExploreOutcomeType.None;
			}

			return outcomes.ToArray();
		}

		private static bool IsTableUsed(ExploreTable table, Hero hero, PhaseType phase)
		{
			switch (table.Source)
			{
				case ExploreOutcomeSource.Base:
					return true;
				case ExploreOutcomeSource.Phase:
					return table.Phase == PhaseType.Both || table.Phase == phase;
				default:
					return hero.StatusEffectList.DoesUnlockExploreTable(table.Table.GetHashCode());
			}
		}

		private static bool IsOutcomeAllowed(ExploreOutcomeType outcome)
		{
			if (outcome == ExploreOutcomeType.None)
			{
				return false;
			}

			Game game = Game.Instance;
			if (game.IsPrologue && game.PrologueConfig.DisallowedExploreOutcomes != null)
			{
				return System.Array.IndexOf(game.PrologueConfig.DisallowedExploreOutcomes, outcome) < 0;
			}
			return true;
		}

		/// <summary>
		/// What the chosen outcome gives, from the game's outcome list; an outcome the list leaves
		/// out gives what its name says (small, medium and large amounts being 1, 2 and 3).
		/// </summary>
		private static ExploreResolution CreateResolution(ExploreOutcomeType outcome)
		{
			ExploreResolution resolution = new ExploreResolution { Outcome = outcome };
			List<ExploreOutcomeInfo> infos = Game.Instance.Config.ExploreOutcomeInfoList;
			if (infos != null)
			{
				foreach (ExploreOutcomeInfo info in infos)
				{
					if (info != null && info.Outcome == outcome)
					{
						resolution.ResolutionType = info.ResolutionType;
						resolution.StatType = info.StatType;
						resolution.StatValue = info.StatValue;
						resolution.CardType = info.CardType;
						return resolution;
					}
				}
			}

			switch (outcome)
			{
				case ExploreOutcomeType.Bane:
					resolution.ResolutionType = ExploreResolutionType.Bane;
					break;
				case ExploreOutcomeType.GoldSmall:
				case ExploreOutcomeType.GoldMedium:
				case ExploreOutcomeType.GoldLarge:
					resolution.ResolutionType = ExploreResolutionType.Resource;
					resolution.StatType = CreatureStatsType.Gold;
					resolution.StatValue = 1 + (outcome - ExploreOutcomeType.GoldSmall);
					break;
				case ExploreOutcomeType.MagicSmall:
				case ExploreOutcomeType.MagicMedium:
				case ExploreOutcomeType.MagicLarge:
					resolution.ResolutionType = ExploreResolutionType.Resource;
					resolution.StatType = CreatureStatsType.Magic;
					resolution.StatValue = 1 + (outcome - ExploreOutcomeType.MagicSmall);
					break;
				case ExploreOutcomeType.Treasure:
					resolution.ResolutionType = ExploreResolutionType.Card;
					resolution.CardType = CardType.Treasure;
					break;
				case ExploreOutcomeType.Follower:
					resolution.ResolutionType = ExploreResolutionType.Card;
					resolution.CardType = CardType.Follower;
					break;
				case ExploreOutcomeType.SpiritStone:
					resolution.ResolutionType = ExploreResolutionType.SpiritStone;
					resolution.StatType = CreatureStatsType.SpiritStones;
					resolution.StatValue = 1;
					break;
				case ExploreOutcomeType.Portal:
					resolution.ResolutionType = ExploreResolutionType.Portal;
					break;
				default:
					resolution.ResolutionType = ExploreResolutionType.Nothing;
					break;
			}
			return resolution;
		}

		/// <summary>
		/// The authority settles what the explore gives: a card is drawn now (for the hero's
		/// player), a portal's destination is picked now (another free dungeon).
		/// </summary>
		private void ResolveAsAuthority(Hero hero, Pos pos, InstanceId tileEncounterInstanceId, ExploreOutcome[] outcomes)
		{
			ExploreOutcomeType outcome = outcomes != null && outcomes.Length > 0 ? outcomes[0].Outcome : ExploreOutcomeType.Nothing;
			ExploreResolution resolution = CreateResolution(outcome);

			if (resolution.ResolutionType == ExploreResolutionType.Card)
			{
				CardType cardType = resolution.CardType;
				Card card = DrawCardAsAuthority(hero, cardType);
				if (card != null)
				{
					resolution.CardInstanceId = card.InstanceId;
				}
				else
				{
					Log.Warn(LogTag.Explore, "ExploreManager - no {0} card left to give for {1}", cardType, outcome);
					resolution.ResolutionType = ExploreResolutionType.Nothing;
				}
			}
			else if (resolution.ResolutionType == ExploreResolutionType.Portal)
			{
				List<Tile> dungeons = new List<Tile>();
				foreach (Tile dungeon in Game.Instance.TileManager.TilesByType[TileType.Dungeon])
				{
					if (dungeon.MapPos != pos && dungeon.CanMoveTo && !dungeon.IsOccupied())
					{
						dungeons.Add(dungeon);
					}
				}
				if (dungeons.Count > 0)
				{
					resolution.TargetPos = dungeons.Random(Game.Instance.GameplayRandom).MapPos;
				}
			}

			NetworkGameEvent<NetworkGameEvents.ResolveExplore, InstanceId, Pos, InstanceId, ExploreResolution>.SendAsAuthority(hero.InstanceId, pos, tileEncounterInstanceId, resolution);
		}

		private static Card DrawCardAsAuthority(Hero hero, CardType cardType)
		{
			DeckManager deckManager = Game.Instance.DeckManager;
			Card card = deckManager.PeekNextCardFromDeck(cardType);
			if (card == null)
			{
				deckManager.RecycleDiscardPileAsAuthority(cardType);
				card = deckManager.PeekNextCardFromDeck(cardType);
			}
			if (card == null)
			{
				return null;
			}

			Player player = hero.Player;
			return deckManager.DrawCardAsAuthority(card.InstanceId, player != null ? player.Info.Id : PlayerId.Invalid);
		}
		#endregion

		#region Network game events
		private void OnBeginExplore(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			InstanceId heroInstanceId, Pos pos, InstanceId tileEncounterInstanceId, PhaseType phase, ExploreOutcome[] outcomes)
		{
			Hero hero = Game.Instance.GetCreatureByInstanceId(heroInstanceId) as Hero;
			Log.Trace(LogTag.Explore, "ExploreManager.OnBeginExplore hero:{0} outcomes:{1}", hero, outcomes != null ? outcomes.Length : 0);

			if (hero == null)
			{
				Log.Error("ExploreManager.OnBeginExplore - no hero {0}", heroInstanceId);
				networkEventProcessedTransaction.AcceptAndComplete();
				return;
			}

			if (Game.Instance.IsAuthority)
			{
				networkEventProcessedTransaction.InsertCompleteAction(() => ResolveAsAuthority(hero, pos, tileEncounterInstanceId, outcomes));
			}

			IMessage<Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>.Send(hero, outcomes, networkEventProcessedTransaction, LogTag.Explore);
			if (!networkEventProcessedTransaction.Accepted)
			{
				networkEventProcessedTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Every peer gives the hero what the authority decided, announces the end of the explore,
		/// and once that has been shown completes the explore's game flow.
		/// </summary>
		private void OnResolveExplore(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
			InstanceId heroInstanceId, Pos pos, InstanceId tileEncounterInstanceId, ExploreResolution resolution)
		{
			Hero hero = Game.Instance.GetCreatureByInstanceId(heroInstanceId) as Hero;
			Log.Trace(LogTag.Explore, "ExploreManager.OnResolveExplore hero:{0} {1}", hero, resolution);

			networkEventProcessedTransaction.Accept();
			if (hero == null)
			{
				Log.Error("ExploreManager.OnResolveExplore - no hero {0}", heroInstanceId);
				FinishExplore(null, resolution);
				networkEventProcessedTransaction.Complete();
				return;
			}

			Card card = null;
			SimpleTransaction endTransaction = SimpleTransaction.Create(() =>
			{
				FinishExplore(hero, resolution);
				networkEventProcessedTransaction.Complete();
			});
			SimpleTransaction appliedTransaction = SimpleTransaction.Create(() =>
			{
				IMessage<Message.End, Hero, ExploreResolution, Card, SimpleTransaction>.Send(hero, resolution, card, endTransaction, LogTag.Explore);
				if (!endTransaction.Accepted)
				{
					endTransaction.AcceptAndComplete();
				}
			});

			switch (resolution.ResolutionType)
			{
				case ExploreResolutionType.Resource:
					hero.CreatureStats.ChangeStatRelative(resolution.StatType, resolution.StatValue, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Dungeon);
					break;

				case ExploreResolutionType.Card:
					card = Game.Instance.DeckManager.TakeDrawnCardAsClient(resolution.CardInstanceId);
					if (card != null && hero.Player != null)
					{
						hero.Player.AddCard(card, CardSource.Dungeon, CardDisplayState.CardDrawFocused);
					}
					break;

				case ExploreResolutionType.Bane:
					{
						TileEncounter tileEncounter = Game.Instance.GetActiveTileEncounter(tileEncounterInstanceId);
						if (tileEncounter != null)
						{
							tileEncounter.InsertEncounterState(TileEncounterState.ExploreBaneSpawn);
						}
					}
					break;

				case ExploreResolutionType.SpiritStone:
					{
						Tile tile = Game.Instance.TileManager.GetTile(pos);
						if (tile != null)
						{
							tile.DiscoverSpiritStone(appliedTransaction);
						}
					}
					break;
			}

			if (!appliedTransaction.Accepted)
			{
				appliedTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// The explore's game flow goes on; a portal then takes the hero away (sent by the
		/// authority).
		/// </summary>
		private void FinishExplore(Hero hero, ExploreResolution resolution)
		{
			GameFlowTransaction gameFlowTransaction = _gameFlowTransaction;
			_gameFlowTransaction = null;

			if (gameFlowTransaction != null && !gameFlowTransaction.Aborted && !gameFlowTransaction.Completed)
			{
				gameFlowTransaction.Complete();
			}

			if (hero != null && resolution.ResolutionType == ExploreResolutionType.Portal && resolution.TargetPos != Pos.InvalidPos && Game.Instance.IsAuthority)
			{
				NetworkGameEvents.StartTileEncounterTeleport.SendAsAuthority(Game.Instance.GenerateInstanceId(), hero.InstanceId, resolution.TargetPos);
			}
		}
		#endregion
	}
}
