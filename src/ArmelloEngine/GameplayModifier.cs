/*
 * Serializable data types for gameplay modifiers. GameplayModifierEngineData holds the modifier
 * kind and whether it may be changed in game or in the prologue. Subclasses of the abstract
 * GameplayModifierOptionEngineData hold the option payload: a boolean flag, creature stat changes
 * with starting cards, a map, or a set of timers.
 */
using RaldeRa.Serialization;
using RaldeRa.ArmelloUnity;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine {

  [System.Serializable]
  public class GameplayModifierBooleanEngineData : GameplayModifierOptionEngineData {
    public GameplayModifierBooleanType Type;

    public bool Value;
  }

  [System.Serializable]
  public class GameplayModifierCreatureConfigEngineData : GameplayModifierOptionEngineData {
    public CreatureType CreatureType;
    public StatsConfig StatChangesConfig;
    [GameDatabaseAssetIdPopup(typeof(CardAsset))]
    public GameDatabaseAssetId[] StartEquippedCards = new GameDatabaseAssetId[0];
  }
  
  [System.Serializable]
  public class GameplayModifierEngineData : EngineData {
    public GameplayModifierType Type;
    /// <summary>
    /// Both modification flags are shown in the inspector only when Type is GameplayOption; for
    /// other types they keep their stored values.
    /// </summary>
    [Hideable("Type", new object[] { GameplayModifierType.GameplayOption }, HideableAttributeType.ShowIfFound)]
    public bool CanBeModifiedInGame;
    [Hideable("Type", new object[] { GameplayModifierType.GameplayOption }, HideableAttributeType.ShowIfFound)]
    public bool CanBeModifiedInPrologue;
    /// <summary>
    /// Only the HouseRule type reports that it prevents progression; every other Type returns
    /// false.
    /// </summary>
    public bool DoesPreventProgression => Type == GameplayModifierType.HouseRule;
  }

  [System.Serializable]
  public class GameplayModifierMapEngineData : GameplayModifierOptionEngineData {
    [GameDatabaseAssetIdPopup(typeof(MapAsset))]
    public GameDatabaseAssetId MapAssetId;
  }

  /// <summary>
  /// Empty abstract base that lets the boolean, creature, map and timer payloads be handled through
  /// one type.
  /// </summary>
  public abstract class GameplayModifierOptionEngineData : EngineData {
  }
  
  [System.Serializable]
  public class GameplayModifierTimersEngineData : GameplayModifierOptionEngineData {
    /// <summary>
    /// Each phase of play has its own timer setting, from hero selection through quest outcomes.
    /// </summary>
    public GameplayModifierTimer HeroSelectTimer;
    public GameplayModifierTimer TurnTimer;
    public GameplayModifierTimer BurndownTimer;
    public GameplayModifierTimer CardDrawTimer;
    public GameplayModifierTimer ChooseRumourTimer;
    public GameplayModifierTimer EncounterQuestTimer;
    public GameplayModifierTimer KingsDecTimer;
    public GameplayModifierTimer QuestOutcomeTimer;
  }
}
