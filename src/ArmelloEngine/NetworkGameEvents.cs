/*
 * Declares the game's event types as empty nested classes. Each one inherits NetworkGameEvent and
 * passes itself as the first type argument. The type arguments after that fix the values the event
 * is declared with, in order: mostly identifiers (PlayerId, InstanceId, TurnTakerId,
 * GameDatabaseAssetId), Pos, other game types and arrays of network info records. Apart from
 * SetupGame's explicit constructor, no event declares any members. The regions are loose labels:
 * the combat region also holds SpawnSecretQuest and ShuffleDeck, and the peril-challenge region
 * also holds LaunchDice, ResolveDie and ConvertPlayerToAI.
 */
using RaldeRa.Serialization;
using System.Xml.Serialization;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Being static, this class can never be instantiated; it only scopes the events, which are
    /// referred to as NetworkGameEvents.Name.
    /// </summary>
    public static class NetworkGameEvents
    {
        #region Game Setup, Start, and Phase Signals

        /// <summary>
        /// Declared with a TileInfo array followed by an int.
        /// </summary>
        public class SetupGame : NetworkGameEvent<SetupGame, TileInfo[], int>
        {
            /// <summary>
            /// No other event here declares a constructor. This one matches the parameterless
            /// constructor the language would supply anyway, so it only matters if other
            /// constructors are added later.
            /// </summary>
            public SetupGame() { }
        }
        /// <summary>
        /// The two CardNetworkInfo arrays have the same type, so only their position after CardType
        /// tells them apart; reordering them changes the meaning for every user of the event.
        /// </summary>
        public class SetupDeck : NetworkGameEvent<SetupDeck, CardType, CardNetworkInfo[], CardNetworkInfo[]>
        {
        }
        public class SetupKingsDecTier : NetworkGameEvent<SetupKingsDecTier, int, GameDatabaseAssetId[]>
        {
        }
        public class SetPlayerTurnPriority : NetworkGameEvent<SetPlayerTurnPriority, PlayerId, int>
        {
        }
        /// <summary>
        /// Depends on the nested type MapManager.Quadrant, so changes to that enum's declaration
        /// reach this event too.
        /// </summary>
        public class SetupPlayerHero : NetworkGameEvent<SetupPlayerHero, PlayerId, InstanceId, MapManager.Quadrant>
        {
        }

        /// <summary>
        /// CompleteGameSetup and StartGame carry no values beyond their own type.
        /// </summary>
        public class CompleteGameSetup : NetworkGameEvent<CompleteGameSetup>
        {
        }
        public class StartGame : NetworkGameEvent<StartGame>
        {
        }

        public class ContinueGame : NetworkGameEvent<ContinueGame>
        {
        }
        /// <summary>
        /// Has five values after itself (InstanceId, Pos, PatrolType, int, bool), the most of any
        /// spawn event.
        /// </summary>
        public class SpawnKingsGuard : NetworkGameEvent<SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>
        {
        }
        public class SetPlayerPrestigePosition : NetworkGameEvent<SetPlayerPrestigePosition, PlayerId, int>
        {
        }
        /// <summary>
        /// The two InstanceId values are separated by Pos and bool and differ only by position.
        /// </summary>
        public class SpawnBane : NetworkGameEvent<SpawnBane, InstanceId, Pos, bool, InstanceId>
        {
        }
        public class SpawnKing : NetworkGameEvent<SpawnKing, InstanceId, Pos>
        { }
        /// <summary>
        /// The begin signal carries nothing, while the matching ChangePhaseComplete below carries
        /// the PhaseType.
        /// </summary>
        public class ChangePhaseBegin : NetworkGameEvent<ChangePhaseBegin>
        {
        }

        public class ChangePhaseComplete : NetworkGameEvent<ChangePhaseComplete, PhaseType>
        {
        }
        public class StartNewPhase : NetworkGameEvent<StartNewPhase>
        {
        }
        public class AbortCurrentGameFlow : NetworkGameEvent<AbortCurrentGameFlow>
        {
        }
        public class StartRound : NetworkGameEvent<StartRound>
        {
        }
        public class StartTurn : NetworkGameEvent<StartTurn>
        {
        }

        public class PrepareToTakeAction : NetworkGameEvent<PrepareToTakeAction>
        {
        }

        /// <summary>
        /// Keyed by TurnTakerId rather than PlayerId, like ActivateNewTurnTaker and
        /// CopyItemDuringBattlePrep.
        /// </summary>
        public class EndTurn : NetworkGameEvent<EndTurn, TurnTakerId>
        {
        }

        public class TurnListMoveNext : NetworkGameEvent<TurnListMoveNext>
        {
        }
        public class ActivateNewTurnTaker : NetworkGameEvent<ActivateNewTurnTaker, TurnTakerId, bool>
        {
        }


        /// <summary>
        /// Carries a single PlayerId, the same shape as ConvertPlayerToAI and
        /// AIPlayerRollDiceEarly.
        /// </summary>
        public class SwitchAuthority : NetworkGameEvent<SwitchAuthority, PlayerId>
        {
        }

        public class RemoveLastKingsDeclarationEffect : NetworkGameEvent<RemoveLastKingsDeclarationEffect>
        {
        }

        public class StartKingsDeclaration : NetworkGameEvent<StartKingsDeclaration>
        {
        }
        #endregion

        #region TileEncounter Events
        /// <summary>
        /// Every event in this region takes an InstanceId as its first value; the
        /// StartTileEncounter variants differ only in what follows it.
        /// </summary>
        public class StartTileEncounterStartTurn : NetworkGameEvent<StartTileEncounterStartTurn, InstanceId>
        {
        }
        public class StartTileEncounterAction : NetworkGameEvent<StartTileEncounterAction, InstanceId, Pos>
        {
        }
        public class StartTileEncounterAttackDuringSpawn : NetworkGameEvent<StartTileEncounterAttackDuringSpawn, InstanceId, InstanceId, Pos, InstanceId>
        {
        }
        /// <summary>
        /// Pushback is the only start variant that carries a CreatureMoveType;
        /// ContinueTileEncounter below carries one as well.
        /// </summary>
        public class StartTileEncounterPushback : NetworkGameEvent<StartTileEncounterPushback, InstanceId, InstanceId, Pos, CreatureMoveType, InstanceId>
        {
        }
        public class StartTileEncounterRouted : NetworkGameEvent<StartTileEncounterRouted, InstanceId, InstanceId, Pos, InstanceId>
        {
        }
        public class StartTileEncounterTeleport : NetworkGameEvent<StartTileEncounterTeleport, InstanceId, InstanceId, Pos>
        {
        }
        public class StartTileEncounterSpawn : NetworkGameEvent<StartTileEncounterSpawn, InstanceId, InstanceId>
        {
        }
        public class StartTileEncounterSpawnOffTurn : NetworkGameEvent<StartTileEncounterSpawnOffTurn, InstanceId, InstanceId, InstanceId>
        {
        }
        public class ContinueTileEncounter : NetworkGameEvent<ContinueTileEncounter,  InstanceId, TileEncounterState, Pos, CreatureMoveType>
        {
        }
        public class AbortTileEncounter : NetworkGameEvent<AbortTileEncounter, InstanceId>
        {
        }
        /// <summary>
        /// Declared with the InstanceId and a TileEncounterResult; AbortTileEncounter above has
        /// only the InstanceId.
        /// </summary>
        public class EndTileEncounter : NetworkGameEvent<EndTileEncounter, InstanceId, TileEncounterResult>
        {
        }
        #endregion

        #region Card Events
        public class PlayerDrawCardsFromDecksComplete : NetworkGameEvent<PlayerDrawCardsFromDecksComplete>
        {
        }

        /// <summary>
        /// Declared with a PlayerId and an array of RumourNetworkInfo.
        /// </summary>
        public class PlayerNewRumoursGenerated : NetworkGameEvent<PlayerNewRumoursGenerated, PlayerId, RumourNetworkInfo[]>
        {
        }
        public class OffTurnPlayersChooseFirstRumour : NetworkGameEvent<OffTurnPlayersChooseFirstRumour>
        {
        }

        public class PlayerForceChooseRumourComplete : NetworkGameEvent<PlayerForceChooseRumourComplete, PlayerId>
        {
        }

        public class PlayerSpawnQuest : NetworkGameEvent<PlayerSpawnQuest, PlayerId, GameDatabaseAssetId, Pos>
        {
        }

        /// <summary>
        /// The equip attempt, success and fail events share PlayerId, InstanceId and an int.
        /// Success inserts a PrecalculatedEffectResult before the int, and fail has the same shape
        /// as the attempt.
        /// </summary>
        public class PlayerAttemptEquipCard : NetworkGameEvent<PlayerAttemptEquipCard, PlayerId, InstanceId, int>
        {
        }

        public class PlayerEquipCardSuccess : NetworkGameEvent<PlayerEquipCardSuccess, PlayerId, InstanceId, PrecalculatedEffectResult, int>
        {
        }
        public class PlayerEquipCardFail : NetworkGameEvent<PlayerEquipCardFail, PlayerId, InstanceId, int>
        {
        }
        public class PlayerDrawCard : NetworkGameEvent<PlayerDrawCard, PlayerId, InstanceId, CardSource, CardDisplayState>
        {
        }

        /// <summary>
        /// Differs from PlayerDrawCard only by the GameDatabaseAssetId placed before the
        /// InstanceId.
        /// </summary>
        public class PlayerDrawTemporaryCard : NetworkGameEvent<
                PlayerDrawTemporaryCard, PlayerId, GameDatabaseAssetId, InstanceId, CardSource, CardDisplayState>
        {
        }
        /// <summary>
        /// Leads with CardType instead of a PlayerId, which comes last. ExcludeCard has exactly the
        /// same value types in the same order.
        /// </summary>
        public class DrawCard : NetworkGameEvent<
                DrawCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>
        {
        }
        public class CreateTemporaryCard : NetworkGameEvent<CreateTemporaryCard, GameDatabaseAssetId, InstanceId>
        {
        }
        /// <summary>
        /// The attempt and fail events share PlayerId, InstanceId and Pos; the success event adds a
        /// second InstanceId at the end.
        /// </summary>
        public class PlayerAttemptPlayCardAsPeril : NetworkGameEvent<PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>
        {
        }

        public class PlayerPlayCardAsPerilSuccess : NetworkGameEvent<PlayerPlayCardAsPerilSuccess, PlayerId, InstanceId, Pos, InstanceId>
        {
        }
        public class PlayerPlayCardAsPerilFail : NetworkGameEvent<PlayerPlayCardAsPerilFail, PlayerId, InstanceId, Pos>
        {
        }

        /// <summary>
        /// The attempt and fail events share the PlayerId and two InstanceId values; the success
        /// event adds a PrecalculatedEffectResult.
        /// </summary>
        public class PlayerAttemptPlayCardOnCreature : NetworkGameEvent<PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>
        {
        }
        public class PlayerPlayCardOnCreatureSuccess : NetworkGameEvent<PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId, InstanceId, PrecalculatedEffectResult>
        {
        }

        public class PlayerPlayCardOnCreatureFail : NetworkGameEvent<PlayerPlayCardOnCreatureFail, PlayerId, InstanceId, InstanceId>
        {
        }

        public class PlayerAttemptPlayCardOnTile : NetworkGameEvent<PlayerAttemptPlayCardOnTile, PlayerId, InstanceId, Pos>
        {
        }
        public class PlayerPlayCardOnTileSuccess : NetworkGameEvent<PlayerPlayCardOnTileSuccess, PlayerId, InstanceId, Pos, PrecalculatedEffectResult>
        {
        }
        /// <summary>
        /// The only fail event that carries a value beyond the attempt's shape: a trailing bool.
        /// </summary>
        public class PlayerPlayCardOnTileFail : NetworkGameEvent<PlayerPlayCardOnTileFail, PlayerId, InstanceId, Pos, bool>
        {
        }

        public class PlayerBurnCard : NetworkGameEvent<PlayerBurnCard, PlayerId, InstanceId>
        {
        }
        /// <summary>
        /// The three InstanceId values come before an int and a PrecalculatedEffectResult, and only
        /// their position tells them apart.
        /// </summary>
        public class PlayerTakePerilEffect : NetworkGameEvent<PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>
        {
        }
        public class AIPlayerRollDiceEarly : NetworkGameEvent<AIPlayerRollDiceEarly, PlayerId>
        {
        }

        /// <summary>
        /// King events carry no PlayerId. The temporary-card variants below start with a
        /// GameDatabaseAssetId instead of a card InstanceId.
        /// </summary>
        public class KingPlayPeril : NetworkGameEvent<KingPlayPeril, InstanceId, Pos, InstanceId>
        {
        }
        public class KingPlayCardOnCreature : NetworkGameEvent<KingPlayCardOnCreature, InstanceId, InstanceId, PrecalculatedEffectResult>
        {
        }

        public class KingPlayTemporaryCardAsPeril : NetworkGameEvent<KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>
        {
        }
        public class KingPlayTemporaryCardOnCreature : NetworkGameEvent<KingPlayTemporaryCardOnCreature, GameDatabaseAssetId, InstanceId, InstanceId, PrecalculatedEffectResult>
        {
        }

        public class KingPlayTemporaryCardOnTile : NetworkGameEvent<KingPlayTemporaryCardOnTile, GameDatabaseAssetId, InstanceId, Pos>
        {
        }

        public class CreatureEquipTemporaryCard : NetworkGameEvent<CreatureEquipTemporaryCard, InstanceId, GameDatabaseAssetId, PrecalculatedEffectResult, InstanceId>
        {
        }

        /// <summary>
        /// BeginExplore and ResolveExplore share InstanceId, Pos, InstanceId. BeginExplore then
        /// adds a PhaseType and an ExploreOutcome array, while ResolveExplore adds an
        /// ExploreResolution.
        /// </summary>
        public class BeginExplore : NetworkGameEvent<BeginExplore, InstanceId, Pos, InstanceId, PhaseType, ExploreOutcome[]>
        {
        }

        public class ResolveExplore : NetworkGameEvent<ResolveExplore, InstanceId, Pos, InstanceId, ExploreResolution>
        {
        }

        public class ResolveQuest : NetworkGameEvent<ResolveQuest, QuestResolution>
        {
        }

        public class CompleteActiveQuest : NetworkGameEvent<CompleteActiveQuest, int, QuestOutcomeTestResult>
        {
        }

        /// <summary>
        /// Only the choosing step carries values, a GameDatabaseAssetId and a
        /// PrecalculatedEffectResult; apply, equip and end carry none.
        /// </summary>
        public class ChooseKingsDeclaration : NetworkGameEvent<ChooseKingsDeclaration, GameDatabaseAssetId, PrecalculatedEffectResult>
        {
        }

        public class ApplyKingsDeclaration : NetworkGameEvent<ApplyKingsDeclaration>
        {
        }

        public class EquipKingsDeclarationEffect : NetworkGameEvent<EquipKingsDeclarationEffect>
        {
        }

        public class EndKingsDeclaration : NetworkGameEvent<EndKingsDeclaration>
        {
        }
        #endregion

        #region Combat Events
        /// <summary>
        /// Both values are CombatResultData, so their order alone distinguishes the two results.
        /// </summary>
        public class CombatResolve : NetworkGameEvent<CombatResolve, CombatResultData, CombatResultData>
        {
        }

        public class SpawnSecretQuest : NetworkGameEvent<SpawnSecretQuest, GameDatabaseAssetId, Pos>
        {
        }

        public class ShuffleDeck : NetworkGameEvent<ShuffleDeck, CardType, CardNetworkInfo[]>
        {
        }

        /// <summary>
        /// The Start and Complete pairs for battle prep, visualization, card burning, dice rolling
        /// and resolution carry no values.
        /// </summary>
        public class StartBattlePrep : NetworkGameEvent<StartBattlePrep>
        {
        }

        public class CopyItemDuringBattlePrep : NetworkGameEvent<CopyItemDuringBattlePrep, TurnTakerId, InstanceId>
        {
        }

        public class CompleteBattlePrep : NetworkGameEvent<CompleteBattlePrep>
        {
        }

        public class StartCombatVisualization : NetworkGameEvent<StartCombatVisualization>
        {
        }

        public class CompleteCombatVisualization : NetworkGameEvent<CompleteCombatVisualization>
        {
        }

        public class StartBattleCardBurning : NetworkGameEvent<StartBattleCardBurning>
        {
        }

        public class CompleteBattleCardBurning : NetworkGameEvent<CompleteBattleCardBurning>
        {
        }

        public class StartBattleDiceRolling : NetworkGameEvent<StartBattleDiceRolling>
        {
        }

        public class CompleteBattleDiceRolling : NetworkGameEvent<CompleteBattleDiceRolling>
        {
        }

        public class StartBattleResolution : NetworkGameEvent<StartBattleResolution>
        {
        }


        public class CompleteBattleResolution : NetworkGameEvent<CompleteBattleResolution>
        {
        }

        /// <summary>
        /// The only combat event that carries a CombatState.
        /// </summary>
        public class RemoteCombatantReadyToAdvance : NetworkGameEvent<RemoteCombatantReadyToAdvance, CombatState>
        {
        }
        #endregion

        #region PerilChallenge Events
        /// <summary>
        /// The peril-challenge step events carry no values; only PerilChallengeResolve carries a
        /// PerilChallengeResult.
        /// </summary>
        public class PerilChallengeBuildDiceRollConfig : NetworkGameEvent<PerilChallengeBuildDiceRollConfig>
        {
        }

        public class PerilChallengeBurnCards : NetworkGameEvent<PerilChallengeBurnCards>
        {
        }

        public class PerilChallengeRollDice : NetworkGameEvent<PerilChallengeRollDice>
        {
        }

        public class PerilChallengeVisualizeResolution : NetworkGameEvent<PerilChallengeVisualizeResolution>
        {
        }

        public class PerilChallengeResolve : NetworkGameEvent< PerilChallengeResolve, PerilChallengeResult>
        {
        }
        public class LaunchDice : NetworkGameEvent<LaunchDice, InstanceId, Side, NetworkDiceLaunchInfo[]>
        {
        }

        /// <summary>
        /// Declared with two InstanceId values, a bool and the DiceSymbol.
        /// </summary>
        public class ResolveDie : NetworkGameEvent<ResolveDie, InstanceId, InstanceId, bool, DiceSymbol>
        {
        }

        public class ConvertPlayerToAI : NetworkGameEvent<ConvertPlayerToAI, PlayerId>
        {
        }
        #endregion

        #region Miscellaneous Events

        /// <summary>
        /// IncludeCard below carries only CardType and InstanceId, without the CardNetworkInfo
        /// array or the PlayerId.
        /// </summary>
        public class ExcludeCard : NetworkGameEvent<ExcludeCard, CardType, InstanceId, CardNetworkInfo[], PlayerId>
        {
        }

        public class IncludeCard : NetworkGameEvent<IncludeCard, CardType, InstanceId>
        {
        }

        public class BeginNightManeuvers : NetworkGameEvent<BeginNightManeuvers>
        {
        }
        public class EndNightManeuvers : NetworkGameEvent<EndNightManeuvers>
        {
        }

        /// <summary>
        /// Of the turn-timer events, only TickTurnTimer carries a value, an int.
        /// </summary>
        public class StartTurnTimer : NetworkGameEvent<StartTurnTimer>
        {
        }

        public class TickTurnTimer : NetworkGameEvent<TickTurnTimer, int>
        {
        }

        public class PauseTurnTimer : NetworkGameEvent<PauseTurnTimer>
        {
        }

        public class ResumeTurnTimer : NetworkGameEvent<ResumeTurnTimer>
        {
        }

        public class EndTurnTimer : NetworkGameEvent<EndTurnTimer>
        {
        }

        /// <summary>
        /// Declared with only a Pos, while SpawnSpiritStone adds an InstanceId after the Pos.
        /// </summary>
        public class SpawnNightSpiritStone : NetworkGameEvent<SpawnNightSpiritStone, Pos>
        {
        }

        public class SpawnSpiritStone : NetworkGameEvent<SpawnSpiritStone, Pos, InstanceId>
        {
        }


        /// <summary>
        /// Declared with two PlayerId arrays, told apart by position only.
        /// </summary>
        public class KingShufflePlayerHands : NetworkGameEvent<KingShufflePlayerHands, PlayerId[], PlayerId[]>
        {
        }

        /// <summary>
        /// The two PlayerId values sit on either side of the InstanceId.
        /// </summary>
        public class PlayerStealCardFromPlayer : NetworkGameEvent<PlayerStealCardFromPlayer, PlayerId, InstanceId, PlayerId>
        {
        }
        #endregion
    }
}
