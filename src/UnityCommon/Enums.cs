/*
 * Declares shared enumerations for post-processing and camera effects, input schemes, controllers,
 * ranks, prologue elements, unlockables and save-game categories. Several members carry explicit
 * numbers, so their values stay fixed when the list is reordered. SaveGameCategory members carry
 * attributes giving each category a save version and, for some, cloud-save, encryption and user
 * restriction. InputControlScheme is a bit-flag enum with an All union.
 */
namespace RaldeRa.UnityCommon
{
    public enum AAMode
    {
        FXAA2,
        FXAA3Console,
        FXAA1PresetA,
        FXAA1PresetB,
        NFAA,
        SSAA,
        DLAA,
    }

    public enum BloomScreenBlendMode
    {
        Screen,
        Add,
    }

    /// <summary>
    /// BackgroundAndForeground is 3, which equals Background 1 | Foreground 2.
    /// </summary>
    public enum BokehDestination
    {
        Background = 1,
        Foreground = 2,
        BackgroundAndForeground = 3,
    }

    public enum CameraFacingAxis
    {
        Forward,
        Back,
        Up,
        Down,
        Left,
        Right,
    }

    public enum ColorCorrectionMode
    {
        Simple,
        Advanced,
    }

    public enum Dof34QualitySetting
    {
        OnlyBackground = 1,
        BackgroundAndForeground = 2,
    }

    /// <summary>
    /// The values double, 1, 2 and 4, rather than counting up by one.
    /// </summary>
    public enum DofBlurriness
    {
        Low = 1,
        High = 2,
        VeryHigh = 4,
    }

    /// <summary>
    /// The number rises as the named resolution falls, from High = 2 to Low = 4, so a greater value
    /// means lower resolution.
    /// </summary>
    public enum DofResolution
    {
        High = 2,
        Medium = 3,
        Low = 4,
    }

    public enum HDRBloomMode
    {
        Auto,
        On,
        Off,
    }

    [System.Flags]
    public enum InputControlScheme
    {
        None = 0,
        MouseAndKeyboard = 1 << 0,
        Touch = 1 << 1,
        Controller = 1 << 2,
        RemoteVita = 1 << 3,

        /// <summary>
        /// All is the OR of all four bits, 1|2|4|8 = 15.
        /// </summary>
        All = MouseAndKeyboard | Touch | Controller | RemoteVita,
    }

    public enum LensflareStyle34
    {
        Ghosting,
        Anamorphic,
        Combined,
    }

    /// <summary>
    /// Declaration order is not grade order: Platinum is last, at 3, after Bronze at 2.
    /// </summary>
    public enum PS4TrophyGrade
    {
        Gold,
        Silver,
        Bronze,
        Platinum,
    }

    /// <summary>
    /// Each rank's value matches its number, from 1 to 10, and Invalid is -1. No member is named
    /// for 0.
    /// </summary>
    public enum PlayerRank
    {
        Invalid = -1,
        Rank_1 = 1,
        Rank_2 = 2,
        Rank_3 = 3,
        Rank_4 = 4,
        Rank_5 = 5,
        Rank_6 = 6,
        Rank_7 = 7,
        Rank_8 = 8,
        Rank_9 = 9,
        Rank_10 = 10,

        /// <summary>
        /// Default shares the value 10 with Rank_10, so converting 10 back to a name may give
        /// either one.
        /// </summary>
        Default = Rank_10,
    }

    public enum PrologueElementType
    {
        Generic,
        Card,
        LoadoutItem,
        QuestToken,
    }

    /// <summary>
    /// The explicit values keep each category's number fixed. For example, SavedGameState stays 3
    /// whatever the declaration order.
    /// </summary>
    public enum SaveGameCategory
    {
        [SaveGameVersion(0)]
        Options = 0,

        [CloudSave]
        [SaveGameVersion(0)]
        [EncryptSaveGame("PLAYER_STATS_ENCRYPTION_KEY")]
        [RestrictSteamUser]
        PlayerStats = 1,

        [SaveGameVersion(1)]
        [CloudSave]
        Tutorial = 2,

        [SaveGameVersion(59)]
        [EncryptSaveGame("SAVED_GAME_STATE_ENCRYPTION_KEY")]
        [RestrictSteamUser]
        [CloudSave]
        SavedGameState = 3,

        [SaveGameVersion(21)]
        [CloudSave]
        Analytics = 4,

        [SaveGameVersion(0)]
        InputBindings = 5,
    }

    public enum ShaftsScreenBlendMode
    {
        Screen,
        Add,
    }

    public enum SunShaftsResolution
    {
        Low,
        Normal,
        High,
    }

    public enum SupportedController
    {
        None,
        PS3,
        PS4,
        XboxOne,
        Xbox360,
        LogitechF,
    }

    public enum TweakMode34
    {
        Basic,
        Complex,
    }

    public enum UnlockableType
    {
        DLC,
        Inventory,
    }
}
