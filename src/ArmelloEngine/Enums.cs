/*
 * Declares the engine's shared enumerations for card status effects, tile kinds and encounter
 * steps, turn state and move-validation results. A few are bit flags, where each base member takes
 * its own bit and the named combinations are bitwise ORs of them. The rest are numbered implicitly
 * from their first member, so each value is its position in the declaration. Inserting a member
 * partway through a list therefore shifts every later value. Where zero is a named member, it is
 * also the value a field takes before it is set.
 */
namespace RaldeRa.ArmelloEngine
{
    #region Card Assets
    /// <summary>
    /// Each base context has its own bit (Combat 1, Perils 2, World 4), so the combined members are
    /// unions. CombatAndWorld is 1|4 = 5 and All is 7. Test for one context with a bitwise AND:
    /// CombatAndPerils &amp; Perils is 2, which is non-zero, even though CombatAndPerils does not
    /// equal Perils.
    /// </summary>
    [System.Flags]
    public enum StatusEffectContext
    {
        /// <summary>
        /// Zero is the empty set, and in .NET HasFlag(None) returns true for every value, so it
        /// cannot serve as an "is anything set" test.
        /// </summary>
        None = 0,
        Combat = 1 << 0,
        Perils = 1 << 1,
        World = 1 << 2,

        CombatAndPerils = Combat | Perils,
        CombatAndWorld = Combat | World,
        PerilsAndWorld = Perils | World,
        All = Combat | Perils | World,
    }

    /// <summary>
    /// Attacking is 1 and Defending is 2, so All is 3 and covers a battler in either role.
    /// </summary>
    [System.Flags]
    public enum StatusEffectCombatRole
    {
        None = 0,
        Attacking = 1 << 0,
        Defending = 1 << 1,

        All = Attacking | Defending
    }

    /// <summary>
    /// Values are implicit, from None = 0 upward, so an unset field reads as None.
    /// </summary>
    public enum StatusEffectType
    {
        None,
        SpecialStatus,
        CharacterStats,
        EnemyPenalty,
        ScoutedTiles,
        StartOfTurnEffect,
        Message,
        DiceBuff,
        DiceResolution,
        NegateHarmfulTileEffects,
        ExploreTable,
        DawnEffect,
        AutoMatchPerils,
        KillCombatEffect,
        NeutralBanes,
        DoctorBonus,
        BountyImmunity,
        DeathEffect,
        ChangeCardSymbols,
        AfterCombatEffect,
        CombatWoundInflictedEffect,
        ChangeCombatStat,
        ExcessActionPointEffect,
        CardCostEffect,
        DuskEffect,
        BloodCasting,
        NeverRetreat,
        ScoutedCreature,
        KilledCombatOpponentEffect,
        BonusExplode,
        ScoutedBonusDiceBuff,
        StatBonusDiceBuff,
        BlockTile,
        SurvivedCombatOpponentEffect,
        OverkillEffect,
        RerollOpponentMissedDice,
        EnterTileEffect,
        PreCombatOpponentEffect,
        KeepUnequippedCards,
        EscapePerilEffect,
        CopyItem,
        Squire,
        SwapWithKingsGuard,
        AfterExploreEffect
    }

    public enum StatusEffectMessageRegisterType
    {
        None,

        #region Player Messages
        DrawFollowerOnSettlementRescue,
        Conjurer,
        EquipTreasureBonus,
        StealGoldOnSettlementCapture,
        SettlementGoldBoost,
        SpellCardKillBonus,
        TrickeryCardKillBonus,
        StealCardOnEvade,
        EquipFollowerOrTreasureBonus,
        SpellCardBurntBonus,
        TrickeryCardBurntBonus,
        CombatKillerPenalty,
        EquipFollowerBonus,
        UnequipFollowerBonus,
        #endregion //Player Messages
    }

    /// <summary>
    /// None is 0, so an effect whose expiry is never assigned reads as None rather than as Never,
    /// which is the separate value 5.
    /// </summary>
    public enum StatusEffectExpiryType
    {
        None,
        StartOfTurn,
        EndOfTurn,
        EndOfRound,
        Unequip,
        Never,
        EnterTile,
        AlliedPlayerDeath,
        ScoutedCreatureDeath,
        BreakStealth,
        Dawn
    }

    /// <summary>
    /// There is no None member, so the default value 0 is Discarded.
    /// </summary>
    public enum UnequippedCardDestination
    {
        Discarded,
        Stolen,
        Kept,
        StolenBySelf
    }
    #endregion //Card Assets

    #region Tile Assets
    /// <summary>
    /// Nine single-bit members run from Dungeon = 1 to ClanGrounds = 256, so a tile can carry
    /// several kinds at once.
    /// </summary>
    [System.Flags]
    public enum TileTypeFlags
    {
        Dungeon = 1 << 0,
        Forest = 1 << 1,
        Mountains = 1 << 2,
        Plains = 1 << 3,
        Settlement = 1 << 4,
        StoneCircle = 1 << 5,
        Swamp = 1 << 6,
        Palace = 1 << 7,
        ClanGrounds = 1 << 8,

