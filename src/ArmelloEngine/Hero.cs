/*
 * Hero creature bound to a player's turn taker by id, with a home castle tile, a palace quest tile
 * and five special status slots created in the constructor. Init subscribes the hero to night and
 * day phase messages: at night its magic is set equal to its spirit, and at dawn it gains gold
 * from the settlements it owns. Overrides of the death, combat, move and phase hooks add hero
 * rules: bounty and prestige changes on death, Evade switching defence to Wits, and palace entry
 * and exit messages. Card data is refreshed after combat, moves and phase changes. Save loading
 * reloads the config and sends dead heroes back to their castle.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
  /// <summary>
  /// With OptIn, Json.NET writes only members marked JsonProperty: the turn taker id, CastlePos and
  /// PalaceQuestPos. HeroConfig is not saved, which is why OnSaveGameDeserialized looks it up
  /// again.
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  public class Hero : Creature
  {
    [JsonProperty]
    private TurnTakerId _turnTakerId;

    private Hero()
    {
    }

    /// <summary>
    /// The base constructor receives the hero's StatsConfig and places the hero on the castle tile.
    /// Only the turn taker's id is kept, so GetTurnTaker looks the turn taker up again on every
    /// call.
    /// </summary>
    public Hero(CreatureConfig creatureConfig, InstanceId instanceId, Pos castleStartPos, Pos palaceQuestPos, ITurnTaker turnTaker, HeroConfig heroConfig)
      : base(creatureConfig, instanceId, heroConfig.StatsConfig, castleStartPos)
    {
      CreatureStats.SetHeroStats(heroConfig);
      _turnTakerId = turnTaker.Id;
      CastlePos = castleStartPos;
      PalaceQuestPos = palaceQuestPos;
      HeroConfig = heroConfig;

      // Each slot is indexed by its SpecialStatusType value, and the typed properties below cast
      // the same slots back. The index used here and the cast target there must stay paired.
      SpecialStatuses[(int)SpecialStatusType.Bounty] = new Bounty(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Bounty));
      SpecialStatuses[(int)SpecialStatusType.Evade] = new Evade(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Evade));
      SpecialStatuses[(int)SpecialStatusType.Scout] = new Scout(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Scout));
      SpecialStatuses[(int)SpecialStatusType.Scarcasting] = new Scarcasting(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.Scarcasting));
      SpecialStatuses[(int)SpecialStatusType.QuestVision] = new QuestVision(this, EngineDataManager.Instance.GetSpecialStatusConfig(SpecialStatusType.QuestVision));
    }

    public override CreatureType Type
    {
      get
      {
        return CreatureType.Hero;
      }
    }

    /// <summary>
    /// Resolved through Game.Instance on every call, using the id stored in the constructor or
    /// restored from the save.
    /// </summary>
    public override ITurnTaker GetTurnTaker()
    {
      return Game.Instance.GetTurnTaker(_turnTakerId);
    }

    public override TurnTakerId TurnTakerId
    {
      get
      {
        return (_turnTakerId);
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException if the turn taker is not a Player.
    /// </summary>
    public Player Player
    {
      get
      {
        return (Player)GetTurnTaker();
      }
    }

    public HeroConfig HeroConfig
    {
      get; private set;
    }

    [JsonProperty]
    public Pos CastlePos { get; private set; }

    [JsonProperty]
    public Pos PalaceQuestPos { get; private set; }

    public GameDatabaseAssetId ClanAssetId
    {
      get
      {
        return HeroConfig.ClanAssetId;
      }
    }

    /// <summary>
    /// The hero counts as in its castle only while MapPos equals CastlePos exactly.
    /// </summary>
    public bool InCastle
    {
      get
      {
        return MapPos == CastlePos;
      }
    }

    public override bool CanBeAmbushed
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// These three properties each return the item of one LoadoutItemType through
    /// GetFirstLoadoutItem.
    /// </summary>
    public LoadoutItem DayNightBonus
    {
      get
      {
        return GetFirstLoadoutItem(LoadoutItemType.DayNightBonus);
      }
    }

    public LoadoutItem TrickeryDiscount
    {
      get
      {
        return GetFirstLoadoutItem(LoadoutItemType.TrickeryDiscount);
      }
    }

    public LoadoutItem HeroPower
    {
      get
      {
        return GetFirstLoadoutItem(LoadoutItemType.HeroPower);
      }
    }

    public Bounty Bounty
    {
      get
      {
        return (Bounty)SpecialStatuses[(int)SpecialStatusType.Bounty];
      }
    }

    public Evade Evade
    {
      get
      {
        return (Evade)SpecialStatuses[(int)SpecialStatusType.Evade];
      }
    }

    public Scout Scout
    {
      get
      {
        return (Scout)SpecialStatuses[(int)SpecialStatusType.Scout];
      }
    }

    public Scarcasting Scarcasting
    {
      get
      {
        return (Scarcasting)SpecialStatuses[(int)SpecialStatusType.Scarcasting];
      }
    }

    public QuestVision QuestVision
    {
      get
      {
        return (QuestVision)SpecialStatuses[(int)SpecialStatusType.QuestVision];
      }
    }

    /// <summary>
    /// Inside the palace, the four palace side tiles are allowed as a last-resort retreat;
    /// elsewhere no tile types are.
    /// </summary>
    protected override List<TileType> LastResortRetreatTileTypes
    {
      get
      {
        if (GetTile().Category == TileCategory.Palace)
        {
          return new List<TileType>()
        {
          TileType.KingsPalaceEast,
          TileType.KingsPalaceWest,
          TileType.KingsPalaceNorth,
          TileType.KingsPalaceSouth
        };
        }
        else
        {
          return new List<TileType>();
        }
      }
    }

    /// <summary>
    /// Inside the palace, only the King's tile is forbidden as a retreat. Outside it, the four
    /// palace sides are forbidden as well, so a retreat never carries a hero into the palace.
    /// </summary>
    protected override List<TileType> ForbiddenRetreatTileTypes
    {
      get
      {
        if (GetTile().Category == TileCategory.Palace)
        {
          return new List<TileType>()
        {
          TileType.King
        };
        }
        else
        {
          return new List<TileType>()
        {
          TileType.KingsPalaceEast,
          TileType.KingsPalaceWest,
          TileType.KingsPalaceNorth,
          TileType.KingsPalaceSouth,
          TileType.King
        };
        }
      }
    }

    /// <summary>
    /// base.Init runs first, then the two phase handlers are registered; PayMagic fires at night
    /// start and OnDayStart at day start.
    /// </summary>
    public override void Init()
    {
      base.Init();
      MessageRegister.Add<TurnManager.Message.NightPhaseStart>(PayMagic);
      MessageRegister.Add<TurnManager.Message.DayPhaseStart>(OnDayStart);
    }

    /// <summary>
    /// base.Setup runs first, so the prologue starting tile overwrites the position it left. An
    /// entry whose StartingPos is Pos.InvalidPos keeps the default position.
    /// </summary>
    public override void Setup()
    {
      base.Setup();

      // Corrects hero starting position to prioritize starting tile in Prologue Config
      if (Game.Instance.IsPrologue && Game.Instance.PrologueConfig != null)
      {
        PrologueCreatureSetup creatureSetup = Game.Instance.PrologueConfig.GetCreatureSetup(AssetId);

        if (creatureSetup != null && creatureSetup.StartingPos != Pos.InvalidPos)
        {
          MapPos = creatureSetup.StartingPos;
        }
      }
    }

    public override void EndCombat(CombatResult result)
    {
      base.EndCombat(result);

      Player.UpdateCardData();
    }

    /// <summary>
    /// Skipped when there is no killer or the hero killed itself. A killer that is still alive asks
    /// the King to claim the bounty, and a killer that is itself a Hero also gains one prestige.
    /// </summary>
    public override void ProcessKillerDeathEffects()
    {
      if (CreatureStats.Killer != null && CreatureStats.Killer != this)
      {
        Creature killer = CreatureStats.Killer;

        // bounty
        if (!killer.CreatureStats.IsDead)
        {
          Game.Instance.King.RequestClaimBounty(this, killer);
        }

        // more prestige
        if (killer is Hero)
        {
          killer.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.KillingHero, null, null, true);
        }
      }
    }

    /// <summary>
    /// A Bane killer adds one rot unless Corrupted is already active. Afterwards the hero loses one
    /// prestige whatever the cause, including a self-kill or no killer at all.
    /// </summary>
    public override void ProcessSelfDeathEffects()
    {
      if (CreatureStats.Killer != null && CreatureStats.Killer != this)
      {
        Creature killer = CreatureStats.Killer;

        // infect or corrupt
        if (killer is Bane && !Corrupted.IsActive)
        {
          CreatureStats.ChangeStatRelative(CreatureStatsType.Rot, 1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death, null, null, true);
        }
      }

      // remove prestige
      CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, -1, CreatureHealthChangeSource.None, CreatureResourceChangeSource.Death, null, null, true);
    }

    /// <summary>
    /// Stealth is broken before the base death sequence begins.
    /// </summary>
    public override void BeginDeath(bool processEffects = true, System.Action onComplete = null)
    {
      Stealth.BreakStealth();

      base.BeginDeath(processEffects, onComplete);
    }

    /// <summary>
    /// The bounty is cleared after the base death handling, and only if a King exists and the
    /// bounty is active. The killer passed on may be null.
    /// </summary>
    public override void EndDeath(System.Action onComplete = null)
    {
      base.EndDeath(onComplete);

      // when the bounty hero dies, the King clears the bounty.
      if (Game.Instance.King != null
      && Bounty.IsActive)
      {
        Game.Instance.King.RequestClearBounty(this, CreatureStats.Killer);
      }
    }

    /// <summary>
    /// Palace membership of LastPos and MapPos is compared after the base move. Entering the palace
    /// asks the King to apply a bounty and sends EnterPalace, while leaving it sends ExitPalace.
    /// Moves that stay inside or stay outside send neither message.
    /// </summary>
    public override void EndMove(SimpleTransaction moveCompleteTransaction)
    {
      base.EndMove(moveCompleteTransaction);

      bool fromPalace = Game.Instance.TileManager.IsInPalace(LastPos);
      bool toPalace = Game.Instance.TileManager.IsInPalace(MapPos);

      if (!fromPalace && toPalace)
      {
        Game.Instance.King.RequestApplyBounty(this);
        Message.EnterPalace.Send(this);
      }
      else if (fromPalace && !toPalace)
      {
        Message.ExitPalace.Send(this);
      }

      Player.UpdateCardData();
    }

    public override bool ShouldUnterroriseSettlements()
    {
      return true;
    }

    public override bool ShouldCaptureSettlements()
    {
      return true;
    }

    public override bool ShouldCollectSpiritStones()
    {
      return true;
    }

    /// <summary>
    /// A relative change of Spirit minus Magic leaves Magic equal to Spirit. For example, Spirit 4
    /// with Magic 1 adds 3, while Magic 6 subtracts 2, giving 4 in both cases.
    /// </summary>
    private void PayMagic()
    {
      CreatureStats.ChangeStatRelative(CreatureStatsType.Magic, CreatureStats.Spirit - CreatureStats.Magic, CreatureHealthChangeSource.None, CreatureResourceChangeSource.DuskReset, null, null, true);
    }

    /// <summary>
    /// Income is 1 plus the value of each owned settlement whose owner is this hero. For example,
    /// settlements worth 2 and 1 give 1 + 2 + 1 = 4 gold.
    /// </summary>
    private void OnDayStart()
    {
      int amount = 1;
      foreach (Tile settlement in Game.Instance.TileManager.OwnedSettlements)
      {
        if (settlement.GetSettlementOwner() == this)
        {
          amount += settlement.GetSettlementValue();
        }
      }

      CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, amount, CreatureHealthChangeSource.None, CreatureResourceChangeSource.DawnIncome, null, null, true);
    }

    #region Advanced Act
    /// <summary>
    /// The hero is moved to the castle and healed before the Respawn message is sent, so listeners
    /// see the restored state.
    /// </summary>
    public void Respawn()
    {
      SnapPosition(CastlePos);

      ResetBody();

      Message.Respawn.Send(this, LogTag.Gameplay);
    }

    public void ResetBody()
    {
      CreatureStats.ResetHealth(CreatureHealthChangeSource.Reset);
    }

    #endregion

    /// <summary>
    /// An active Evade used while defending makes the hero fight with Wits, returns no status
    /// effects and skips the base stat choice. Any other case uses the base behaviour.
    /// </summary>
    public override List<StatusEffect> SetCombatStat(Creature opponent)
    {
      if (Evade.IsActive && CurrentCombatConfig.CombatRole == CombatRole.Defender)
      {
        CurrentCombatConfig.CombatStat = CreatureStatsType.Wits;

        return new List<StatusEffect>();
      }

      return base.SetCombatStat(opponent);
    }

    protected override void OnPhaseChange(PhaseType phaseType)
    {
      base.OnPhaseChange(phaseType);

      Player.UpdateCardData();
    }

    public override string ToString()
    {
      return string.Format("[Hero {0} ({1}): Pos={2}]", AssetIdString, InstanceId, MapPos);
    }

    /// <summary>
    /// The hero's own active move list. It is the only list here with ConfirmMovementOntoPalace and
    /// DeductActionPoints.
    /// </summary>
    protected override TileEncounterState[] CalculateInitialActiveEncounterStates()
    {
      return new[]
      {
        TileEncounterState.Start,
        TileEncounterState.ContinueWhenReady,
        TileEncounterState.ConfirmMovementOntoPalace,
        TileEncounterState.DeductActionPoints,
        TileEncounterState.SwapTiles,
        TileEncounterState.BanishKing,
        TileEncounterState.PreCombat,
        TileEncounterState.Combat,
        TileEncounterState.MoveOntoTile,
        TileEncounterState.UpdateStatusEffects,
        TileEncounterState.CollectSpiritStone,
        TileEncounterState.HandleTileEffects,
        TileEncounterState.Peril,
        TileEncounterState.EncounterSettlement,
        TileEncounterState.Explore,
        TileEncounterState.Quest,
        TileEncounterState.SecretEncounter,
        TileEncounterState.Complete,
      };
    }

    /// <summary>
    /// Same as the active list without the palace confirmation and action point steps.
    /// </summary>
    protected override TileEncounterState[] CalculateInitialPassiveOnTurnEncounterStates()
    {
      return new[]
      {
        TileEncounterState.Start,
        TileEncounterState.ContinueWhenReady,
        TileEncounterState.SwapTiles,
        TileEncounterState.BanishKing,
        TileEncounterState.PreCombat,
        TileEncounterState.Combat,
        TileEncounterState.MoveOntoTile,
        TileEncounterState.UpdateStatusEffects,
        TileEncounterState.CollectSpiritStone,
        TileEncounterState.HandleTileEffects,
        TileEncounterState.Peril,
        TileEncounterState.EncounterSettlement,
        TileEncounterState.Explore,
        TileEncounterState.Quest,
        TileEncounterState.SecretEncounter,
        TileEncounterState.Complete,
      };
    }

    /// <summary>
    /// Off-turn entries drop the tile swap, banish, combat, explore, quest and secret encounter
    /// steps, keeping movement, status, spirit stone, tile effect, peril and settlement handling.
    /// </summary>
    protected override TileEncounterState[] CalculateInitialPassiveOffTurnEncounterStates()
    {
      return new[]
      {
        TileEncounterState.Start,
        TileEncounterState.ContinueWhenReady,
        TileEncounterState.MoveOntoTile,
        TileEncounterState.UpdateStatusEffects,
        TileEncounterState.CollectSpiritStone,
        TileEncounterState.HandleTileEffects,
        TileEncounterState.Peril,
        TileEncounterState.EncounterSettlement,
        TileEncounterState.Complete,
      };
    }

    /// <summary>
    /// Turn start handles rumour choice, card draw, spirit stones, quests and secret encounters,
    /// without any movement steps.
    /// </summary>
    protected override TileEncounterState[] CalculateInitialStartTurnEncounterStates()
    {
      return new[]
      {
        TileEncounterState.Start,
        TileEncounterState.ContinueWhenReady,
        TileEncounterState.ChooseRumour,
        TileEncounterState.DrawCards,
        TileEncounterState.CollectSpiritStone,
        TileEncounterState.Quest,
        TileEncounterState.SecretEncounter,
        TileEncounterState.Complete,
      };
    }

    #region Save / Load

    /// <summary>
    /// HeroConfig is not in the save, so it is fetched again by AssetId. A hero saved as dead is
    /// placed in its castle with health reset, and its last position is recorded. Unlike Respawn,
    /// this path sends no message.
    /// </summary>
    public override void OnSaveGameDeserialized()
    {
      base.OnSaveGameDeserialized();

      HeroConfig = EngineDataManager.Instance.GetHeroConfig(AssetId);
      if (CreatureStats.IsDead)
      {
        LastPos = MapPos;
        MapPos = CastlePos;
        ResetBody();
      }
    }

    #endregion

    #region Engine Messages

    /// <summary>
    /// Marker message types that carry a Hero. This class sends Respawn, EnterPalace and
    /// ExitPalace.
    /// </summary>
    public class Message
    {
      public class Respawn
        : IMessage<Message.Respawn, Hero>
      {
      }
      public class EnterPalace : IMessage<Message.EnterPalace, Hero> { }
      public class ExitPalace : IMessage<Message.ExitPalace, Hero> { }

      public class HeroPowerActivated
        : IMessage<Message.HeroPowerActivated, Hero>
      {
      }
    }
    #endregion
  }
}
