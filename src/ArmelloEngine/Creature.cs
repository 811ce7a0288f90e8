using System.Collections.Generic;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
	/// <summary>
	/// Base of every hero and NPC on the map. Opt-in serialization: only members marked
	/// JsonProperty are saved; object links (equipped cards, loadout items, focus tile, config) are
	/// saved as ids and rebuilt in OnSaveGameDeserialized, and message handlers are registered again
	/// through Init.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public abstract class Creature : Placeable
	{
		/// <summary>
		/// A hero has three item slots (items and treasures) and three follower slots.
		/// </summary>
		private const int EquipSlotCount = 3;

		#region Fields
		/// <summary>
		/// Not saved: a loaded creature is idle.
		/// </summary>
		private CreatureState _creatureState = CreatureState.Idle;
		private CreatureState _stateBeforeTakingDamage = CreatureState.Idle;

		[JsonProperty] private Pos _focusTilePos = Pos.InvalidPos;

		[JsonProperty] private InstanceId[] _serializedItemSlotIds;
		[JsonProperty] private InstanceId[] _serializedFollowerSlotIds;
		[JsonProperty] private List<InstanceId> _serializedUnslottedCardIds;
		[JsonProperty] private List<GameDatabaseAssetId> _serializedLoadoutItemIds;

		/// <summary>
		/// Turn takers that saw this creature through its stealth (a card played onto its tile);
		/// cleared when it moves.
		/// </summary>
		[JsonProperty] private List<TurnTakerId> _revealedTo = new List<TurnTakerId>();

		private EquippableCardEffects _equippableCardEffects;
		private ConsumableCardEffects _consumableCardEffects;
		private LoadoutItemEffects _loadoutItemEffects;

		protected MessageRegister MessageRegister = new MessageRegister();
		#endregion

		#region Constructors
		/// <summary>
		/// Parameterless constructor used when deserializing; it registers nothing.
		/// </summary>
		protected Creature()
		{
		}

		/// <summary>
		/// The status lists come before the stats, because every stat change reads the temporary
		/// changes of the status effects and the Corrupted status.
		/// </summary>
		protected Creature(CreatureConfig creatureConfig, InstanceId instanceId, StatsConfig statsConfig, Pos startPos)
			: base(startPos, instanceId)
		{
			CreatureConfig = creatureConfig;
			AssetId = creatureConfig.AssetId;
			AssetIdString = creatureConfig.AssetIdString;
			LastPos = startPos;

			StatusEffectList = new CreatureStatusEffectList(this);

			// Hero fills Bounty, Evade, Scout, Scarcasting and QuestVision; every creature has the
			// other five.
			SpecialStatuses = new SpecialStatus[(int)SpecialStatusType.Max];
			SpecialStatuses[(int)SpecialStatusType.Stealth] = new Stealth(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Stealth));
			SpecialStatuses[(int)SpecialStatusType.Infected] = new Infected(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Infected));
			SpecialStatuses[(int)SpecialStatusType.Corrupted] = new Corrupted(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Corrupted));
			SpecialStatuses[(int)SpecialStatusType.HigherGround] = new HigherGround(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.HigherGround));
			SpecialStatuses[(int)SpecialStatusType.Poisoned] = new Poisoned(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Poisoned));

			CreatureStats = new CreatureStats(this, statsConfig);

			EquippedItemSlots = new Card[EquipSlotCount];
			EquippedFollowerSlots = new Card[EquipSlotCount];
			EquippedCards = new List<Card>();
			LoadoutItems = new List<LoadoutItem>();

			CreateEffectHandlers();

			ActiveEncounterStates = new List<TileEncounterState>(CalculateInitialActiveEncounterStates());
			PassiveOnTurnEncounterStates = new List<TileEncounterState>(CalculateInitialPassiveOnTurnEncounterStates());
			PassiveOffTurnEncounterStates = new List<TileEncounterState>(CalculateInitialPassiveOffTurnEncounterStates());
			StartTurnEncounterStates = new List<TileEncounterState>(CalculateInitialStartTurnEncounterStates());
			RoutedEncounterStates = new List<TileEncounterState>
			{
				TileEncounterState.Start,
				TileEncounterState.Routed,
				TileEncounterState.Complete
			};
		}

		private void CreateEffectHandlers()
		{
			_equippableCardEffects = new EquippableCardEffects(this);
			_consumableCardEffects = new ConsumableCardEffects(this);
			_loadoutItemEffects = new LoadoutItemEffects(this);
		}
		#endregion

		#region Identity and data
		public abstract CreatureType Type { get; }

		[JsonProperty]
		public GameDatabaseAssetId AssetId { get; private set; }

		[JsonProperty]
		public string AssetIdString { get; private set; }

		/// <summary>
		/// Not saved; looked up again after loading.
		/// </summary>
		public CreatureConfig CreatureConfig { get; private set; }

		[JsonProperty]
		public CreatureStats CreatureStats { get; private set; }

		[JsonProperty]
		public CreatureStatusEffectList StatusEffectList { get; private set; }

		/// <summary>
		/// Every change sends CreatureStateChanged; setting the same state again sends nothing.
		/// </summary>
		public CreatureState CreatureState
		{
			get { return _creatureState; }
			set
			{
				if (_creatureState != value)
				{
					_creatureState = value;
					IMessage<Message.CreatureStateChanged, Creature, CreatureState>.Send(this, value, LogTag.Gameplay);
				}
			}
		}

		public bool IsIdle
		{
			get { return CreatureState == CreatureState.Idle; }
		}

		/// <summary>
		/// Busy while animating or acting, or while a tile encounter of this creature runs.
		/// </summary>
		public bool Busy
		{
			get { return !IsIdle || CurrentTileEncounter != null; }
		}

		/// <summary>
		/// A dead creature can't be targeted.
		/// </summary>
		public virtual bool Interactable
		{
			get { return !CreatureStats.IsDead; }
		}

		public abstract ITurnTaker GetTurnTaker();

		public abstract TurnTakerId TurnTakerId { get; }

		/// <summary>
		/// The name shown to the player, from the creature's asset in the current language.
		/// </summary>
		public string GetLocalizedName()
		{
			CreatureAsset asset = RaldeRa.UnityCommon.GameDatabaseManager.Instance.GetCreatureAsset(AssetId);
			return asset != null ? asset.LocalizedName : AssetIdString;
		}

		public override string ToString()
		{
			return string.Format("[Creature {0} ({1}): Pos={2}]", AssetIdString, InstanceId, MapPos);
		}
		#endregion

		#region Lifecycle
		/// <summary>
		/// Registers the message handlers; called by Setup and again after loading.
		/// </summary>
		public virtual void Init()
		{
			MessageRegister.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseChange);
		}

		/// <summary>
		/// Called once after construction on every client: registers handlers and equips the
		/// starting loadout items. The starting cards are equipped through the authority's
		/// CreatureEquipTemporaryCard events, since their instance ids must match on every client.
		/// </summary>
		public virtual void Setup()
		{
			Init();

			foreach (LoadoutItem loadoutItem in Game.Instance.CreatureManager.GetInitialLoadoutItemsForCreature(this))
			{
				EquipLoadoutItem(loadoutItem);
			}

			if (Game.Instance.IsAuthority)
			{
				foreach (GameDatabaseAssetId cardAssetId in Game.Instance.CreatureManager.GetInitialEquippedCardsForCreature(this))
				{
					Card card = EngineDataManager.Instance.GetCard(cardAssetId);
					if (card == null)
					{
						Log.Warn(LogTag.Gameplay, "Creature.Setup - no card for starting equipment {0} of {1}", cardAssetId, this);
						continue;
					}

					PrecalculatedEffectResult precalculatedResult = _equippableCardEffects.PrecalculateCardEffectResult(card);
					NetworkGameEvent<NetworkGameEvents.CreatureEquipTemporaryCard, InstanceId, GameDatabaseAssetId, PrecalculatedEffectResult, InstanceId>.SendAsAuthority(InstanceId, cardAssetId, precalculatedResult, Game.Instance.GenerateInstanceId());
				}
			}
		}

		/// <summary>
		/// Drops every handler of the creature and its parts; called before the creature is removed.
		/// </summary>
		public virtual void Reset()
		{
			MessageRegister.Clear();
			StatusEffectList.Reset();
			CreatureStats.Reset();
			foreach (SpecialStatus specialStatus in SpecialStatuses)
			{
				if (specialStatus != null)
				{
					specialStatus.Reset();
				}
			}

			_equippableCardEffects.Reset();
			_consumableCardEffects.Reset();
			_loadoutItemEffects.Reset();

			CurrentTileEncounter = null;
			CurrentCombatConfig = null;
			CurrentDiceRollConfig = null;
		}

		/// <summary>
		/// Status effects that depend on the phase are re-evaluated.
		/// </summary>
		protected virtual void OnPhaseChange(PhaseType phaseType)
		{
			UpdateStatusEffect(null);
		}
		#endregion

		#region Movement
		[JsonProperty]
		public Pos LastPos { get; set; }

		/// <summary>
		/// A tile the creature heads for instead of its normal target; null when there is none.
		/// </summary>
		public Tile FocusTile
		{
			get { return _focusTilePos == Pos.InvalidPos ? null : Game.Instance.TileManager.GetTile(_focusTilePos); }
			set { _focusTilePos = value == null ? Pos.InvalidPos : value.MapPos; }
		}

		/// <summary>
		/// The creature is placed on the new tile at once and MoveStart is sent with a move
		/// transaction; when that completes (the visual move is over) EndMove completes
		/// moveCompleteTransaction, which is accepted here.
		/// </summary>
		public void BeginMove(Pos pos, CreatureMoveType moveType, SimpleTransaction moveCompleteTransaction)
		{
			moveCompleteTransaction.Accept();

			LastPos = MapPos;
			MapPos = pos;
			CreatureState = moveType == CreatureMoveType.Teleport ? CreatureState.Teleport : CreatureState.Move;

			SimpleTransaction moveTransaction = SimpleTransaction.Create(() => EndMove(moveCompleteTransaction));
			IMessage<Message.MoveStart, Creature, CreatureMoveType, SimpleTransaction>.Send(this, moveType, moveTransaction, LogTag.Gameplay);

			if (!moveTransaction.Accepted)
			{
				moveTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Sends MoveEnd (special statuses re-evaluate on the new tile), then completes the
		/// transaction accepted by BeginMove.
		/// </summary>
		public virtual void EndMove(SimpleTransaction moveCompleteTransaction)
		{
			_revealedTo.Clear();

			if (CreatureState == CreatureState.Move || CreatureState == CreatureState.Teleport)
			{
				CreatureState = CreatureState.Idle;
			}

			IMessage<Message.MoveEnd, Creature, SimpleTransaction>.Send(this, moveCompleteTransaction, LogTag.Gameplay);

			if (!moveCompleteTransaction.Completed)
			{
				moveCompleteTransaction.Complete();
			}
		}

		/// <summary>
		/// Places the creature without a move or tile encounter (respawn, load).
		/// </summary>
		public void SnapPosition(Pos pos)
		{
			_revealedTo.Clear();
			LastPos = MapPos;
			MapPos = pos;

			SimpleTransaction snapTransaction = SimpleTransaction.Create();
			IMessage<Message.SnapPosition, Creature, SimpleTransaction>.Send(this, snapTransaction, LogTag.Gameplay);

			if (!snapTransaction.Accepted)
			{
				snapTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// The creature retreats toward towardPos with nowhere to go; routedTransaction kills it
		/// when completed. A listener that takes processedTransaction plays the retreat and
		/// completes both; with no listener both complete at once.
		/// </summary>
		public void Routed(Pos towardPos, SimpleTransaction routedTransaction, SimpleTransaction processedTransaction)
		{
			IMessage<Message.Routed, Creature, Pos, SimpleTransaction, SimpleTransaction>.Send(this, towardPos, routedTransaction, processedTransaction, LogTag.Gameplay);

			if (!processedTransaction.Accepted)
			{
				processedTransaction.Accept();
				if (!routedTransaction.Accepted)
				{
					routedTransaction.AcceptAndComplete();
				}
				processedTransaction.Complete();
			}
		}

		/// <summary>
		/// Retreat from the current tile, preferring the tile nearest preferredPos (any free
		/// adjacent tile when preferredPos is invalid).
		/// </summary>
		public virtual Pos GetRetreatPos(Pos preferredPos)
		{
			Tile tile = GetTile();
			if (tile == null)
			{
				return Pos.InvalidPos;
			}

			return GetRetreatPos(tile.AdjacentTiles, preferredPos);
		}

		/// <summary>
		/// Picks from the candidate tiles a free tile that is not forbidden, nearest to
		/// baseDirection; last-resort tile types are used only when nothing else is free. Ties go to
		/// the first candidate. Returns InvalidPos when there is no retreat.
		/// </summary>
		public Pos GetRetreatPos(List<Tile> tiles, Pos baseDirection)
		{
			List<TileType> forbidden = ForbiddenRetreatTileTypes;
			List<TileType> lastResort = LastResortRetreatTileTypes;

			Pos retreatPos = FindRetreatPos(tiles, baseDirection, forbidden, lastResort);
			if (retreatPos == Pos.InvalidPos && lastResort.Count > 0)
			{
				retreatPos = FindRetreatPos(tiles, baseDirection, forbidden, null);
			}

			return retreatPos;
		}

		private Pos FindRetreatPos(List<Tile> tiles, Pos baseDirection, List<TileType> forbidden, List<TileType> excluded)
		{
			Pos bestPos = Pos.InvalidPos;
			int bestDistance = int.MaxValue;

			if (tiles == null)
			{
				return bestPos;
			}

			foreach (Tile tile in tiles)
			{
				if (tile == null || tile.MapPos == MapPos || tile.MapPos == King.KingPos)
				{
					continue;
				}

				if (forbidden.Contains(tile.Type) || (excluded != null && excluded.Contains(tile.Type)))
				{
					continue;
				}

				if (!tile.CanMoveTo || tile.GetCreature() != null)
				{
					continue;
				}

				int distance = baseDirection == Pos.InvalidPos ? 0 : Pos.HexDistance(tile.MapPos, baseDirection);
				if (distance < bestDistance)
				{
					bestDistance = distance;
					bestPos = tile.MapPos;
				}
			}

			return bestPos;
		}

		/// <summary>
		/// Tile types a retreat may use only when no other tile is free.
		/// </summary>
		protected virtual List<TileType> LastResortRetreatTileTypes
		{
			get { return new List<TileType>(); }
		}

		/// <summary>
		/// Tile types a retreat never uses.
		/// </summary>
		protected virtual List<TileType> ForbiddenRetreatTileTypes
		{
			get { return new List<TileType> { TileType.King }; }
		}

		protected Dictionary<string, object> MakeActiveMoveContext(CreatureStats creatureStats)
		{
			var context = new Dictionary<string, object>();
			ActiveMoveValidator.FillContext(context, this, creatureStats, GetTurnTaker());
			return context;
		}
		#endregion

		#region Tile encounters
		public TileEncounter CurrentTileEncounter { get; set; }

		[JsonProperty] public List<TileEncounterState> ActiveEncounterStates { get; private set; }
		[JsonProperty] public List<TileEncounterState> PassiveOnTurnEncounterStates { get; private set; }
		[JsonProperty] public List<TileEncounterState> PassiveOffTurnEncounterStates { get; private set; }
		[JsonProperty] public List<TileEncounterState> StartTurnEncounterStates { get; private set; }
		[JsonProperty] public List<TileEncounterState> RoutedEncounterStates { get; private set; }

		/// <summary>
		/// An NPC's own move: no palace confirmation, king banishing, perils, exploring or quests,
		/// which are hero steps.
		/// </summary>
		protected virtual TileEncounterState[] CalculateInitialActiveEncounterStates()
		{
			return new[]
			{
				TileEncounterState.Start,
				TileEncounterState.ContinueWhenReady,
				TileEncounterState.DeductActionPoints,
				TileEncounterState.PreCombat,
				TileEncounterState.Combat,
				TileEncounterState.MoveOntoTile,
				TileEncounterState.UpdateStatusEffects,
				TileEncounterState.CollectSpiritStone,
				TileEncounterState.HandleTileEffects,
				TileEncounterState.EncounterSettlement,
				TileEncounterState.Complete,
			};
		}

		protected virtual TileEncounterState[] CalculateInitialPassiveOnTurnEncounterStates()
		{
			return new[]
			{
				TileEncounterState.Start,
				TileEncounterState.ContinueWhenReady,
				TileEncounterState.PreCombat,
				TileEncounterState.Combat,
				TileEncounterState.MoveOntoTile,
				TileEncounterState.UpdateStatusEffects,
				TileEncounterState.CollectSpiritStone,
				TileEncounterState.HandleTileEffects,
				TileEncounterState.EncounterSettlement,
				TileEncounterState.Complete,
			};
		}

		/// <summary>
		/// Moved outside its own turn (pushed back): no combat.
		/// </summary>
		protected virtual TileEncounterState[] CalculateInitialPassiveOffTurnEncounterStates()
		{
			return new[]
			{
				TileEncounterState.Start,
				TileEncounterState.ContinueWhenReady,
				TileEncounterState.MoveOntoTile,
				TileEncounterState.UpdateStatusEffects,
				TileEncounterState.CollectSpiritStone,
				TileEncounterState.HandleTileEffects,
				TileEncounterState.EncounterSettlement,
				TileEncounterState.Complete,
			};
		}

		/// <summary>
		/// An NPC's turn start only announces itself; its actions follow through TakeAction. (The
		/// King stands off the map, so no step may need its tile.)
		/// </summary>
		protected virtual TileEncounterState[] CalculateInitialStartTurnEncounterStates()
		{
			return new[]
			{
				TileEncounterState.Start,
				TileEncounterState.Complete,
			};
		}

		/// <summary>
		/// Re-evaluates which status effects are active (after a move or phase change); onComplete
		/// runs once listeners of the change are done, or at once.
		/// </summary>
		public void UpdateStatusEffect(System.Action onComplete)
		{
			SimpleTransaction transaction = SimpleTransaction.Create(onComplete);
			StatusEffectList.UpdateStatuses(transaction);

			if (!transaction.Accepted)
			{
				transaction.AcceptAndComplete();
			}
		}
		#endregion

		#region Settlements and spirit stones
		public virtual bool ShouldUnterroriseSettlements()
		{
			return false;
		}

		public virtual bool ShouldCaptureSettlements()
		{
			return false;
		}

		public virtual bool ShouldTerroriseSettlements()
		{
			return false;
		}

		public virtual bool ShouldCollectSpiritStones()
		{
			return false;
		}

		/// <summary>
		/// Only creatures that terrorise settlements override this.
		/// </summary>
		public virtual SettlementOwnerChangeSource GetTerroriseSource()
		{
			return SettlementOwnerChangeSource.Card;
		}

		/// <summary>
		/// The stone is taken from the tile now; the creature gains it when the transaction
		/// completes (after the collect visuals), so the completion actions already queued by the
		/// caller see the new count. The transaction always completes.
		/// </summary>
		public void CollectSpiritStone(Tile tile, SimpleTransaction completeTransaction)
		{
			CreatureState = CreatureState.CollectingSpiritStone;

			completeTransaction.InsertCompleteAction(() =>
			{
				if (CreatureState == CreatureState.CollectingSpiritStone)
				{
					CreatureState = CreatureState.Idle;
				}

				CreatureStats.ChangeStatRelative(CreatureStatsType.SpiritStones, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.StoneCircle, null, null, true);
			});

			tile.CollectSpiritStone(this, completeTransaction);

			if (!completeTransaction.Accepted)
			{
				completeTransaction.AcceptAndComplete();
			}
		}
		#endregion

		#region Combat
		public CombatConfig CurrentCombatConfig { get; private set; }

		public CombatResult.Result LastCombatResult { get; set; } = CombatResult.Result.None;

		public virtual void BeginCombat(CombatConfig combatConfig)
		{
			CurrentCombatConfig = combatConfig;
			CurrentDiceRollConfig = combatConfig.DiceRollConfig;
			CreatureState = CreatureState.Combat;

			IMessage<Message.CombatBegin, Creature>.Send(this, LogTag.Combat);
		}

		public virtual void EndCombat(CombatResult result)
		{
			CurrentCombatConfig = null;
			CurrentDiceRollConfig = null;
			if (CreatureState == CreatureState.Combat)
			{
				CreatureState = CreatureState.Idle;
			}

			IMessage<Message.CombatEnd, Creature>.Send(this, LogTag.Combat);
		}

		/// <summary>
		/// No CombatEnd is sent: there is no result to read.
		/// </summary>
		public virtual void AbortCombat()
		{
			CurrentCombatConfig = null;
			CurrentDiceRollConfig = null;
			if (CreatureState == CreatureState.Combat || CreatureState == CreatureState.TakingDamage)
			{
				CreatureState = CreatureState.Idle;
			}
		}

		public virtual bool CanAttack(Creature creature)
		{
			return creature != null && IsHostileTo(creature) && creature.Interactable;
		}

		public virtual bool CanBeAmbushed
		{
			get { return false; }
		}

		public virtual bool IsHostileTo(Creature creature)
		{
			return creature != null && creature != this;
		}

		/// <summary>
		/// Fights with Fight unless a status effect picks another stat; returns the effects that
		/// changed it.
		/// </summary>
		public virtual List<StatusEffect> SetCombatStat(Creature opponent)
		{
			CurrentCombatConfig.CombatStat = CreatureStatsType.Fight;
			return StatusEffectList.ChangeCombatStat(this, opponent);
		}

		public void ProcessPostCombatEffects()
		{
			IMessage<Message.ProcessPostCombatEffects, Creature>.Send(this, LogTag.Combat);
		}

		/// <summary>
		/// A bow shot before combat: the target loses 1 Health when the damage transaction
		/// completes (the arrow lands), and onCompleteTransaction completes with the state
		/// transaction (the shot is over).
		/// </summary>
		public void BowStrike(Creature opponent, SimpleTransaction onCompleteTransaction)
		{
			onCompleteTransaction.Accept();

			SimpleTransaction damageTransaction = SimpleTransaction.Create(() =>
			{
				opponent.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -1, CreatureHealthChangeSource.LoadoutItem, CreatureResourceChangeSource.None, CreatureStats, null, true);
			});
			SimpleTransaction stateTransaction = SimpleTransaction.Create(onCompleteTransaction.Complete);

			IMessage<Message.BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction>.Send(this, opponent, stateTransaction, damageTransaction, LogTag.Gameplay);

			if (!damageTransaction.Accepted)
			{
				damageTransaction.AcceptAndComplete();
			}

			if (!stateTransaction.Accepted)
			{
				stateTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// The hit reaction of the presentation; the previous state comes back when it ends.
		/// </summary>
		public void StartTakingDamage()
		{
			if (CreatureState != CreatureState.TakingDamage)
			{
				_stateBeforeTakingDamage = CreatureState;
				CreatureState = CreatureState.TakingDamage;
			}
		}

		public void EndTakingDamage()
		{
			if (CreatureState == CreatureState.TakingDamage)
			{
				CreatureState = _stateBeforeTakingDamage;
			}
		}
		#endregion

		#region Dice
		/// <summary>
		/// The dice of the current combat or peril challenge; null outside them.
		/// </summary>
		public DiceRollConfig CurrentDiceRollConfig { get; private set; }

		/// <summary>
		/// A Wyld always explodes; status effects add exploding symbols and may take them away.
		/// </summary>
		public List<DiceSymbol> GetExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
		{
			List<DiceSymbol> explodes = new List<DiceSymbol> { DiceSymbol.WyldTree };
			foreach (DiceSymbol symbol in StatusEffectList.GetExplodes(phase, context, combatRole))
			{
				if (!explodes.Contains(symbol))
				{
					explodes.Add(symbol);
				}
			}

			foreach (DiceSymbol symbol in StatusEffectList.GetNonExplodes(phase, context, combatRole))
			{
				explodes.Remove(symbol);
			}

			return explodes;
		}

		public List<DiceSymbol> GetLimitedExplodes(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
		{
			return StatusEffectList.GetLimitedExplodes(phase, context, combatRole);
		}

		public List<DiceSymbol> GetLimitedPierces(PhaseType phase, StatusEffectContext context, StatusEffectCombatRole combatRole)
		{
			return StatusEffectList.GetLimitedPierces(phase, context, combatRole);
		}

		/// <summary>
		/// How a symbol resolves for this fighter (a ResolveSymbolDelegate): a Sword hits, a
		/// Shield blocks, the Sun hits by day and the Moon by night, a Wyld hits, and Rot hits only
		/// for a corrupted creature. Own status effects then change the result, and last the
		/// opponent's (a missed die it may steal).
		/// </summary>
		public SymbolResolver.Resolution ResolveSymbol(DiceSymbol symbol, CombatConfig fighter, PhaseType phase, RollResolveType resolveType)
		{
			SymbolResolver.Resolution resolution;
			switch (symbol)
			{
				case DiceSymbol.Sword:
				case DiceSymbol.WyldTree:
					resolution = SymbolResolver.Resolution.Hit;
					break;
				case DiceSymbol.Shield:
					resolution = SymbolResolver.Resolution.Block;
					break;
				case DiceSymbol.Sun:
					resolution = phase == PhaseType.Day ? SymbolResolver.Resolution.Hit : SymbolResolver.Resolution.Miss;
					break;
				case DiceSymbol.Moon:
					resolution = phase == PhaseType.Night ? SymbolResolver.Resolution.Hit : SymbolResolver.Resolution.Miss;
					break;
				case DiceSymbol.Rot:
					resolution = Corrupted.IsActive ? SymbolResolver.Resolution.Hit : SymbolResolver.Resolution.Miss;
					break;
				default:
					resolution = SymbolResolver.Resolution.Miss;
					break;
			}

			StatusEffectList.ChangeSymbolResolution(ref resolution, symbol, resolveType);

			Creature opponent = fighter != null ? fighter.Opponent : null;
			if (opponent != null)
			{
				opponent.StatusEffectList.ChangeOpponentSymbolResolution(ref resolution, symbol, resolveType);
			}

			return resolution;
		}

		/// <summary>
		/// Whether burning a card of this type gives an extra exploding die (a
		/// BonusExplodeDelegate).
		/// </summary>
		public bool ResolveBonusExplode(CardType cardType)
		{
			return StatusEffectList.ResolveBonusExplode(cardType);
		}

		public void RollDiceEarly()
		{
			IMessage<Message.RollDiceEarly, Creature>.Send(this, LogTag.Dice);
		}

		public void RerollDice()
		{
			IMessage<Message.RerollDice, Creature>.Send(this, LogTag.Dice);
		}

		public void StartCardBurning(CardBurnContext cardBurnContext)
		{
			IMessage<Message.StartCardBurning, Creature, CardBurnContext>.Send(this, cardBurnContext, LogTag.Dice);
		}

		public void CompleteCardBurning(CardBurnContext cardBurnContext)
		{
			IMessage<Message.CompleteCardBurning, Creature, CardBurnContext>.Send(this, cardBurnContext, LogTag.Dice);
		}

		/// <summary>
		/// A burned card replaces one of the dice still to roll with its symbol.
		/// </summary>
		public void BurnCard(Card card)
		{
			if (CurrentDiceRollConfig != null)
			{
				CurrentDiceRollConfig.ResolveBurnDie(card);
			}
			else
			{
				Log.Warn(LogTag.Dice, "Creature.BurnCard - {0} burned {1} outside a dice roll", this, card);
			}
		}

		public void BeginPerilChallenge(DiceRollConfig diceRollConfig)
		{
			CurrentDiceRollConfig = diceRollConfig;
			IMessage<Message.PerilChallengeBegin, Creature>.Send(this, LogTag.Peril);
		}

		public void EndPerilChallenge()
		{
			CurrentDiceRollConfig = null;
		}
		#endregion

		#region Death
		/// <summary>
		/// Death effects run first unless the caller runs them itself. A fighter killed by combat
		/// damage is not begun here: the combat's result handling runs the killer effects of every
		/// dead fighter, then the self effects, then begins each death without effects. DeathBegin
		/// carries the transaction whose completion (the death visuals are over) ends the death.
		/// </summary>
		public virtual void BeginDeath(bool processEffects = true, System.Action onComplete = null)
		{
			if (processEffects && onComplete == null && Game.Instance.Combat != null && Game.Instance.Combat.IsInCombat(this))
			{
				Log.Trace(LogTag.Combat, "Creature.BeginDeath - {0} died in combat, the combat result begins the death", this);
				return;
			}

			if (processEffects)
			{
				ProcessKillerDeathEffects();
				ProcessSelfDeathEffects();
			}

			CreatureState = CreatureState.Dying;

			SimpleTransaction deathTransaction = SimpleTransaction.Create(() => EndDeath(onComplete));
			IMessage<Message.DeathBegin, Creature, SimpleTransaction>.Send(this, deathTransaction, LogTag.Gameplay);

			if (!deathTransaction.Accepted)
			{
				deathTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// onComplete runs when the DeathEnd listeners are done.
		/// </summary>
		public virtual void EndDeath(System.Action onComplete = null)
		{
			if (CreatureState == CreatureState.Dying)
			{
				CreatureState = CreatureState.Idle;
			}

			SimpleTransaction deathEndTransaction = SimpleTransaction.Create(onComplete);
			IMessage<Message.DeathEnd, Creature, SimpleTransaction>.Send(this, deathEndTransaction, LogTag.Gameplay);

			if (!deathEndTransaction.Accepted)
			{
				deathEndTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// What the killer gains from this death.
		/// </summary>
		public virtual void ProcessKillerDeathEffects()
		{
		}

		/// <summary>
		/// What this creature loses by dying.
		/// </summary>
		public virtual void ProcessSelfDeathEffects()
		{
		}
		#endregion

		#region Cards and equipment
		/// <summary>
		/// Every equipped card, slotted or not, in equip order.
		/// </summary>
		public List<Card> EquippedCards { get; private set; }

		/// <summary>
		/// Items and treasures share these slots; null is an empty slot.
		/// </summary>
		public Card[] EquippedItemSlots { get; private set; }

		public Card[] EquippedFollowerSlots { get; private set; }

		public List<Card> EquippedItems
		{
			get { return EquippedCards.FindAll(card => card.Type != CardType.Follower); }
		}

		public List<Card> EquippedFollowers
		{
			get { return EquippedCards.FindAll(card => card.Type == CardType.Follower); }
		}

		public int EquippedTreasureCount
		{
			get { return EquippedCards.FindAll(card => card.Type == CardType.Treasure).Count; }
		}

		public bool HasCardEquipped(GameDatabaseAssetId cardAssetId)
		{
			return EquippedCards.Exists(card => card.AssetId == cardAssetId);
		}

		private Card[] GetSlotsFor(Card card)
		{
			return card.Type == CardType.Follower ? EquippedFollowerSlots : EquippedItemSlots;
		}

		/// <summary>
		/// slotIndex -1 takes the first free slot. A card in the chosen slot is discarded first
		/// (equipping over it). When every slot is full and none is chosen (starting equipment of an
		/// NPC), the card is kept without a slot.
		/// </summary>
		public void EquipCard(Card card, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, int slotIndex = -1)
		{
			Card[] slots = GetSlotsFor(card);

			if (slotIndex < 0 || slotIndex >= slots.Length)
			{
				slotIndex = System.Array.IndexOf(slots, null);
			}

			if (slotIndex >= 0)
			{
				Card previousCard = slots[slotIndex];
				if (previousCard != null)
				{
					UnequipCard(previousCard, UnequippedCardDestination.Discarded);
				}

				slots[slotIndex] = card;
			}

			EquippedCards.Add(card);

			_equippableCardEffects.EquipEffect(card, statPaidInfo, precalculatedResult);

			IMessage<Message.EquipCard, Creature, Card, int>.Send(this, card, slotIndex, LogTag.Gameplay);
		}

		/// <summary>
		/// A discarded card goes to its deck's discard pile, unless a status effect lets the owner
		/// keep it, in which case it goes back to the hand. A stolen card is handed on by the
		/// caller.
		/// </summary>
		public void UnequipCard(Card card, UnequippedCardDestination destination)
		{
			int slotIndex = -1;
			Card[] slots = GetSlotsFor(card);
			for (int i = 0; i < slots.Length; i++)
			{
				if (slots[i] == card)
				{
					slots[i] = null;
					slotIndex = i;
					break;
				}
			}

			if (!EquippedCards.Remove(card))
			{
				Log.Warn(LogTag.Gameplay, "Creature.UnequipCard - {0} does not have {1} equipped", this, card);
				return;
			}

			Player player = GetTurnTaker() as Player;
			if (destination == UnequippedCardDestination.Discarded && player != null && StatusEffectList.CanKeepCard(card))
			{
				destination = UnequippedCardDestination.Kept;
			}

			switch (destination)
			{
				case UnequippedCardDestination.Discarded:
					Game.Instance.DeckManager.GiveDiscardedCard(card);
					break;
				case UnequippedCardDestination.Kept:
					player.AddCard(card, CardSource.Unequip, CardDisplayState.Idle);
					break;
			}

			IMessage<Message.UnequipCard, Creature, Card, UnequippedCardDestination, int>.Send(this, card, destination, slotIndex, LogTag.Gameplay);
		}

		/// <summary>
		/// Worked out on the authority, so random card effects resolve the same on every client.
		/// Equipment uses the equip effects, every other card (and any peril) the consumable ones.
		/// </summary>
		public PrecalculatedEffectResult PrecalculateCardEffectResult(Card card, bool isPeril = false)
		{
			if (!isPeril && (card.Action == CardAction.Equip || card.Action == CardAction.Follower))
			{
				return _equippableCardEffects.PrecalculateCardEffectResult(card);
			}

			return _consumableCardEffects.PrecalculateCardEffectResult(card, isPeril);
		}

		/// <summary>
		/// A spell or trickery card played on this creature; onCompleteTransaction is completed
		/// with the result when the effect is over.
		/// </summary>
		public virtual void TakeCardEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction)
		{
			_consumableCardEffects.ApplyEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction);
		}

		/// <summary>
		/// A peril this creature failed to beat by failAmount symbols.
		/// </summary>
		public void TakePerilEffect(Card card, ITurnTaker cardPlayer, StatChangeInfo statPaidInfo, PrecalculatedEffectResult precalculatedResult, SimpleTransaction<CardEffectResult> onCompleteTransaction, TileEncounter tileEncounter, int failAmount)
		{
			_consumableCardEffects.ApplyPerilEffect(card, cardPlayer, statPaidInfo, precalculatedResult, onCompleteTransaction, tileEncounter, failAmount);
		}

		public void AddStatusEffect(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
		{
			StatusEffectList.AddStatus(effectConfig, playedCardData, effectOptionalData);
		}

		public void AddStatusEffect(StatusEffectConfig effectConfig, LoadoutItem loadoutItem)
		{
			StatusEffectList.AddStatus(effectConfig, loadoutItem);
		}
		#endregion

		#region Loadout items
		public List<LoadoutItem> LoadoutItems { get; private set; }

		public LoadoutItem Amulet
		{
			get { return GetFirstLoadoutItem(LoadoutItemType.Amulet); }
		}

		public LoadoutItem Signet
		{
			get { return GetFirstLoadoutItem(LoadoutItemType.Signet); }
		}

		public LoadoutItem GetFirstLoadoutItem(LoadoutItemType loadoutItemType)
		{
			return LoadoutItems.Find(item => item.Type == loadoutItemType);
		}

		/// <summary>
		/// Applies the item's effects; a missing item (none chosen) is skipped.
		/// </summary>
		public void EquipLoadoutItem(LoadoutItem loadoutItem)
		{
			if (loadoutItem == null)
			{
				return;
			}

			LoadoutItems.Add(loadoutItem);
			_loadoutItemEffects.EquipLoadoutItemEffect(loadoutItem);
		}
		#endregion

		#region Special statuses and visibility
		/// <summary>
		/// Indexed by SpecialStatusType; a slot a creature kind does not have is null.
		/// </summary>
		[JsonProperty]
		public SpecialStatus[] SpecialStatuses { get; protected set; }

		public SpecialStatus GetSpecialStatus(SpecialStatusType specialStatusType)
		{
			int index = (int)specialStatusType;
			if (index < 0 || index >= SpecialStatuses.Length)
			{
				return null;
			}

			return SpecialStatuses[index];
		}

		/// <summary>
		/// Whether the creature's status effects grant the status in this phase on this tile.
		/// </summary>
		public bool IsSpecialStatusAvailable(SpecialStatusType specialStatusType, PhaseType phase, Tile tile)
		{
			return StatusEffectList.IsSpecialStatusAvailable(specialStatusType, phase, tile != null ? tile.Type : TileType.None);
		}

		public Stealth Stealth
		{
			get { return (Stealth)SpecialStatuses[(int)SpecialStatusType.Stealth]; }
		}

		public Corrupted Corrupted
		{
			get { return (Corrupted)SpecialStatuses[(int)SpecialStatusType.Corrupted]; }
		}

		public Poisoned Poisoned
		{
			get { return (Poisoned)SpecialStatuses[(int)SpecialStatusType.Poisoned]; }
		}

		public Infected Infected
		{
			get { return (Infected)SpecialStatuses[(int)SpecialStatusType.Infected]; }
		}

		public HigherGround HigherGround
		{
			get { return (HigherGround)SpecialStatuses[(int)SpecialStatusType.HigherGround]; }
		}

		/// <summary>
		/// A stealthed creature is hidden from others unless the viewer has scouted its tile or
		/// the creature itself, or it was revealed to the viewer's turn taker. With
		/// checkCurrentTile the stealth is judged from what its current tile grants in this phase
		/// instead of the active flag (while a move settles).
		/// </summary>
		public bool IsVisibleTo(Creature viewer, bool checkCurrentTile = false)
		{
			if (viewer == null || viewer == this)
			{
				return true;
			}

			PhaseType phase = Game.Instance.TurnManager.CurrentPhase;
			Stealth stealth = Stealth;
			bool stealthed = stealth != null && (checkCurrentTile ? stealth.IsAvailable(phase, GetTile()) : stealth.IsActive);
			if (!stealthed)
			{
				return true;
			}

			if (_revealedTo.Contains(viewer.TurnTakerId))
			{
				return true;
			}

			Scout scout = viewer.GetSpecialStatus(SpecialStatusType.Scout) as Scout;
			if (scout != null && scout.HasScoutedTile(MapPos))
			{
				return true;
			}

			return viewer.StatusEffectList.IsCreatureScouted(this, phase);
		}

		public bool IsVisibleToLocalPlayer(bool checkCurrentTile = false)
		{
			Player localPlayer = Game.Instance.LocalPlayer;
			if (localPlayer == null || localPlayer.Hero == null)
			{
				return true;
			}

			return IsVisibleTo(localPlayer.Hero, checkCurrentTile);
		}

		/// <summary>
		/// The player tried to play a card onto this creature's tile and found it there.
		/// </summary>
		public void AccidentallyRevealedBy(Player player)
		{
			if (!_revealedTo.Contains(player.Id))
			{
				_revealedTo.Add(player.Id);
			}
		}

		/// <summary>
		/// Plays the stealth hero power's reveal; the caller completes the transaction if nobody
		/// takes it.
		/// </summary>
		public void NinjaStealth(SimpleTransaction transaction)
		{
			IMessage<Message.NinjaStealth, Creature, SimpleTransaction>.Send(this, transaction, LogTag.Gameplay);
		}
		#endregion

		#region Save / Load
		public override void OnSaveGamePreSerialize()
		{
			base.OnSaveGamePreSerialize();

			CreatureStats.OnSaveGamePreSerialize();
			StatusEffectList.OnSaveGamePreSerialize();
			foreach (SpecialStatus specialStatus in SpecialStatuses)
			{
				if (specialStatus != null)
				{
					specialStatus.OnSaveGamePreSerialize();
				}
			}

			_serializedItemSlotIds = GetCardIds(EquippedItemSlots);
			_serializedFollowerSlotIds = GetCardIds(EquippedFollowerSlots);
			_serializedUnslottedCardIds = new List<InstanceId>();
			foreach (Card card in EquippedCards)
			{
				if (System.Array.IndexOf(GetSlotsFor(card), card) < 0)
				{
					_serializedUnslottedCardIds.Add(card.InstanceId);
				}
			}

			_serializedLoadoutItemIds = new List<GameDatabaseAssetId>();
			foreach (LoadoutItem loadoutItem in LoadoutItems)
			{
				_serializedLoadoutItemIds.Add(loadoutItem.AssetId);
			}
		}

		/// <summary>
		/// Runs once every creature is back in the creature manager, so links by instance id
		/// resolve.
		/// </summary>
		public override void OnSaveGameDeserialized()
		{
			base.OnSaveGameDeserialized();

			CreatureConfig = LookupCreatureConfig();

			CreatureStats.OnSaveGameDeserialized();
			StatusEffectList.OnSaveGameDeserialized();
			foreach (SpecialStatus specialStatus in SpecialStatuses)
			{
				if (specialStatus != null)
				{
					specialStatus.OnSaveGameDeserialized();
				}
			}

			EquippedCards = new List<Card>();
			EquippedItemSlots = GetCardsByIds(_serializedItemSlotIds);
			EquippedFollowerSlots = GetCardsByIds(_serializedFollowerSlotIds);
			foreach (Card card in EquippedItemSlots)
			{
				if (card != null)
				{
					EquippedCards.Add(card);
				}
			}
			foreach (Card card in EquippedFollowerSlots)
			{
				if (card != null)
				{
					EquippedCards.Add(card);
				}
			}
			if (_serializedUnslottedCardIds != null)
			{
				foreach (InstanceId cardId in _serializedUnslottedCardIds)
				{
					Card card = Game.Instance.DeckManager.GetCardByInstanceId(cardId);
					if (card != null)
					{
						EquippedCards.Add(card);
					}
				}
			}

			// The effects of the loadout items are already in the saved status effects, so the
			// items are only listed again.
			LoadoutItems = new List<LoadoutItem>();
			if (_serializedLoadoutItemIds != null)
			{
				foreach (GameDatabaseAssetId loadoutItemId in _serializedLoadoutItemIds)
				{
					LoadoutItem loadoutItem = EngineDataManager.Instance.GetLoadoutItem(loadoutItemId);
					if (loadoutItem != null)
					{
						LoadoutItems.Add(loadoutItem);
					}
				}
			}

			if (_revealedTo == null)
			{
				_revealedTo = new List<TurnTakerId>();
			}

			CreateEffectHandlers();
			Init();
		}

		/// <summary>
		/// NPCs use the configs the NPC manager built (with the gameplay modifiers applied); a hero,
		/// or an NPC config not found there, comes from the game data.
		/// </summary>
		private CreatureConfig LookupCreatureConfig()
		{
			CreatureConfig creatureConfig = null;
			switch (Type)
			{
				case CreatureType.King:
					creatureConfig = Game.Instance.NPCManager.KingCreatureConfig;
					break;
				case CreatureType.KingsGuard:
					creatureConfig = Game.Instance.NPCManager.KingsGuardCreatureConfig;
					break;
				case CreatureType.Bane:
					creatureConfig = Game.Instance.NPCManager.BaneCreatureConfig;
					break;
			}

			return creatureConfig ?? EngineDataManager.Instance.GetCreatureConfig(AssetId);
		}

		private static InstanceId[] GetCardIds(Card[] cards)
		{
			InstanceId[] ids = new InstanceId[cards.Length];
			for (int i = 0; i < cards.Length; i++)
			{
				ids[i] = cards[i] != null ? cards[i].InstanceId : InstanceId.Invalid;
			}
			return ids;
		}

		private static Card[] GetCardsByIds(InstanceId[] ids)
		{
			Card[] cards = new Card[EquipSlotCount];
			if (ids != null)
			{
				for (int i = 0; i < ids.Length && i < cards.Length; i++)
				{
					if (ids[i] != InstanceId.Invalid)
					{
						cards[i] = Game.Instance.DeckManager.GetCardByInstanceId(ids[i]);
					}
				}
			}
			return cards;
		}
		#endregion

		#region Engine Messages
		public class Message
		{
			public class DeathBegin : IMessage<DeathBegin, Creature, SimpleTransaction> { }
			public class DeathEnd : IMessage<DeathEnd, Creature, SimpleTransaction> { }
			public class EquipCard : IMessage<EquipCard, Creature, Card, int> { }
			public class UnequipCard : IMessage<UnequipCard, Creature, Card, UnequippedCardDestination, int> { }
			public class MoveStart : IMessage<MoveStart, Creature, CreatureMoveType, SimpleTransaction> { }
			public class MoveEnd : IMessage<MoveEnd, Creature, SimpleTransaction> { }
			public class SnapPosition : IMessage<SnapPosition, Creature, SimpleTransaction> { }
			public class CombatBegin : IMessage<CombatBegin, Creature> { }
			public class CombatEnd : IMessage<CombatEnd, Creature> { }
			public class StartCardBurning : IMessage<StartCardBurning, Creature, CardBurnContext> { }
			public class CompleteCardBurning : IMessage<CompleteCardBurning, Creature, CardBurnContext> { }
			public class RollDiceEarly : IMessage<RollDiceEarly, Creature> { }
			public class RerollDice : IMessage<RerollDice, Creature> { }
			public class ProcessPostCombatEffects : IMessage<ProcessPostCombatEffects, Creature> { }
			public class BowStrike : IMessage<BowStrike, Creature, Creature, SimpleTransaction, SimpleTransaction> { }
			public class Routed : IMessage<Routed, Creature, Pos, SimpleTransaction, SimpleTransaction> { }
			public class NinjaStealth : IMessage<NinjaStealth, Creature, SimpleTransaction> { }
			public class PerilChallengeBegin : IMessage<PerilChallengeBegin, Creature> { }
			public class CreatureStateChanged : IMessage<CreatureStateChanged, Creature, CreatureState> { }
		}
		#endregion
	}
}
