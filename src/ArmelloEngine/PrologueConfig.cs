/*
 * Editor-authored prologue scenario data: player setups, creature setups with loadouts, cards,
 * stat overrides and starting tiles, and scenario-wide switches for phases, the King, King's
 * Guards, Banes, card rules and preset declaration tiers. Hideable attributes show a field only
 * when a sibling flag or enum holds a listed value, and FormerlySerializedAs lets values stored
 * under other field names load. Each lookup method returns the first matching setup, or null when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloUnity;
using RaldeRa.Serialization;
using RaldeRa.Common;
using UnityEngine;
using System.Linq;
using UnityEngine.Serialization;


namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// One entry per player slot. It is found by local player type, hero asset id or starting
    /// quadrant through the PrologueConfig lookups.
    /// </summary>
    [Serializable]
	public class ProloguePlayerSetup
	{
		public MapManager.Quadrant StartingQuadrant;
        public int TurnPriority;

        [GameDatabaseAssetIdPopup(typeof(HeroAsset))]
		public GameDatabaseAssetId HeroAssetId;
		public PlayerType PlayerType;
		/// <summary>
		/// AILevel is shown only when PlayerType is AI.
		/// </summary>
		[Hideable("PlayerType", new object[] { PlayerType.AI }, HideableAttributeType.ShowIfFound)]
		public AILevel AILevel;

		public bool Activate = false;

		/// <summary>
		/// Values stored under the field name PrologueQuestsOnly load into this field.
		/// </summary>
		[FormerlySerializedAs("PrologueQuestsOnly")] public bool UsePrologueQuests = false;

		public bool GenerateInitialRumours = false;
	}

	[Serializable]
	public class PrologueCreatureSetup   
	{
        /// <summary>
        /// IsHero decides which of HeroId or NPCId is shown in the inspector, and whether the
        /// King's Guard patrol type appears.
        /// </summary>
        public bool IsHero = false;

        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "IsHero", new object[] { true }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId HeroId;

        [HideableGameDatabaseAssetIdPopup(typeof(NPCAsset), "IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
        public GameDatabaseAssetId NPCId;

        [GameDatabaseAssetIdPopup(typeof(LoadoutItemAsset))]
        public GameDatabaseAssetId[] LoadoutItems;

        [GameDatabaseAssetIdPopup(typeof(CardAsset))]
        public GameDatabaseAssetId[] EquippedCards;
        
        [GameDatabaseAssetIdPopup(typeof(CardAsset))]
        public GameDatabaseAssetId[] CardsInHand;

        public StatChangeConfig[] OverrideStats;

        /// <summary>
        /// Hero.Setup moves the hero to this tile unless it equals Pos.InvalidPos.
        /// </summary>
        public Pos StartingPos;

        [Hideable("IsHero", new object[] { false }, HideableAttributeType.ShowIfFound)]
        public PatrolType KingsGuardStartingPatrolType = PatrolType.Palace;
    }

    [Serializable]
    public class ProloguePresetKingsDecTier
    {
      [GameDatabaseAssetIdPopup(typeof(KingsDeclarationAsset))]
      public GameDatabaseAssetId[] DeclarationList;
    }

    [Serializable]
	public class PrologueConfig : EngineData
	{
        public string AssetIdString = string.Empty;

        public TileInfo[] PresetTileInfoArray { get; set; }

        public List<Card> CardList { get; set; }
        public int PresetKingsDecsList { get; set; }

        public ProloguePlayerSetup[] PlayerSetups;
        
        /// <summary>
        /// Searches the CreatureSetups of Game.Instance.PrologueConfig rather than this instance's
        /// own array. It returns the first entry whose HeroId or NPCId equals the id, or null if
        /// none does. Because both fields are compared, an entry can match through whichever one is
        /// not shown for its IsHero value.
        /// </summary>
        public PrologueCreatureSetup GetCreatureSetup(GameDatabaseAssetId assetId)
        {
          PrologueConfig config = Game.Instance.PrologueConfig;

          return config.CreatureSetups.FirstOrDefault((arg) =>
          {
            return arg.HeroId == assetId || arg.NPCId == assetId;
          });
        }

        public PrologueAct PrologueAct;
        
        public int StartPhaseCount = 0;

        /// <summary>
        /// These two attributes map values saved under StartPreviousPhase and StartPhase onto the
        /// current and next phase fields.
        /// </summary>
        [FormerlySerializedAs("StartPreviousPhase")]
        public PhaseType StartCurrentPhase = PhaseType.None;
        [FormerlySerializedAs("StartPhase")]
        public PhaseType StartNextPhase = PhaseType.Day;

        public int KingStartingRot = 0;

        public bool StartPrestigeRace = false;
        public bool KingDeclaring = false;
        
        public ProloguePresetKingsDecTier[] PresetKingsDecsTiers;
        public ExploreOutcomeType[] DisallowedExploreOutcomes;

        public bool SkipCardBurning = false;
        public bool CardDrawEnabled = false;

        public PhaseType[] KingInitialActivePhases;

        public bool SpawnInitialKingsGuards = true;
        /// <summary>
        /// King's Guards start active in the Day phase unless the scenario lists other phases.
        /// </summary>
        public PhaseType[] KingsGuardInitialActivePhases = { PhaseType.Day };
        public int StartWorldKingsGuardCount = 0;
        public int StartPalaceKingsGuardCount = 0;
        
        public int StartBanesPerNight = 0;

        public CircadianPeriod StartCircadianPeriod = CircadianPeriod.None;

        public bool CanEquipOverItems = false;
        public bool CanEquipOverFollowers = false;

        public bool AllowAllCards = false;
        /// <summary>
        /// Card ids stored under AvailableCards load here.
        /// </summary>
        [FormerlySerializedAs("AvailableCards")]
        [GameDatabaseAssetIdPopup(typeof(CardAsset))]
        public GameDatabaseAssetId[] CardsInDecks;

        public PrologueCreatureSetup[] CreatureSetups;

        /// <summary>
        /// Array.Find returns the first setup of type Local, or null when there is none. If several
        /// are marked Local, the later ones are ignored.
        /// </summary>
        public ProloguePlayerSetup GetLocalPlayerSetup() {
            return System.Array.Find(PlayerSetups, (setup) => {
                return setup.PlayerType == PlayerType.Local;
            });
        }
        
        /// <summary>
        /// Matches on the hero asset id; with duplicate heroes only the first setup is found.
        /// </summary>
        public ProloguePlayerSetup GetPlayerSetup(GameDatabaseAssetId assetId) {
            return System.Array.Find(PlayerSetups, (setup) => {
                return setup.HeroAssetId == assetId;
            });
        }

		/// <summary>
		/// Matches on the starting quadrant; only the first setup with that quadrant is returned.
		/// </summary>
		public ProloguePlayerSetup GetPlayerSetup(MapManager.Quadrant quadrant) {
			return System.Array.Find(PlayerSetups, (setup) => {
				return setup.StartingQuadrant == quadrant;
			});
		}
    }
}
