/*
 * Connects the engine's gameplay messages to analytics handlers and records per-player card
 * activity. AddGameMessages subscribes each handler on the shared _messageRegister, and
 * RemoveGameMessages undoes those subscriptions. RemoveGameMessages repeats the same message
 * types, type arguments and handlers, so the two lists must be edited together. When a message
 * arrives, its handler resolves the engine player to a PlayerGameplayData record held in
 * _activeGameData through GetPlayerGameplayData, then appends an event to that record. Players
 * without a record are skipped.
 */
using System;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using RaldeRa.Common;
using SimpleJSON;

namespace RaldeRa.ArmelloUnity
{
	public partial class AnalyticsController : MonoBehaviourSingleton< AnalyticsController > 
	{
		/// <summary>
		/// Each Add call binds one handler to one message type. The generic arguments after the
		/// message type list the handler's parameter types in order, so they must match the
		/// handler's signature exactly. Every entry here has a counterpart in RemoveGameMessages,
		/// and any new subscription needs one there too.
		/// </summary>
		private void AddGameMessages()
		{
			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card >( OnBurnCard );

			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.AddCardToHand, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.CardDisplayState, RaldeRa.ArmelloEngine.CardSource >( OnAddCard );

			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card >( OnEquipCard );
			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardOnCreature );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardAsPeril );

			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardOnTile );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Creature.Message.DeathBegin, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnDeathBegin );
		
			_messageRegister.Add< RaldeRa.ArmelloEngine.PerilChallenge.Message.End, RaldeRa.ArmelloEngine.PerilChallenge, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPerilChallengeEnd );
			
			// Stat changes and prestige changes arrive as separate messages, both carrying a
			// CreatureStatsChange, so each goes to its own handler.
			_messageRegister.Add< RaldeRa.ArmelloEngine.CreatureStats.Message.ChangeStats, RaldeRa.ArmelloEngine.CreatureStatsChange >( OnStatsChange );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Tile.Message.SettlementCaptured, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SettlementStateData, RaldeRa.ArmelloEngine.SettlementOwnerChangeSource, RaldeRa.ArmelloEngine.SimpleTransaction >( OnSettlementCapture );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Tile.Message.SettlementReleased, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SettlementStateData, RaldeRa.ArmelloEngine.SettlementOwnerChangeSource >( OnSettlementRelease );
			
			// The PhaseEnd message is routed to OnRoundEnd with only the ending PhaseType, so that
			// handler receives a phase, not a round count.
			_messageRegister.Add< RaldeRa.ArmelloEngine.TurnManager.Message.PhaseEnd, RaldeRa.ArmelloEngine.PhaseType >( OnRoundEnd );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.QuestManager.Message.SpawnQuest, RaldeRa.ArmelloEngine.Quest, RaldeRa.ArmelloEngine.SimpleTransaction >( OnSpawnQuest );			
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.QuestManager.Message.ResolveQuest, RaldeRa.ArmelloEngine.Quest >( OnResolveQuest );			

			_messageRegister.Add< RaldeRa.ArmelloEngine.Combat.Message.Result, RaldeRa.ArmelloEngine.CombatResult, RaldeRa.ArmelloEngine.SimpleTransaction >( OnCombatResult );			

			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.StartTurn, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.SimpleTransaction >( OnStartTurn );

			_messageRegister.Add< RaldeRa.ArmelloEngine.Player.Message.EndTurn, RaldeRa.ArmelloEngine.Player >( OnEndTurn );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Creature.Message.MoveEnd, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnEndMove );
			
			// This message type is declared in the Unity-side HeroController rather than in the
			// engine namespace, unlike the other registrations here.
			_messageRegister.Add< RaldeRa.ArmelloUnity.HeroController.Message.HeroPowerActivated, RaldeRa.ArmelloEngine.Hero >( OnHeroPowerActivated );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.Corrupted.Message.CorruptedChanged, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.Corrupted >( OnCorruptedChanged );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.CreatureStats.Message.SpiritStonesTargetReached, RaldeRa.ArmelloEngine.Creature >( OnSpiritWalkerAchieved );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.CreatureStats.Message.ChangePrestige, RaldeRa.ArmelloEngine.CreatureStatsChange >( OnPrestigeChanged );

			_messageRegister.Add< RaldeRa.ArmelloEngine.King.Message.ApplyBounty, RaldeRa.ArmelloEngine.Hero >( OnApplyBounty );
			
			_messageRegister.Add< RaldeRa.ArmelloEngine.King.Message.ClearBounty, RaldeRa.ArmelloEngine.Hero >( OnClearBounty );
			
			// ClaimBounty carries two Hero arguments, and their order must match OnClaimBounty's
			// parameters.
			_messageRegister.Add< RaldeRa.ArmelloEngine.King.Message.ClaimBounty, RaldeRa.ArmelloEngine.Hero, RaldeRa.ArmelloEngine.Hero >( OnClaimBounty );

			_messageRegister.Add< RaldeRa.ArmelloEngine.AIPlayer.Message.ReachedEndGameForStrategy, RaldeRa.ArmelloEngine.AIPlayer, RaldeRa.ArmelloEngine.AIMetaStrategy >( OnAIPlayerReachEndGameStrategy );
			
			// The Spawn message carries an extra bool between the NPC and the transaction, and
			// OnBaneSpawned must accept it in that position.
			_messageRegister.Add< RaldeRa.ArmelloEngine.NPC.Message.Spawn, RaldeRa.ArmelloEngine.NPC, bool, RaldeRa.ArmelloEngine.SimpleTransaction >( OnBaneSpawned );
		}

		/// <summary>
		/// Mirrors AddGameMessages entry for entry, with identical message types, type arguments
		/// and handler methods. Keep the two lists in step so that each subscription made there is
		/// undone here.
		/// </summary>
		private void RemoveGameMessages()
		{
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.BurnCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card >( OnBurnCard );

			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.AddCardToHand, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.CardDisplayState, RaldeRa.ArmelloEngine.CardSource >( OnAddCard );

			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.EquipCard, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.Card >( OnEquipCard );
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.PlayCardOnCreature, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardOnCreature );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.PlayCardAsPeril, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardAsPeril );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.PlayCardOnTile, RaldeRa.ArmelloEngine.ITurnTaker, RaldeRa.ArmelloEngine.Card, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPlayCardOnTile );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Creature.Message.DeathBegin, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnDeathBegin );
		
			_messageRegister.Remove< RaldeRa.ArmelloEngine.PerilChallenge.Message.End, RaldeRa.ArmelloEngine.PerilChallenge, RaldeRa.ArmelloEngine.SimpleTransaction >( OnPerilChallengeEnd );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.CreatureStats.Message.ChangeStats, RaldeRa.ArmelloEngine.CreatureStatsChange >( OnStatsChange );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Tile.Message.SettlementCaptured, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SettlementStateData, RaldeRa.ArmelloEngine.SettlementOwnerChangeSource, RaldeRa.ArmelloEngine.SimpleTransaction >( OnSettlementCapture );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Tile.Message.SettlementReleased, RaldeRa.ArmelloEngine.Tile, RaldeRa.ArmelloEngine.SettlementStateData, RaldeRa.ArmelloEngine.SettlementOwnerChangeSource >( OnSettlementRelease );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.TurnManager.Message.PhaseEnd, RaldeRa.ArmelloEngine.PhaseType >( OnRoundEnd );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.QuestManager.Message.SpawnQuest, RaldeRa.ArmelloEngine.Quest, RaldeRa.ArmelloEngine.SimpleTransaction >( OnSpawnQuest );			
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.QuestManager.Message.ResolveQuest, RaldeRa.ArmelloEngine.Quest >( OnResolveQuest );			

			_messageRegister.Remove< RaldeRa.ArmelloEngine.Combat.Message.Result, RaldeRa.ArmelloEngine.CombatResult, RaldeRa.ArmelloEngine.SimpleTransaction >( OnCombatResult );			

			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.StartTurn, RaldeRa.ArmelloEngine.Player, RaldeRa.ArmelloEngine.SimpleTransaction >( OnStartTurn );

			_messageRegister.Remove< RaldeRa.ArmelloEngine.Player.Message.EndTurn, RaldeRa.ArmelloEngine.Player >( OnEndTurn );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Creature.Message.MoveEnd, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.SimpleTransaction >( OnEndMove );
			
			_messageRegister.Remove< RaldeRa.ArmelloUnity.HeroController.Message.HeroPowerActivated, RaldeRa.ArmelloEngine.Hero >( OnHeroPowerActivated );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.Corrupted.Message.CorruptedChanged, RaldeRa.ArmelloEngine.Creature, RaldeRa.ArmelloEngine.Corrupted >( OnCorruptedChanged );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.CreatureStats.Message.SpiritStonesTargetReached, RaldeRa.ArmelloEngine.Creature >( OnSpiritWalkerAchieved );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.CreatureStats.Message.ChangePrestige, RaldeRa.ArmelloEngine.CreatureStatsChange >( OnPrestigeChanged );

			_messageRegister.Remove< RaldeRa.ArmelloEngine.King.Message.ApplyBounty, RaldeRa.ArmelloEngine.Hero >( OnApplyBounty );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.King.Message.ClearBounty, RaldeRa.ArmelloEngine.Hero >( OnClearBounty );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.King.Message.ClaimBounty, RaldeRa.ArmelloEngine.Hero, RaldeRa.ArmelloEngine.Hero >( OnClaimBounty );

			_messageRegister.Remove< RaldeRa.ArmelloEngine.AIPlayer.Message.ReachedEndGameForStrategy, RaldeRa.ArmelloEngine.AIPlayer, RaldeRa.ArmelloEngine.AIMetaStrategy >( OnAIPlayerReachEndGameStrategy );
			
			_messageRegister.Remove< RaldeRa.ArmelloEngine.NPC.Message.Spawn, RaldeRa.ArmelloEngine.NPC, bool, RaldeRa.ArmelloEngine.SimpleTransaction >( OnBaneSpawned );
		}
		
		/// <summary>
		/// Maps an engine player to the analytics record events should be written to. A local
		/// player maps to the single local record. An AI player maps to a per-hero record, but only
		/// in a single-player game. Any other case returns null: a null player, another player
		/// type, or an AI player outside single-player. Callers read null as "do not record".
		/// </summary>
		private PlayerGameplayData GetPlayerGameplayData( RaldeRa.ArmelloEngine.Player player )
		{
			PlayerGameplayData playerData = null;
			// Null players are let through to the null result rather than dereferenced.
			if ( player != null )
			{
				// Every local player maps to the same LocalPlayerData record. The player's
				// identity is not used to pick the record.
				if ( player.Info.Type == RaldeRa.ArmelloEngine.PlayerType.Local )
				{
					playerData = _activeGameData.LocalPlayerData;
				}
				else if ( player.Info.Type == RaldeRa.ArmelloEngine.PlayerType.AI && MetaGame.Instance.IsSinglePlayer )
				{
					// AI records are keyed by the hero's AssetIdString rather than by the player
					// object, so this lookup depends on an entry already existing for that hero's
					// id.
					playerData = _activeGameData.AIPlayerData[ player.Hero.AssetIdString ];
				}
			}
			// This is still null when no branch matched, for example for an AI player in a game
			// that is not single-player.
			return playerData;
		}

		/// <summary>
		/// Records the burned card as a Burned entry among the player's miscellaneous card events.
		/// Burns by players without an analytics record are dropped.
		/// </summary>
		private void OnBurnCard( RaldeRa.ArmelloEngine.Player player, RaldeRa.ArmelloEngine.Card card )
		{
			PlayerGameplayData playerData = GetPlayerGameplayData( player );
			// The null check covers every case where GetPlayerGameplayData declines to supply a
			// record.
			if ( playerData != null )
			{
				playerData.MiscCardEvents.AddCardEvent( CardEventType.Burned, card );
			}
		}

		/// <summary>
		/// Logs a card entering a player's hand, grouped by where the card came from. The display
		/// state is accepted to match the AddCardToHand message signature, but it is not recorded.
		/// </summary>
		private void OnAddCard( RaldeRa.ArmelloEngine.Player player, RaldeRa.ArmelloEngine.Card card, RaldeRa.ArmelloEngine.CardDisplayState displayState, RaldeRa.ArmelloEngine.CardSource cardSource )
		{
			PlayerGameplayData playerData = GetPlayerGameplayData( player );
			// Both conditions must hold. Cards whose source is CardSource.Debug are excluded, so
			// they never appear in obtained-card data even for a tracked player.
			if ( ( playerData != null ) && ( cardSource != RaldeRa.ArmelloEngine.CardSource.Debug ) )
			{			
				// The entry keeps the source together with the card. For example, one card drawn
				// from two different sources produces two entries, one under each source.
				playerData.CardsObtainedEvents.AddCardObtainedEvent( cardSource, card );
			}
		}
	}
} //namespace RaldeRa.ArmelloUnity
