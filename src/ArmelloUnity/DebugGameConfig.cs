/*
 * Holds debug settings as an inspector-edited singleton, plus TimingInfo, which records a named
 * cause with start and end times; its duration keeps growing until an end time is set. The
 * DebugGameConfig fields cover the player's hero, starting hands, a prologue act to load into,
 * language and time scale overrides, and several command variables. Its singleton initialisation
 * destroys its own game object.
 */
namespace RaldeRa.ArmelloUnity
{
    using RaldeRa.ArmelloEngine;
    using RaldeRa.Serialization;
    using RaldeRa.UnityCommon;

    public class TimingInfo
    {
        #region Fields - Public

        public string Cause;

        public float StartTime;
        public float EndTime;

        #endregion

        #region Properties

        #region Properties - Public

        public float Duration
        {
            get
            {
                // An EndTime of zero or below counts as still running, so the span is measured up
                // to the current level time: StartTime 2 and timeSinceLevelLoad 5 give 3.
                return this.EndTime > 0f ? this.EndTime - this.StartTime : Time.timeSinceLevelLoad - this.StartTime;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Methods - Public

        public override string ToString()
        {
            // Duration is printed in fixed-point with the culture's default decimals, for example
            // "1.50: " before the cause.
            return string.Format("{0:F}: {1}", this.Duration, this.Cause);
        }

        #endregion

        #endregion
    }

    public class DebugGameConfig : MonoBehaviourSingleton<DebugGameConfig>
    {
        private const string UntrackedTimingInfo = "Untracked";

        #region Public Fields

        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "LoadDirectIntoPrologueAct", PrologueAct.None, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId PlayerHeroAssetId;

        public bool ForceLowGraphics;
        public bool EnableTimeTracking;

        public CardAssetIdList[] PlayerStartingHands;

        public PrologueAct LoadDirectIntoPrologueAct = PrologueAct.None;

        [GameDatabaseAssetPopup]
        public KingsDeclarationAsset KingsDec;

        public StringTable.SupportedLanguage OverrideLanguage = StringTable.SupportedLanguage.Unknown;

        public float StartingDebugTimeScale = 1f;

        public SimpleBoolCommandVar AllowAllMovement;

        public SimpleBoolCommandVar PrologueAutoContinue;

        public bool ShowAllQuests;

        public SimpleBoolCommandVar KingGoesPerilCrazy;

        public SimpleBoolCommandVar UnlockAllLoadoutItems;

        public SimpleBoolCommandVar DumpAllMessageReceivers;
        public SimpleBoolCommandVar PrintAllTimingInfo;

        #endregion

        #region Public Methods and Operators

        public override void InitSingletonInstance()
        {
            // Unity carries out Object.Destroy after the current frame's update, so this object
            // and its settings go away right after singleton setup.
            UnityEngine.Object.Destroy(this.gameObject);
        }

        #endregion
    }
}
