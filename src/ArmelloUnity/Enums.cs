/*
 * Declares the Unity layer's enumerations and the two delegate signatures for graphics settings,
 * camera and card states, UI panels and navigation, networking codes, DLC items and scripted
 * sequence steps. Most members are numbered implicitly from zero. Several instead pin values: -1
 * for None, which makes the first real member the default, and sample or cascade counts stored as
 * the value itself. Bit-valued enums such as KingRevealReason, DLCPlatform and
 * UIControllerSelectionInputType give each member its own bit so members can be OR-ed together.
 * The two delegates carry a sequence, a completion transaction and asset ids to handlers of
 * focus-advice and sequence triggers.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    /// <summary>
    /// Each value equals its multisample count: MSAA4X is 4, and Disable is 0.
    /// </summary>
    public enum AntiAliasingMode
    {
        Disable = 0,
        MSAA2X = 2,
        MSAA4X = 4,
        MSAA8X = 8,
    }

    public enum AudioChange
    {
        Play,
    }

    public enum BattlerAnimId
    {
        Idle,
        Attack,
        Block,
        Hit,
        Pierce,
        Charge,
        Retreat,
    }

    public enum BoxFace
    {
        Top,
        Bottom,
        Front,
        Back,
        Left,
        Right,
    }

    public enum BuffType
    {
        None,
        SpecialStatus,
        LoadoutItem,
        CardType,
        ClanGrounds,
        Bounty,
    }

    public enum CameraLookAtOffset
    {
        Default,
        Top,
    }

    public enum CameraState
    {
        None,
        LookAtPos,
        FollowingCreature,
        Dragging,
        DraggingCard,
        FocusedCard,
        CameraPath,
    }

    public enum CardAnimationScrollLayer
    {
        Background,
        Midground,
        Foreground,
    }

    public enum CardAnimationScrollMode
    {
        None,
        Linear,
        Sine,
    }

    /// <summary>
    /// The value rises as rarity falls, from Unique = 0 to Common = 3, so a higher number means a
    /// more common card.
    /// </summary>
    public enum CardRarity
    {
        Unique,
        Rare,
        Uncommon,
        Common,
    }

    public enum CardLayer
    {
        World,
        Encounter,
        All,
    }

    public enum CardSpriteType
    {
        None,
        Instant,
        Follower,
        Equip,
        Peril,
    }

    public enum CardInputState
    {
        Active,
        UnfocusOnly, //Only works if the card is in focus
        Inactive,
    }

    public enum CardIconAlignType
    {
        Right,
        Center
    }

    /// <summary>
    /// A default instance has a null ShaderTextureParams. Copies of the struct share one
    /// dictionary, so a change made through a copy shows in all copies.
    /// </summary>
    public struct CardShaderConfig
    {
        public string ShaderName;
        public System.Collections.Generic.Dictionary<string, string> ShaderTextureParams;
    }

    public enum ChatMessage
    {
        Invalid,
        Laugh,
        Threaten,
        Proclaim,
        ProclaimCombat,
        ProclaimRot,
        ProclaimPrestige,
        ProclaimSpiritStones,
        BadLuck,
        StayAway,
        Watch,
        WatchCombat,
        WatchRot,
        WatchPrestige,
        WatchSpiritStones,
        Oops,
        HelpMe,
        GoFor,
        Sorry,
        Greetings,
        LookOutFor,
        Thanks,
        WellPlayed,
    }

    /// <summary>
    /// None is 0, so the digits in each QuestNN name equal its value. For example, Quest07 is 7.
    /// </summary>
    public enum Citizen
    {
        None,

        Quest01,
        Quest02,
        Quest03,
        Quest04,
        Quest05,
        Quest06,
        Quest07,
        Quest08,
        Quest09,
        Quest10,
    }

    /// <summary>
    /// None is -1, which makes BackerDice 0 and the default value. The regions are preprocessor
    /// markers only and do not affect numbering, so ListenerAmulet is 2 and EarlyAccess is 5.
    /// </summary>
    [Serializable]
    public enum DLCItem
    {
        None = -1,

        #region Common
        BackerDice,
        ShowDice,
        #endregion //Common

        #region Disc 1 Listener
        ListenerAmulet,
        #endregion //Disc 1 Listener

        #region Disc 2 Bandit
        BanditClan,
        #endregion //Disc 2 Bandit

        #region Disc 3 Guppy
        GuppyCard,
        #endregion //Disc 3 Guppy

        #region Badges
        EarlyAccess,
        DeveloperBadge,
        KickstarterBackerHeroBadge,
        KickstarterBackerGuardianBadge,
        KickstarterBackerGamerBadge,
        KickstarterBackerArtisanBadge,
        KickstarterBackerGuppyBadge,
        KickstarterBackerBanditBadge,
        KickstarterBackerScribeBadge,
        KickstarterBackerListenerBadge,
        KickstarterBackerArmellianBadge,
        #endregion //Badges
    }

    /// <summary>
    /// The members are distinct bits (1, 2, 4), so platforms can be OR-ed together: Steam | DRMFree
    /// is 5. No member is named for zero.
    /// </summary>
    public enum DLCPlatform
    {
        Steam = 1 << 0,
        PS4 = 1 << 1,
        DRMFree = 1 << 2,
    }

    public enum EffectAttachType
    {
        Tile,
        /// <summary>
        /// Unity's FormerlySerializedAs attribute maps the serialized name "Hero" onto this member,
        /// which keeps the value 1.
        /// </summary>
        [UnityEngine.Serialization.FormerlySerializedAs("Hero")]
        Creature,
        CardPlayer,
    }

    public enum FlagTweenType
    {
        Position,
        Alpha
    }

    public enum FocusAdviceEndTrigger
    {
        None,

        //UI
        Click,
        OpenHeroShelfInventory,

        //Cards
        EquipCard,
        EquipAnyTwoCards,
        PlayCard,

        //Gameplay
        EndTurn,
        RollDice,
        ChooseQuestAction,
    }

    /// <summary>
    /// Handlers receive the running sequence, a transaction to signal on completion, and the id of
    /// the card asset involved.
    /// </summary>
    public delegate void FocusAdviceEndTriggerDelegate(CustomSequence customSequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardAssetId);

    /// <summary>
    /// With None at -1, Full is 0 and therefore the default.
    /// </summary>
    public enum FocusDarkeningType
    {
        None = -1,

        Full,
        Cutout,
    }

    /// <summary>
    /// None is -1, so Plains is 0 and the default. The order differs from TileType, where Swamp is
    /// 2 but here it is 3, so values cannot be cast between the two.
    /// </summary>
    public enum GameAudioTerrainType
    {
        None = -1,

        Plains,
        Forest,
        Mountains,
        Swamp,
        StoneCircle,
        Dungeon,
        Settlement,
        Palace,
        ClanCastle,
    }

    /// <summary>
    /// This enum and the hero-shelf and status-feed mode enums below use the same three names at
    /// the same values: Allow 0, Close 1 and Disable 2.
    /// </summary>
    public enum GameStateChatMode
    {
        Allow,
        Close,
        Disable
    }

    public enum GameStateHeroShelfMode
    {
        Allow,
        Close,
        Disable
    }

    public enum GameStateStatusFeedMode
    {
        Allow,
        Close,
        Disable
    }

    /// <summary>
    /// Identifies the location from which to display gameplay modifiers.
    /// </summary>
    /// <remarks>
    /// This is used for clearing the gameplay modifier menu pop-up from a certain location.
    /// For example, when returning to the frontend, the gameplay modifier menu must be cleared.
    /// </remarks>
    public enum GameplayModifierMenuContext
    {
        Frontend,
        CustomGameLobby,
        MultiplayerLobby,
        InGame,
    }

    public enum IconType
    {
        //General
        Damage,
        Health,
        Shield,
        Gold,
        Rot,
        Prestige,
        Magic,
        SpiritStone,
        Spirit,
        Fight,
        Body,
        Wits,
        Questing,
        DrawingCards,
        EncounteringPeril,
        ActionPoints,

        //Card Previews
        DrawItemCard,
        DrawMagicCard,
        DrawTrickeryCard,
        DrawTreasureCard,
        DrawFollowerCard,

        //Combat card symbols
        CombatMoonIcon,
        CombatRotIcon,
        CombatShieldIcon,
        CombatSunIcon,
        CombatSwordIcon,
        CombatWyldIcon,

        //Explore outcomes
        Explore,
        Traitor,
        Poisoned,
        HeroPowerActivated,
        Ambushed,
        Evade,
    }
    
    /// <summary>
    /// The HeroShelf open will increase with distance.
    /// Items -> Followers -> Full
    /// </summary>
    public enum HeroShelfOpenDistance
    {
        Items,
        Followers,
        Full
    }

    public enum HeroShelfInfoPanel
    {
        None = -1,

        Character,
        Inventory,
        Journal
    }

    public enum HeroShelfOpenType
    {
        Manual, //Manual mode - The player will use the actual button or card on the shelf to toggle open/close
        Auto, //Auto mode - The game will automatically open/close the shelf as necessary
        NonInteractive //The user will be unable the interact with the hero shelf
    }

    /// <summary>
    /// Each reason is its own bit, from 1 to 64, so several can hold at once. HeroInPalace | Death
    /// is 12. No member is named for zero.
    /// </summary>
    [Flags]
    public enum KingRevealReason
    {
        TakingTurn = 1 << 0,
        Tooltip = 1 << 1,
        HeroInPalace = 1 << 2,
        Death = 1 << 3,
        SelectedTilePosInPalace = 1 << 4,
        Intro = 1 << 5,
        BeginPhase = 1 << 6,
    }

    /// <summary>
    /// Numbering starts at 1, so a default value of 0 matches no named error.
    /// </summary>
    public enum NetworkErrorCode : int
    {
        Failure = 1,
        NoConnection = 2,
        Timeout = 3,
        RoomDoesNotExist = 4,
        RoomNameAlreadyExists = 5,
        RoomFull = 6,
    }

    public enum NewsFeedLoadState
    {
        Loading,
        Success,
        Failed
    }

    public enum PanelSide
    {
        Left,
        Right,
    }

    public enum PanelState
    {
        Closed,
        Opening,
        Open,
        Closing,
    }

    public enum ParticleSystemChange
    {
        Play,
        Stop,
    }

    public enum PerimeterType
    {
        None,

        Movement,
        Card
    }

    /// <summary>
    /// The byte backing keeps every code within 0 to 255.
    /// </summary>
    internal enum PhotonTypeCode : byte
    {
        NetworkMessageEvent = 65,
        DLCItems = 66,
        PhotonReservedCode4 = 80,
        PhotonReservedCode3 = 81,
        PhotonReservedCode2 = 86,
        PhotonReservedCode1 = 87,
    }

    public enum PhysicalDieType
    {
        Local,
        Remote,
    }

    /// <summary>
    /// None is last, at 4, so the default value 0 is Rumour1, not None.
    /// </summary>
    public enum QuestRumourSelected
    {
        Rumour1,
        Rumour2,
        Rumour3,
        PalaceRumour,
        None,
    }

    public enum RigEncounterType
    {
        Combat,
        Peril
    }

    public enum SequenceAttachLocation
    {
        None,

        OverlayUICamera,
        MainUICamera,
    }

    /// <summary>
    /// None is pinned at -1, so the real element types run from 0 up to Complete at 37.
    /// </summary>
    public enum SequenceElementType
    {
        None = -1,

        HideUIPrologueElement,
        ShowUIPrologueElement,
        ParticleSystem,
        AudioSource,
        TweenAlpha,
        PlayCameraPath,
        Trigger,
        Popup,
        OpenHeroShelf,
        PrologueAdvisor,
        ChangeMetaAdvice,
        SetMetaAdviceShown,
        FocusAdvice,
        SetFocusDarkeningEnabled,
        SetTileDropContainerEnabled,
        Quest,
        SetPrologueTile,
        SetInputEnabled,
        SetCircadianPeriod,
        SetAINPCPath,
        AINPCPlayCard,
        PresetKingCardPlaySequenceElement,
        HeroNPCTaunt,
        ModifyNPCTurnPriority,
        ModifyNPCActivePhases,
        GivePlayerCards,
        PresetKingsDecs,
        PresetExploreOutcome,
        ResolveRiggedDie,
        ActivateGameplayCamera,
        ZoomCamera,
        AdvancePrologueState,
        SpinPrologueDieToFace,
        PresetCombatResult,
        PresetPerilResult,
        SetCustomCitizen,
        SetPauseButtonShownElement,
        Complete,

        /// <summary>
        /// Count is 38, which equals the number of real element types. A new type must go before
        /// Count to keep that true.
        /// </summary>
        Count
    }

    public enum SequenceElementPosType
    {
        LocalPlayerPos,
        KingPos,
        PrologueTilePos,
        HeroPos,
        QuestPos,
        CurrentTurnTakerPos,
    }

    public enum SequenceTrigger
    {
        SetLocalCreatureToClanCastleRunOnPos,
        LocalCreatureRunOnToClanCastle,
        ChangePhase,
        StartTurn,
        CloseHeroShelf,
        EnableCardDraw,
        DisableCardDraw,
        EnableMovement,
        DisableMovement,
        SpawnAdjacentKingsGuard,
        GrantBountyToHero,
        TriggerRemoteDiceRoll,
        StripActionPoints,
        CompleteAct,
        EnableCardInput,
        DisableCardInput,
        TriggerAct1KingsGuard,
        EnableTileHighlightPulse,
        DisableTileHighlightPulse,
        WaitForStartTurnScrollHidden,
        GivePlayerCard,
        ResetFocusElements,
        FocusQuestTokens,
        CreatePrologueDie,
        DestroyPrologueDie,
        ClaimSettlementForHero,
        WaitForEndTurn,
        PrehideLetterboxing,
        SetupFocusedCardForPrompts,
        REMOVEDONE,
        REMOVEDTWO,
        PlayIntroCamera,
        ChooseRumour,
        FocusCardInHand,
        EnablePrestigeRace,
        DisappearPrestigeLeaderNotification,
        SpawnSpiritStoneAtPos,
        UnfocusCard,
        EnableCombatCardBurning,
        EnablePerilCardBurning,
        SpawnKingsGuardIfEmpty,
        KingPlayPalacePerils,
        KingEquipHeroPower,
        KingAddInterruptTurn,
        InterruptSpawnQuestGameState
    }

    /// <summary>
    /// Handlers receive the sequence, a completion transaction, card and hero asset ids, and a
    /// board position.
    /// </summary>
    public delegate void SequenceTriggerDelegate(CustomSequence sequence, SimpleTransaction onCompleteTransaction, GameDatabaseAssetId cardId, GameDatabaseAssetId heroId, Pos pos);

    /// <summary>
    /// Each value equals the cascade count it names, with 0 for none.
    /// </summary>
    public enum ShadowCascades
    {
        NoCascades = 0,
        TwoCascades = 2,
        FourCascades = 4,
    }

    public enum ShadowMode
    {
        Disable,
        Hard,
        HardAndSoft,
    }

    public enum ShadowResolution
    {
        Low,
        Medium,
        High,
        VeryHigh,
    }

    public enum StatusFeedExpandState
    {
        Closed,
        HalfwayOpened,
        Opened,
        HalfwayClosed,
    }

    /// <summary>
    /// None is 0, so an unset highlight state and an unset highlight type both read as None.
    /// </summary>
    public enum TileHighlightState : int
    {
        None = 0,
        Valid,
        ValidSelected,
        Invalid,
    }

    public enum TileHighlightType : int
    {
        None = 0,
        Movement,
        Combat,
        Card,
    }

    public enum TimerDisplayType
    {
        Standalone,
        Main,
        Portrait
    }

    /// <summary>
    /// None is 0, so an unset timer type reads as None.
    /// </summary>
    public enum TimerType
    {
        None = 0,
        Turn,
        Burndown,
        CardDraw,
        ChooseRumour,
        EncounterQuest,
        KingsDec,
        QuestOutcome
    }

    public enum UIControllerDirection : int
    {
        None = 0,
        Left,
        Right,
        Up,
        Down
    }
    
    /// <summary>
    /// Each input source is its own bit, from 1 to 16, so they combine: DPad | Bumpers is 9.
    /// </summary>
    public enum UIControllerSelectionInputType : int
    {
        DPad = 1 << 0,
        AnalogLeftStick = 1 << 1,
        AnalogRightStick = 1 << 2,
        Bumpers = 1 << 3,
        VitaBumpers = 1 << 4,
    }

    public enum UIControllerSelectionMode : int
    {
        None,

        Vertical,
        Horizontal,
        Advanced,
    }

    public enum UIFocusPromptLocation
    {
        Default,
        Bottom,
        Top,
        TopRight
    }
    
    /// <summary>
    /// With None at -1, Right is 0 and the default.
    /// </summary>
    public enum UINavigationItemAlignment : int
    {
        None = -1,
        Right,
        Left,
    }

    /// <summary>
    /// Invalid is 0, the default value, so an unassigned id reads as Invalid.
    /// </summary>
    internal enum UINavigationItemInstanceId : int
    {
        Invalid = 0x0
    }

    public enum VSyncMode
    {
        Off,
        EveryVBlank,
        EverySecondVBlank,
    }

    public enum ZoomType
    {
        ZoomIn,
        ZoomOut,
        ResetZoom,
    }
}