        /// <summary>
        /// This is bits 0 to 6, or 127. It leaves out Palace (128) and ClanGrounds (256), so palace
        /// &amp; AnyWorldTile is 0.
        /// </summary>
        AnyWorldTile = Dungeon | Forest | Mountains | Plains | Settlement | StoneCircle | Swamp
    }

    public enum TileEncounterType
    {
        ActiveMove,
        PassiveMove,
        Spawn,
        StartTurn,
        Routed
    }

    /// <summary>
    /// Invalid is pinned at -1, outside the counted run. Start is therefore 0, and the default
    /// value, while Complete is 24.
    /// </summary>
    public enum TileEncounterState
    {
        Invalid = -1,

        Start,
        PushbackHeroOnSpawnTile,
        Spawn,
        ContinueWhenReady,
        DrawCards,
        ChooseRumour,
        ConfirmMovementOntoPalace,
        DeductActionPoints,
        BanishKing,
        PreCombat,
        SwapTiles,
        Combat,
        Routed,
        MoveOntoTile,
        UpdateStatusEffects,
        Peril,
        HandleTileEffects,
        PostSpawnAttack,
        CollectSpiritStone,
        EncounterSettlement,
        Explore,
        ExploreBaneSpawn,
        Quest,
        SecretEncounter,
        Complete
    }

    public enum TileEncounterResult
    {
        None,
        Success,
        Failure,
        Aborted,
    }

    /// <summary>
    /// These numbers differ from the TileTypeFlags bits: Forest is 3 here but 2 there. The two
    /// enums cannot be cast into each other. The four palace quarters are consecutive, 9 to 12, and
    /// King is 13.
    /// </summary>
    public enum TileType
    {
        None = 0,

        Plains,
        Swamp,
        Forest,
        Mountains,
        StoneCircle,
        Settlement,
        Dungeon,
        ClanCastle,
        KingsPalaceNorth,
        KingsPalaceEast,
        KingsPalaceSouth,
        KingsPalaceWest,
        King
    }

    public enum TileCategory
    {
        None = 0,

        Default,
        Base,
        Feature,
        ClanCastle,
        Palace,
    }

    /// <summary>
    /// Like the other delegate-type enums below, this one starts with None = 0, so an unset
    /// selector reads as None.
    /// </summary>
    public enum StatusEffectCreatureStatsDelegateType
    {
        None,
        DiamondSignet,
        LordsScepter,
        MasqueradeMask,
        Alchemist,
    }

    public enum StatusEffectDiceBuffDelegateType
    {
        None,
        Blacksmith,
        WarHorn,
        Butcher,
    }

    public enum StatusEffectScoutedTilesDelegateType
    {
        None,
        CapturedSettlements,
    }

    public enum StatusEffectKeepUnequippedCardEffectDelegateType
    {
        None,
        KeepItemsAndTreasures,
    }

    public enum StatusEffectPreCombatOpponentEffectDelegateType
    {
        None,
        RiverHeroPower,
    }
    #endregion //Tile Assets

    #region Tiles
    /// <summary>
    /// OffTurn is 0, so a freshly created value reads as off turn.
    /// </summary>
    public enum TurnState
    {
        OffTurn,
        PreparingTurn,
        OnTurn
    }
    #endregion //Tiles

    #region Logging
    /// <summary>
    /// IsValid is 0, so a default or unset code reads as success. Every other member names a
    /// distinct reason a check failed.
    /// </summary>
    public enum ValidationCode
    {
        IsValid,
        Error,
        NoActionPoints,
        IsDead,
        OutOfBounds,
        NotAdjacent,
        NotCreature,
        NotHero,
        NotEmpty,
        TileInCombat,
        InCombat,
        NotMyTurn,
        HeroIsStealthed,
        IsEmpty,
        IsMyTurn,
        IsNotPlains,
        IsNotSwamp,
        IsNotForest,
        IsNotMountains,
        IsNotStoneCircle,
        IsNotSettlement,
        IsNotDungeon,
        IsNotClanCastle,
        IsNotKingsPalace,
        IsKingsPalace,
        IsOtherHeroesClanCastle,
        LocalPlayerInClanGrounds,
        IsNotOccupiedByBane,
        IsNotOccupiedByKingsGuard,
        IsOccupiedByMe,
        IsNotOccupiedByMe,
        OccupiedByBattler,
        OccupiedByHero,
        OccupiedByStealthedCreature,
        NotOccupiedByHero,
        IsOccupiedByInvalidBattler,
        Busy,
        OccupyingTargetBusy,
        CardNotConsumable,
        CardNotEquippable,
        CardNotFollower,
        CantAffordCard,
        CardNotInRange,
        NotAllowedPalace,
        NotValidCardTarget,
        TileAlreadyHasPeril,
        TileBlocked,
        DisabledForPrologue,
    }
    #endregion //Logging
}
