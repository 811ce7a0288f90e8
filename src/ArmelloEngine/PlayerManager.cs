/*
 * Tracks every player in a game and keeps each one registered with the turn manager. It also sorts
 * players into a local slot and into remote and AI lists that mirror the combined Players list.
 * Init registers handlers for networked game events, and card actions follow a two-step pattern:
 * an Attempt handler runs only on the authority, validates and reserves the card, and then
 * broadcasts Success or Fail, after which the matching handler on every peer applies the outcome.
 * Handlers finish the event's SimpleTransaction, most at once and a few only after a card effect
 * resolves or another manager accepts it. The manager also reorders
 * Game.Instance.PlayerPrestigeRanking when a hero's prestige changes, and it rebuilds its typed
 * lists after a save game is loaded.
 */
using Grimity.Logging;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty are written to a save, so only
    /// Players is stored; LocalPlayer, RemotePlayers and AIPlayers are rebuilt from it in
    /// OnSaveGameDeserialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PlayerManager : ISaveGameData
    {
        /// <summary>
        /// Message types sent by this manager: SetupPlayerList carries the full player list from
        /// CompleteSetup, HumanPlayerLeft carries a leaving player's name and id, and
        /// ConvertPlayerToAI carries the id of a remote player being replaced by an AI.
        /// </summary>
        public static class Message
        {
            public class SetupPlayerList : IMessage<SetupPlayerList, List<Player>> {}
            public class HumanPlayerLeft : IMessage<HumanPlayerLeft, string, PlayerId> {}
            public class ConvertPlayerToAI : IMessage<ConvertPlayerToAI, PlayerId> {}
        }

        /// <summary>
        /// Created empty in the constructor and not marked for serialization; nothing in this class
        /// adds to it.
        /// </summary>
        public List<MovementPlanner> MovementPlanners;
        /// <summary>
        /// All four lists start empty so the helpers and handlers can iterate them before any
        /// player is added; LocalPlayer stays null until a LocalPlayer is added.
        /// </summary>
        public PlayerManager()
        {
            this.Players = new List<Player>();
            this.MovementPlanners = new List<MovementPlanner>();
            this.RemotePlayers = new List<RemotePlayer>();
            this.AIPlayers = new List<AIPlayer>();
        }

        /// <summary>
        /// Combined list of every player of every kind, in the order they were added; the typed
        /// lists below hold the same objects split by kind, and AddPlayer and ResetAndRemovePlayer
        /// keep both in step.
        /// </summary>
        [JsonProperty]
        public List<Player> Players
        {
            get;
            private set;
        }

        /// <summary>
        /// At most one local player exists; AddPlayer asserts the slot is empty before filling it,
        /// and removal asserts the stored player is the one leaving.
        /// </summary>
        public LocalPlayer LocalPlayer
        {
            get;
            private set;
        }

        public List<RemotePlayer> RemotePlayers
        {
            get;
            private set;
        }

        public List<AIPlayer> AIPlayers
        {
            get;
            private set;
        }

        /// <summary>
        /// Handlers in this class are only reached through these registrations, so this must run
        /// before network events for players arrive.
        /// </summary>
        public void Init()
        {
            NetworkGameEvent<NetworkGameEvents.SetPlayerTurnPriority, PlayerId, int>.RegisterCallback(OnSetPlayerTurnPriority);
            NetworkGameEvent<NetworkGameEvents.SetupPlayerHero, PlayerId, InstanceId, MapManager.Quadrant>.RegisterCallback(OnSetupPlayerHero);
            NetworkGameEvent<NetworkGameEvents.ConvertPlayerToAI, PlayerId>.RegisterCallback(OnConvertPlayerToAI);
            NetworkGameEvent<NetworkGameEvents.SetPlayerPrestigePosition, PlayerId, int>.RegisterCallback(OnSetPlayerPrestigePosition);

            // Card and turn-flow events; the Attempt events are answered only by the authority,
            // which replies with the matching Success or Fail event.
            NetworkGameEvent<NetworkGameEvents.PlayerDrawCardsFromDecksComplete>.RegisterCallback(OnPlayerDrawCardsFromDecksComplete);
            NetworkGameEvent<NetworkGameEvents.PlayerDrawCard, PlayerId, InstanceId, CardSource, CardDisplayState>.RegisterCallback(OnPlayerDrawCard);
            NetworkGameEvent<NetworkGameEvents.PlayerDrawTemporaryCard, PlayerId, GameDatabaseAssetId, InstanceId, CardSource, CardDisplayState>.RegisterCallback(OnPlayerDrawTemporaryCard);
            NetworkGameEvent<NetworkGameEvents.PlayerStealCardFromPlayer, PlayerId, InstanceId, PlayerId>.RegisterCallback(OnPlayerStealCardFromPlayer);
            NetworkGameEvent<NetworkGameEvents.OffTurnPlayersChooseFirstRumour>.RegisterCallback(OnOffTurnPlayersChooseFirstRumour);
            NetworkGameEvent<NetworkGameEvents.PlayerForceChooseRumourComplete, PlayerId>.RegisterCallback(OnPlayerForceChooseRumourComplete);
            NetworkGameEvent<NetworkGameEvents.PlayerSpawnQuest, PlayerId, GameDatabaseAssetId, Pos>.RegisterCallback(OnPlayerSpawnQuest);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptEquipCard, PlayerId, InstanceId, int>.RegisterCallback(OnPlayerAttemptEquipCard);
            NetworkGameEvent<NetworkGameEvents.PlayerEquipCardSuccess, PlayerId, InstanceId, PrecalculatedEffectResult, int>.RegisterCallback(OnPlayerEquipCardSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerEquipCardFail, PlayerId, InstanceId, int>.RegisterCallback(OnPlayerEquipCardFail);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardAsPeril, PlayerId, InstanceId, Pos>.RegisterCallback(OnPlayerAttemptPlayCardAsPeril);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilSuccess, PlayerId, InstanceId, Pos, InstanceId>.RegisterCallback(OnPlayerPlayCardAsPerilSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilFail, PlayerId, InstanceId, Pos>.RegisterCallback(OnPlayerPlayCardAsPerilFail);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnTile, PlayerId, InstanceId, Pos>.RegisterCallback(OnPlayerAttemptPlayCardOnTile);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileSuccess, PlayerId, InstanceId, Pos, PrecalculatedEffectResult>.RegisterCallback(OnPlayerPlayCardOnTileSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileFail, PlayerId, InstanceId, Pos, bool>.RegisterCallback(OnPlayerPlayCardOnTileFail);
            NetworkGameEvent<NetworkGameEvents.PlayerAttemptPlayCardOnCreature, PlayerId, InstanceId, InstanceId>.RegisterCallback(OnPlayerAttemptPlayCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnPlayerPlayCardOnCreatureSuccess);
            NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureFail, PlayerId, InstanceId, InstanceId>.RegisterCallback(OnPlayerPlayCardOnCreatureFail);
            NetworkGameEvent<NetworkGameEvents.PlayerBurnCard, PlayerId, InstanceId>.RegisterCallback(OnPlayerBurnCard);
            NetworkGameEvent<NetworkGameEvents.PlayerTakePerilEffect, PlayerId, InstanceId, InstanceId, InstanceId, int, PrecalculatedEffectResult>.RegisterCallback(OnPlayerTakePerilEffect);
            NetworkGameEvent<NetworkGameEvents.AIPlayerRollDiceEarly, PlayerId>.RegisterCallback(OnAIPlayerRollDiceEarly);
        }

        /// <summary>
        /// Holds gameplay message subscriptions; Reset clears it, so InitGameplayMessageRegisters
        /// has to run again after a Reset for prestige changes to be tracked.
        /// </summary>
        readonly MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Prestige changes on any creature's stats arrive here; OnPrestigeChanged filters them
        /// down to player heroes.
        /// </summary>
        public void InitGameplayMessageRegisters()
        {
            _messageRegister.Add<CreatureStats.Message.ChangePrestige, CreatureStatsChange>(OnPrestigeChanged);
        }

        // ISaveGameData

        public void OnSaveGamePreSerialize()
        {
            // Lets each player prepare its own state before the save is written.
            foreach( Player player in this.Players )
            {
                player.OnSaveGamePreSerialize();
            }
        }

        /// <summary>
        /// After loading, Players holds the deserialized players, but the typed lists and the turn
        /// manager know nothing of them yet.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            // Iterate over copy in order to allow for modification of the original list
            List<Player> copy = new List<Player>( this.Players );
            // Cleared first because AddPlayer appends to Players again; without this each player
            // would be listed twice.
            this.Players.Clear();
            foreach( Player player in copy )
            {
                this.AddPlayer( player );
            }

            // Runs only after every player has been re-added, so each player's own restore step
            // can find the others through this manager.
            foreach( Player player in copy )
            {
                player.OnSaveGameDeserialized();
            }
        }

        public void Reset()
        {
            // Always takes index 0 and re-reads Count, because ResetAndRemovePlayer removes the
            // player from Players and a foreach over the list would fail on the modification.
            while( this.Players.Count > 0 )
            {
                Player player = this.Players[ 0 ];
                this.ResetAndRemovePlayer( player );
            }
            // Drops the prestige subscription too; see InitGameplayMessageRegisters.
            _messageRegister.Clear();
        }

        // Helpers

        public IEnumerable<Player> HumanPlayers
        {
            get
            {
                // Lazily filters Players; any type other than AI counts as human, so local and
                // remote players both appear.
                foreach( Player player in this.Players )
                {
                    if( player.Info.Type != PlayerType.AI )
                    {
                        yield return player;
                    }
                }
            }
        }

        /// <summary>
        /// Same non-AI test as HumanPlayers, counted directly; e.g. one local, one remote and two
        /// AI players give 2.
        /// </summary>
        public int HumanPlayerCount
        {
            get
            {
                int count = 0;
                foreach( Player player in this.Players )
                {
                    if( player.Info.Type != PlayerType.AI )
                    {
                        ++count;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Sorts the player into the typed slot or list by its runtime class, then appends it to
        /// Players and registers it with the turn manager; any other Player subclass is reported
        /// through Log.FatalError.
        /// </summary>
        public void AddPlayer(Player player)
        {
            if( player is LocalPlayer )
            {
                Log.Assert( this.LocalPlayer == null );
                this.LocalPlayer = (LocalPlayer)player;
            }
            else if( player is RemotePlayer )
            {
                this.RemotePlayers.Add( (RemotePlayer)player );
            }
            else if( player is AIPlayer )
            {
                this.AIPlayers.Add( (AIPlayer)player );
            }
            else
            {
                Log.FatalError( "Unhandled player type" );
            }

            // Both steps follow every accepted kind of player, so the order of Players is the
            // order of AddPlayer calls.
            this.Players.Add( player );
            Game.Instance.TurnManager.AddTurnTaker( player );
        }

        /// <summary>
        /// Undoes AddPlayer: resets the player, unregisters it from the turn manager, drops it from
        /// Players, removes its hero from the creature manager if one was set up, and finally
        /// clears it from the matching typed slot or list.
        /// </summary>
        public void ResetAndRemovePlayer(Player player)
        {
            player.Reset();

            Game.Instance.TurnManager.RemoveTurnTaker( player, true );

            this.Players.Remove( player );
            // A player whose hero was never set up has no hero to remove, so the creature manager
            // is left alone.
            if( player.Hero != null )
            {
                Game.Instance.CreatureManager.RemoveHero( player.Hero );
            }


            // For the local slot, the assert checks that the player being removed is the one
            // stored, then the slot is emptied so a new local player can be added.
            if( player is LocalPlayer )
            {
                Log.Assert( player == this.LocalPlayer );
                this.LocalPlayer = null;
            }
            else if( player is RemotePlayer )
            {
                this.RemotePlayers.Remove( (RemotePlayer)player );
            }
            else if( player is AIPlayer )
            {
                this.AIPlayers.Remove( (AIPlayer)player );
            }
            else
            {
                Log.FatalError( "Unhandled player type" );
            }
        }

        /// <summary>
        /// Creates the local player from its config and registers it through AddPlayer; the
        /// returned object is the same one now held in LocalPlayer.
        /// </summary>
        public LocalPlayer InitLocalPlayer(PlayerConfig playerConfig)
        {
            LocalPlayer player = new LocalPlayer( playerConfig );
            this.AddPlayer( player );
            return player;
        }

        /// <summary>
        /// Compares with the stored local player's id and dereferences LocalPlayer, so call it only
        /// while a local player is set.
        /// </summary>
        public bool IsLocalPlayer(TurnTakerId turnTakerId)
        {
            return turnTakerId == this.LocalPlayer.Id;
        }

        /// <summary>
        /// Linear scan of RemotePlayers by id; IsAIPlayer below does the same over AIPlayers.
        /// </summary>
        public bool IsRemotePlayer(TurnTakerId turnTakerId)
        {
            foreach( RemotePlayer remotePlayer in this.RemotePlayers )
            {
                if( remotePlayer.Id == turnTakerId )
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsAIPlayer(TurnTakerId turnTakerId)
        {
            foreach( AIPlayer aiplayer in this.AIPlayers )
            {
                if( aiplayer.Id == turnTakerId )
                {
                    return true;
                }
            }
            return false;
        }

        public RemotePlayer InitRemotePlayer(PlayerConfig playerConfig)
        {
            RemotePlayer player = new RemotePlayer( playerConfig );
            this.AddPlayer( player );
            return player;
        }

        /// <summary>
        /// Looks the player up by id; an unknown id yields null, which the overload below ignores.
        /// </summary>
        public void DestroyPlayer(PlayerId playerId)
        {
            DestroyPlayer( this.GetPlayer( playerId ) );
        }

        public void DestroyPlayer(Player player)
        {
            if( player != null )
            {
                this.ResetAndRemovePlayer( player );
            }
        }

        /// <summary>
        /// Linear scan of Players by Info.Id; returns null when no player has that id, and most
        /// handlers below check for that before acting.
        /// </summary>
        public Player GetPlayer(PlayerId playerId)
        {
            foreach( Player player in this.Players )
            {
                if( player.Info.Id == playerId )
                {
                    return player;
                }
            }
            return null;
        }

        public AIPlayer InitAIPlayer(PlayerId playerId, AIConfig aiConfig)
        {
            // The AI name is built from the numeric id, so player id 3 becomes "AI_PLAYER_3"; the
            // given id is kept, so a converted player keeps its identity.
            PlayerConfig playerConfig = new PlayerConfig
            {
                Name = string.Format( "AI_PLAYER_{0}", ( int )playerId ),
                PlayerId = playerId
            };

            AIPlayer player = new AIPlayer( playerConfig, aiConfig );
            this.AddPlayer( player );
            return player;
        }

        /// <summary>
        /// During Play or End the player is not removed here; listeners of HumanPlayerLeft get its
        /// name and id instead. In any other game state the player is destroyed at once.
        /// </summary>
        public void HandlePlayerLeft(Player player)
        {
            Log.Trace( LogTag.NetworkGame, "HandlePlayerLeft: {0}, while in state {1}", player, Game.Instance.State );

            if( Game.Instance.State == GameState.Play || Game.Instance.State == GameState.End )
            {
                Log.Trace( LogTag.NetworkGame, "HandlePlayerLeft: Dispatch: HumanPlayerLeft" );
                IMessage<Message.HumanPlayerLeft, string, PlayerId>.Send( player.Info.Name, player.Info.Id );
            }
            else
            {
                this.DestroyPlayer( player );
            }
        }

        // Events - Authority to remote

        void OnSetPlayerTurnPriority(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, int turnPriority)
        {
            // Unknown ids are ignored, but the transaction is still completed.
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                player.TurnPriority = turnPriority;
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Builds the player's hero from the hero asset chosen before the game. It places the
        /// hero's home castle and palace quest position from the given quadrant, then hands the
        /// hero to the player and the creature manager.
        /// </summary>
        void OnSetupPlayerHero(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId heroInstanceId, MapManager.Quadrant castlePos)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                GameDatabaseAssetId heroIdentifier = player.PreGameConfig.ChosenHeroAssetId;
                Log.Trace( LogTag.Game, "OnSetupPlayerHero playerId:{0} heroIdentifier:{1}", playerId, heroIdentifier );

                // Create HeroConfig with modifiers
                HeroConfig heroConfig = new HeroConfig( EngineDataManager.Instance.GetHeroConfig( heroIdentifier ) );
                // Every active creature-config modifier aimed at heroes adds its stat changes onto
                // this hero's stats config before the hero is built.
                foreach (GameplayModifierCreatureConfigEngineData gameplayModifierCreatureConfigEngineData in Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierCreatureConfigEngineData>())
                {
                    if (gameplayModifierCreatureConfigEngineData.CreatureType == CreatureType.Hero)
                        heroConfig.StatsConfig.AddOtherConfig(gameplayModifierCreatureConfigEngineData.StatChangesConfig);
                }

                CreatureConfig creatureConfig = EngineDataManager.Instance.GetCreatureConfig( heroIdentifier );

                Pos homeCastlePos = Game.Instance.MapManager.GetClanCastlePos( castlePos );
                Pos homePalaceQuestPos = Game.Instance.MapManager.GetPalaceQuestPos( castlePos );
                // The Hero is set up before player.Setup receives it, and only after that is it
                // added to the creature manager.
                Hero hero = new Hero( creatureConfig, heroInstanceId, homeCastlePos, homePalaceQuestPos, player, heroConfig );
                hero.Setup();
                player.Setup( hero );
                Game.Instance.CreatureManager.AddHero( hero );

                // If the game is a prologue, setup supplementary data per Hero spawned
                if (Game.Instance.IsAuthority && Game.Instance.IsPrologue)
                {
                    // Only the authority runs this; each prologue creature setup whose HeroId
                    // matches this hero's asset gives its hand cards to the player as temporary
                    // cards with InitialEquip as the source.
                    foreach (PrologueCreatureSetup prologueCreatureSetup in Game.Instance.PrologueConfig.CreatureSetups)
                    {
                        if (prologueCreatureSetup.HeroId == hero.AssetId)
                        {
                            List<GameDatabaseAssetId> cardsInHand = new List<GameDatabaseAssetId>();
                            // Some scriptable object lists CANNOT modified while being iterated,
                            // so make a copy of the list to iterate upon if you need to add additional to it based on cards in the given copied list
                            // Right now, our implementation only needs this for the cards in hand, but we can add future lists to it as the prologue requires it
                            foreach (GameDatabaseAssetId cardId in prologueCreatureSetup.CardsInHand)
                            {
                                cardsInHand.Add(cardId);
                            }

                            foreach (GameDatabaseAssetId cardId in cardsInHand)
                            {
                                player.AddTemporaryCardAsAuthority(cardId, CardSource.InitialEquip, CardDisplayState.Idle);
                            }
                        }
                    }
                }
            }

            // Completed whether or not the player was found.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Replaces a disconnected remote player with an AI player using the same id. The remote
        /// player is removed from the lists and the turn manager, then a new AIPlayer takes over
        /// its state. Ids that do not belong to a RemotePlayer are ignored.
        /// </summary>
        void OnConvertPlayerToAI(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerToConvertId)
        {
            Log.Trace( LogTag.NetworkGame, "Game.OnConvertPlayerToAI, playerToConvertId == {0}", playerToConvertId );

            RemotePlayer playerToConvert = this.GetPlayer( playerToConvertId ) as RemotePlayer;
            if( playerToConvert != null )
            {
                // If the leaving player held authority, authority passes to the master client
                // first, so the IsAuthority checks below already reflect the new owner.
                bool playerIsAuthority = false;
                if( Game.Instance.AuthorityPlayerId == playerToConvert.Info.Id )
                {
                    playerIsAuthority = true;
                    Game.Instance.SetAuthorityPlayerId( Game.Instance.MasterClientPlayerId );
                }

                // Remembers whether a king's declaration was in progress when the flow was
                // aborted; in that case no EndTurn is sent below.
                bool isInDeclarationTransaction = false;
                bool isChoosingKingsDec = Game.Instance.KingsDecManager.IsChoosingKingsDec( playerToConvert );
                if( Game.Instance.IsAuthority )
                {
                    bool isInCombat = Game.Instance.Combat.IsInCombat( playerToConvert.Hero );

                    // On the authority, the current game flow is aborted when the leaving player
                    // was the authority, is in combat, or is choosing a king's declaration.
                    if( playerIsAuthority || isInCombat || isChoosingKingsDec )
                    {
                        if( Game.Instance.KingsDecManager.IsChoosingDeclaration )
                        {
                            isInDeclarationTransaction = true;
                        }

                        NetworkGameEvent<NetworkGameEvents.AbortCurrentGameFlow>.SendAsAuthority();
                    }
                }

                // Sent while the remote player is still in the lists, before it is removed below.
                IMessage<Message.ConvertPlayerToAI, PlayerId>.Send( playerToConvertId, LogTag.NetworkGame );

                // Unlike ResetAndRemovePlayer, this neither resets the player nor removes its hero
                // from the creature manager; only its message subscriptions and movement planner
                // are cleared.
                playerToConvert.ClearMessageRegister();
                this.RemotePlayers.Remove( playerToConvert );
                this.Players.Remove( playerToConvert );
                Game.Instance.TurnManager.RemoveTurnTaker( playerToConvert, false );

                playerToConvert.MovementPlanner.Reset();

                // The AI config is looked up by the hero's asset; when none exists, the remote
                // player stays removed and no AI replaces it.
                AIConfig aiConfig = EngineDataManager.Instance.GetAIConfig( playerToConvert.Hero.AssetId );
                if( aiConfig != null )
                {
                    AIPlayer aiPlayer = this.InitAIPlayer( playerToConvertId, aiConfig );
                    aiPlayer.SetupFromRemotePlayer( playerToConvert );

                    // Subtracting the hero's current health brings it to zero, e.g. 4 health
                    // changes by -4, with Disconnect as the recorded source.
                    aiPlayer.Hero.CreatureStats.ChangeStatRelative( CreatureStatsType.Health, -aiPlayer.Hero.CreatureStats.Health, CreatureHealthChangeSource.Disconnect );

                    // The new authority ends the current turn only when authority moved because
                    // the leaver held it, a turn taker is current, gameplay is in TakingTurn and
                    // no declaration was running.
                    if( Game.Instance.IsAuthority && playerIsAuthority
                        && Game.Instance.TurnManager.Current != null
                        && Game.Instance.GameplayState == GameplayState.TakingTurn && !isInDeclarationTransaction )
                    {
                        NetworkGameEvent<NetworkGameEvents.EndTurn, TurnTakerId>.SendAsAuthority( Game.Instance.TurnManager.Current.Id );
                    }
                }
            }
            // Completed on every path, including unknown or non-remote ids.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Broadcasts the live Players list itself to SetupPlayerList listeners.
        /// </summary>
        public void CompleteSetup()
        {
            IMessage<Message.SetupPlayerList, List<Player>>.Send( this.Players, LogTag.Game );
        }

        /// <summary>
        /// Runs only on the authority and ignores zero changes. The matching player is the one
        /// whose hero's stats object is the changed one, so prestige changes on other creatures
        /// find no player.
        /// </summary>
        void OnPrestigeChanged(CreatureStatsChange statsChange)
        {
            if( Game.Instance.IsAuthority && statsChange.Change != 0 )
            {
                Player playerWithChangedPrestige = null;
                foreach( Player player in this.Players )
                {
                    if( player.Hero.CreatureStats == statsChange.AffectedStats )
                    {
                        playerWithChangedPrestige = player;
                        break;
                    }
                }

                if( playerWithChangedPrestige != null )
                {
                    // Starts from the player's current index in the ranking, with index 0 being
                    // the top.
                    int newPlayerRanking = Game.Instance.PlayerPrestigeRanking.IndexOf( playerWithChangedPrestige.Info.Id );

                    int initialPlayerRanking = newPlayerRanking;
                    // Moves up past each neighbour above with strictly lower prestige, so ties
                    // keep their order. E.g. with A 5, B 4, C 3, if C rises to 6 the index goes
                    // from 2 to 1 past B and from 1 to 0 past A.
                    while( newPlayerRanking > 0 )
                    {
                        PlayerId nextPlayerRankingId = Game.Instance.PlayerPrestigeRanking[ newPlayerRanking - 1 ];
                        Player nextPlayerRanking = this.GetPlayer( nextPlayerRankingId );
                        if( nextPlayerRanking != null && nextPlayerRanking.Hero.CreatureStats.Prestige < playerWithChangedPrestige.Hero.CreatureStats.Prestige )
                        {
                            --newPlayerRanking;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Then moves down past each neighbour below with strictly higher prestige. The
                    // ranking list is not changed during either loop, so only the final index
                    // matters; e.g. with A 5, B 4, C 3, if A drops to 2 the index goes from 0 to 1
                    // to 2.
                    while( newPlayerRanking < Game.Instance.PlayerPrestigeRanking.Count - 1 )
                    {
                        PlayerId previousPlayerRankingId = Game.Instance.PlayerPrestigeRanking[ newPlayerRanking + 1 ];
                        Player previousPlayerRanking = this.GetPlayer( previousPlayerRankingId );
                        if( previousPlayerRanking != null && previousPlayerRanking.Hero.CreatureStats.Prestige > playerWithChangedPrestige.Hero.CreatureStats.Prestige )
                        {
                            ++newPlayerRanking;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Only a real move is broadcast; the authority applies it locally right away
                    // because OnSetPlayerPrestigePosition skips the authority.
                    if( initialPlayerRanking != newPlayerRanking )
                    {
                        NetworkGameEvent<NetworkGameEvents.SetPlayerPrestigePosition, PlayerId, int>.SendAsAuthority( playerWithChangedPrestige.Info.Id, newPlayerRanking );
                        this.UpdatePlayerPrestigePosition( playerWithChangedPrestige.Info.Id, newPlayerRanking );
                    }
                }
            }
        }

        /// <summary>
        /// The authority has already applied the move before sending, so only other peers update
        /// here.
        /// </summary>
        void OnSetPlayerPrestigePosition(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, int newPlayerRanking)
        {
            if( !Game.Instance.IsAuthority )
            {
                this.UpdatePlayerPrestigePosition( playerId, newPlayerRanking );
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Moves playerId to newPlayerRanking in the shared ranking list, inserting it if it is not
        /// there yet, and announces a new prestige leader when the leader changes during play.
        /// </summary>
        void UpdatePlayerPrestigePosition(PlayerId playerId, int newPlayerRanking)
        {
            Player previousPrestigeLeader = Game.Instance.PrestigeLeader;

            int newRank = newPlayerRanking;
            int playersCurrentRank = Game.Instance.PlayerPrestigeRanking.IndexOf( playerId );
            if( playersCurrentRank != newRank )
            {
                // A player already ranked is removed before the insert, so its last valid index is
                // Count - 1; an unranked player may also go at Count, the end. E.g. with 4 ranked
                // entries, a ranked player may move to 0..3 and an unranked one to 0..4.
                int maxRank = Game.Instance.PlayerPrestigeRanking.Count - ( playersCurrentRank >= 0 ? 1 : 0 );
                // Out-of-range ranks are logged and dropped without changing the ranking or
                // sending any message.
                if( newRank < 0 || newRank > maxRank )
                {
                    Log.Warn( "UpdatePlayerPrestigePosition - rank {0} for player {1} is outside the ranking range 0..{2}", newRank, playerId, maxRank );
                    return;
                }

                if( playersCurrentRank >= 0 )
                {
                    Game.Instance.PlayerPrestigeRanking.Remove( playerId );
                }

                Game.Instance.PlayerPrestigeRanking.Insert( newRank, playerId );
            }

            // The leader read before the reorder is compared with the one after; no message is
            // sent outside Play state or when there was no earlier leader.
            if( Game.Instance.State == GameState.Play && previousPrestigeLeader != null && Game.Instance.PrestigeLeader != previousPrestigeLeader )
            {
                IMessage<Game.Message.NewPrestigeLeader, Player>.Send( Game.Instance.PrestigeLeader, LogTag.Gameplay );
            }
        }

        /// <summary>
        /// Applies to whichever turn taker is current, and only if it is a Player.
        /// </summary>
        void OnPlayerDrawCardsFromDecksComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            Player currentPlayer = Game.Instance.TurnManager.Current as Player;
            if( currentPlayer != null )
            {
                currentPlayer.DrawCardsFromDecksComplete();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The card is identified by the instance id carried in the event, so every peer refers to
        /// the same card; unknown players are ignored.
        /// </summary>
        void OnPlayerDrawCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                player.OnDrawCard( cardInstanceId, displayState, cardSource );
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The temporary card is created with the instance id from the event, so each peer gets a
        /// matching id; an Invalid asset id is ignored.
        /// </summary>
        void OnPlayerDrawTemporaryCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, CardSource cardSource, CardDisplayState displayState)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null && cardAssetId != GameDatabaseAssetId.Invalid )
            {
                Card card = Game.Instance.DeckManager.CreateTemporaryCard( cardAssetId, cardInstanceId );
                player.AddCard( card, cardSource, displayState );
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Both players must exist, and the card has to be held by the target and not be reserved
        /// for a pending network event; otherwise nothing moves.
        /// </summary>
        void OnPlayerStealCardFromPlayer(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId stealingPlayerId, InstanceId cardInstanceId, PlayerId targetPlayerId)
        {
            Player stealingPlayer = this.GetPlayer( stealingPlayerId );
            Player targetPlayer = this.GetPlayer( targetPlayerId );

            if( stealingPlayer != null && targetPlayer != null )
            {
                Card card = targetPlayer.FindCardByInstanceId( cardInstanceId );
                if( card != null && !card.ReservedForNetworkEvent )
                {
                    targetPlayer.TakeCard( card );
                    // The card goes to the stealer as Stolen and Selected, and the
                    // StealCardFromPlayer message fires only after the move.
                    stealingPlayer.AddCard( card, CardSource.Stolen, CardDisplayState.Selected );

                    IMessage<Player.Message.StealCardFromPlayer, Player, Card, Player>.Send( stealingPlayer, card, targetPlayer );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Each player who should select a rumour and is not currently on turn is forced to choose
        /// one, with null passed as the argument.
        /// </summary>
        void OnOffTurnPlayersChooseFirstRumour(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            List<Player> players = this.Players;
            for( int i = 0; i < players.Count; i++ )
            {
                Player player = players[ i ];
                if( Game.Instance.QuestManager.PlayerShouldSelectRumour( player ) && player.TurnState != TurnState.OnTurn )
                {
                    player.ForceChooseRumour( null );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnPlayerForceChooseRumourComplete(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                player.ForceChooseRumourComplete();
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// SpawnQuest receives the transaction and may accept it itself. When it has not, the
        /// transaction is accepted and completed here, which also covers an unknown player.
        /// </summary>
        void OnPlayerSpawnQuest(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, GameDatabaseAssetId questAssetId, Pos questTilePos)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Game.Instance.QuestManager.SpawnQuest( player, questAssetId, Game.Instance.TileManager.GetTile(questTilePos), networkEventProcessedTransaction );
            }

            if( !networkEventProcessedTransaction.Accepted )
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        /// <summary>
        /// Authority-only check of an equip request. The card must be held, not reserved, and the
        /// hero not busy, and then it must pass EquipCardValidator. On success, Success carries a
        /// precalculated effect result and the slot; any other outcome, including an unknown
        /// player, sends Fail. Non-authority peers only complete the transaction.
        /// </summary>
        void OnPlayerAttemptEquipCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, int slotIndex)
        {
            if( Game.Instance.IsAuthority )
            {
                bool attemptEquipSuccess = false;
                Player player = this.GetPlayer( playerId );
                if( player != null )
                {
                    Card card = player.FindCardByInstanceId( cardInstanceId );
                    if( card != null && !card.ReservedForNetworkEvent && !player.Hero.Busy )
                    {
                        EquipCardValidator validator = new EquipCardValidator.Builder().Build( false );
                        ValidationCode validationCode = validator.Validate( card, EquipCardValidator.MakeContext( player, card ) );
                        if( validationCode == ValidationCode.IsValid )
                        {
                            attemptEquipSuccess = true;
                        }
                        if( attemptEquipSuccess )
                        {
                            // Reserving the card makes later Attempt handlers and steals reject it
                            // until a Success handler clears the flag.
                            card.ReservedForNetworkEvent = true;
                            PrecalculatedEffectResult precalculatedResult = player.Hero.PrecalculateCardEffectResult( card );
                            NetworkGameEvent<NetworkGameEvents.PlayerEquipCardSuccess, PlayerId, InstanceId, PrecalculatedEffectResult, int>.SendAsAuthority( playerId, cardInstanceId, precalculatedResult, slotIndex );
                        }
                    }
                }
                if( !attemptEquipSuccess )
                {
                    NetworkGameEvent<NetworkGameEvents.PlayerEquipCardFail, PlayerId, InstanceId, int>.SendAsAuthority( playerId, cardInstanceId, slotIndex );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Runs on every peer, the authority included. The reservation is cleared, the validator
        /// runs again only to log a warning, and the equip is applied regardless, so every peer
        /// applies the outcome the authority chose.
        /// </summary>
        void OnPlayerEquipCardSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, PrecalculatedEffectResult precalculatedResult, int slotIndex)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    card.ReservedForNetworkEvent = false;

                    // Check error code of validator first, some extreme scenarios could make the card non equippable
                    EquipCardValidator validator = new EquipCardValidator.Builder().Build( false ); // No null turn validation for local player due to lag
                    ValidationCode validationCode = validator.Validate( card, EquipCardValidator.MakeContext( player, card ) );
                    if( validationCode != ValidationCode.IsValid )
                    {
                        Log.Warn( "Warning - GameEventType.PlayerEquipCardSuccess - equipping card {0} that failed EquipCardValidator with code {1}", card, validationCode );
                    }

                    player.EquipCard( card, precalculatedResult, slotIndex );
                }
                else
                {
                    Log.Error( "NetworkGameSequenceManager.OnPlayerEquipCardSuccess - card is null! This is due to a mismatch between clients" );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Tells the player the equip failed when both the player and the card are found; otherwise
        /// it only completes the transaction.
        /// </summary>
        void OnPlayerEquipCardFail(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, int slotIndex)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    player.EquipCardFailed( card );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Authority check for placing a card as a peril at perilPos. The placement must be valid,
        /// any creature there must not be a legal target for the card, and the tile must not
        /// already hold a peril. When the player id is unknown, neither Success nor Fail is sent.
        /// </summary>
        void OnPlayerAttemptPlayCardAsPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos perilPos)
        {
            if( Game.Instance.IsAuthority )
            {
                bool attemptPlaySuccess = false;
                Player player = this.GetPlayer( playerId );
                if( player != null )
                {
                    Card card = player.FindCardByInstanceId( cardInstanceId );
                    if( card != null && !card.ReservedForNetworkEvent && !player.Hero.Busy )
                    {
                        PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( false );
                        Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                        ValidationCode validationCode = validator.Validate( perilPos, placeCardContext );
                        if( validationCode == ValidationCode.IsValid )
                        {
                            // A card that could be played on the creature standing there is
                            // rejected as a peril, so it is accepted only on a tile with no
                            // creature or with one the card cannot target.
                            Creature creature = Game.Instance.FindFirstPlaceable<Creature>( perilPos );
                            if( creature == null || !ValidationDelegates.CanBePlayedOnCreature( placeCardContext, creature ) )
                            {
                                if( !Game.Instance.TileManager.HasPeril( perilPos ) )
                                {
                                    attemptPlaySuccess = true;
                                }
                            }
                        }
                    }

                    // The authority also creates the peril's instance id here and sends it, so
                    // every peer gives the new peril the same id.
                    if( attemptPlaySuccess )
                    {
                        card.ReservedForNetworkEvent = true;
                        NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilSuccess, PlayerId, InstanceId, Pos, InstanceId>.SendAsAuthority( playerId, cardInstanceId, perilPos, Game.Instance.GenerateInstanceId() );
                    }
                    else
                    {
                        NetworkGameEvent<NetworkGameEvents.PlayerPlayCardAsPerilFail, PlayerId, InstanceId, Pos>.SendAsAuthority( playerId, cardInstanceId, perilPos );
                    }
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnPlayerPlayCardAsPerilSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos perilPos, InstanceId perilInstanceId)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Tile tile = Game.Instance.TileManager.GetTile( perilPos );
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    card.ReservedForNetworkEvent = false;

                    // Check error code of validator first, some extreme scenarios could make the card non playable
                    PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( false ); // No null turn validation for local player due to lag
                    Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                    ValidationCode validationCode = validator.Validate( perilPos, placeCardContext );
                    bool canPlayCard = false;
                    if( validationCode == ValidationCode.IsValid )
                    {
                        // Repeats the authority's checks against the local board only to warn on a
                        // mismatch; the peril is placed with the authority's instance id either
                        // way.
                        Creature creature = tile.GetCreature();
                        if( creature == null || !ValidationDelegates.CanBePlayedOnCreature( placeCardContext, creature ) )
                        {
                            if( Game.Instance.TileManager.HasPeril( perilPos ) == false )
                            {
                                canPlayCard = true;
                            }
                        }
                    }

                    if( !canPlayCard )
                    {
                        Log.Warn( "Warning - GameEventType.PlayerPlayCardAsPerilSuccess - playing card {0} as peril to tile {1} that has canPlay set to false for some reason", card, tile );
                    }

                    player.PlayCardAsPeril( card, tile, perilInstanceId );
                }
                else
                {
                    Log.Error( "NetworkGameSequenceManager.OnPlayerPlayCardAsPerilSuccess - card is null! This is due to a mismatch between clients" );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        void OnPlayerPlayCardAsPerilFail(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos perilPos)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    player.PlayCardAsPerilFailed( card, Game.Instance.TileManager.GetTile( perilPos ) );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Authority check for an instant played on a tile. The validator is built for empty-tile
        /// targeting when the card's target type is EmptyTile. The effect is precalculated whenever
        /// the card is usable, even if validation then fails, and a stealthed occupant is flagged
        /// for the Fail event.
        /// </summary>
        void OnPlayerAttemptPlayCardOnTile(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos tilePos)
        {
            if( Game.Instance.IsAuthority )
            {
                bool attemptPlaySuccess = false;
                Tile tile = Game.Instance.TileManager.GetTile( tilePos );
                PrecalculatedEffectResult precalculatedResult = null;
                bool creatureHiddenByNonStatelthyCard = false;
                Player player = this.GetPlayer( playerId );
                if( player != null )
                {
                    Card card = player.FindCardByInstanceId( cardInstanceId );
                    if( card != null && !card.ReservedForNetworkEvent && !player.Hero.Busy )
                    {
                        bool isEmptyTile = ( card.TargetType == CardTargetType.EmptyTile );
                        PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( isEmptyTile );
                        Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                        ValidationCode validationCode = validator.Validate( tilePos, placeCardContext );
                        precalculatedResult = tile.PrecalculateCardEffectResult( card );
                        // True only when validation failed because a stealthed creature occupies
                        // the tile; it travels in the Fail event as the reveal flag.
                        creatureHiddenByNonStatelthyCard = ( validationCode == ValidationCode.OccupiedByStealthedCreature );
                        if( validationCode == ValidationCode.IsValid )
                        {
                            attemptPlaySuccess = true;
                        }
                    }
                    if( attemptPlaySuccess )
                    {
                        card.ReservedForNetworkEvent = true;
                        NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileSuccess, PlayerId, InstanceId, Pos, PrecalculatedEffectResult>.SendAsAuthority( playerId, cardInstanceId, tilePos, precalculatedResult );
                    }
                }
                // Fail is sent for an unknown player, a missing or reserved card, a busy hero or a
                // failed validation.
                if( !attemptPlaySuccess )
                {
                    NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnTileFail, PlayerId, InstanceId, Pos, bool>.SendAsAuthority( playerId, cardInstanceId, tilePos, creatureHiddenByNonStatelthyCard );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Clears the reservation, re-validates only to log a warning, then plays the card with the
        /// authority's precalculated result.
        /// </summary>
        void OnPlayerPlayCardOnTileSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos tilePos, PrecalculatedEffectResult precalculatedResult)
        {
            Tile tile = Game.Instance.TileManager.GetTile( tilePos );
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    card.ReservedForNetworkEvent = false;

                    // Check error code of validator first, some extreme scenarios could make the card non playable
                    bool isEmptyTile = ( card.TargetType == CardTargetType.EmptyTile );
                    PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( isEmptyTile ); // No null turn validation for local player due to lag
                    Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                    ValidationCode validationCode = validator.Validate( tilePos, placeCardContext );
                    bool canPlayCard = ( validationCode == ValidationCode.IsValid );

                    if( !canPlayCard )
                    {
                        Log.Warn( "Warning - GameEventType.PlayerPlayCardOnTileSuccess - playing card {0} as instant to tile {1} that has canPlay == false because validation code == {2}", card, tile, validationCode );
                    }

                    player.PlayCardOnTile( card, tile, precalculatedResult );
                }
                else
                {
                    Log.Error( "NetworkGameSequenceManager.OnPlayerPlayCardOnTileSuccess - card is null! This is due to a mismatch between clients" );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// The failure callback runs when the card is found. Separately, if the authority flagged a
        /// stealthed occupant, the creature on the tile is marked as revealed to this player and
        /// StealthChanged is sent.
        /// </summary>
        void OnPlayerPlayCardOnTileFail(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, Pos tilePos, bool creatureAccidentallyRevealed)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                Tile tile = Game.Instance.TileManager.GetTile( tilePos );
                if( card != null )
                {
                    player.PlayCardOnTileFailed( card, tile );
                }

                Creature creature = tile != null ? tile.GetCreature() : null;
                if( creature != null && creatureAccidentallyRevealed )
                {
                    creature.AccidentallyRevealedBy( player );
                    IMessage<Stealth.Message.StealthChanged, Creature>.Send( creature );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Authority check for a card played on a creature. Both the player and the target must
        /// exist, and the target must belong to this player or to a turn taker who is off turn;
        /// only then is the effect precalculated and the validation result used.
        /// </summary>
        void OnPlayerAttemptPlayCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId targetCreatureId)
        {
            if( Game.Instance.IsAuthority )
            {
                bool attemptPlaySuccess = false;
                PrecalculatedEffectResult precalculatedResult = new PrecalculatedEffectResult();
                Player player = this.GetPlayer( playerId );
                Creature targetCreature = Game.Instance.GetCreatureByInstanceId( targetCreatureId );
                if( player != null && targetCreature != null )
                {
                    Card card = player.FindCardByInstanceId( cardInstanceId );
                    if( card != null && !card.ReservedForNetworkEvent && !player.Hero.Busy )
                    {
                        PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( false );
                        Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                        ValidationCode validationCode = validator.Validate( targetCreature.MapPos, placeCardContext );
                        // The validation code is computed before this ownership test but counts
                        // only if the test passes; e.g. a card aimed at another player's creature
                        // while that player's TurnState is OnTurn always fails.
                        if( player == targetCreature.GetTurnTaker() || targetCreature.GetTurnTaker().TurnState == TurnState.OffTurn )
                        {
                            precalculatedResult = targetCreature.PrecalculateCardEffectResult( card );
                            if( validationCode == ValidationCode.IsValid )
                            {
                                attemptPlaySuccess = true;
                            }
                        }
                    }
                    if( attemptPlaySuccess )
                    {
                        card.ReservedForNetworkEvent = true;
                        NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId, InstanceId, PrecalculatedEffectResult>.SendAsAuthority( playerId, cardInstanceId, targetCreatureId, precalculatedResult );
                    }
                }
                if( !attemptPlaySuccess )
                {
                    NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureFail, PlayerId, InstanceId, InstanceId>.SendAsAuthority( playerId, cardInstanceId, targetCreatureId );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Repeats the owner-or-off-turn check and the validation as the authority did, using them
        /// only for a warning.
        /// </summary>
        void OnPlayerPlayCardOnCreatureSuccess(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId targetCreatureId, PrecalculatedEffectResult precalculatedResult)
        {
            Player player = this.GetPlayer( playerId );
            Creature targetCreature = Game.Instance.GetCreatureByInstanceId( targetCreatureId );
            if( player != null && targetCreature != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    card.ReservedForNetworkEvent = false;

                    // Check error code of validator first, some extreme scenarios could make the card non playable
                    PlaceCardValidator validator = new PlaceCardValidator.Builder().Build( false ); // No null turn validation for local player due to lag
                    Dictionary<string, object> placeCardContext = PlaceCardValidator.MakeContext( player, card );
                    ValidationCode validationCode = validator.Validate( targetCreature.MapPos, placeCardContext );
                    bool canPlayCard = false;
                    ITurnTaker creatureOwner = targetCreature.GetTurnTaker();
                    if( player == creatureOwner || creatureOwner.TurnState == TurnState.OffTurn )
                    {
                        canPlayCard = ( validationCode == ValidationCode.IsValid );
                    }

                    if( !canPlayCard )
                    {
                        Log.Warn( "Warning - GameEventType.PlayerPlayCardOnPlayerSuccess - playing card {0} as instant to creature {1} that has canPlay == false because validation code == {2}", card, targetCreature, validationCode );
                    }

                    // The network event is accepted now but completed only when the card effect's
                    // transaction delivers its result, so the event stays open until
                    // PlayCardOnCreature reports back.
                    networkEventProcessedTransaction.Accept();
                    SimpleTransaction<CardEffectResult> playCardOnCreatureTransaction = SimpleTransaction<CardEffectResult>.Create( ( result ) => networkEventProcessedTransaction.Complete() );
                    player.PlayCardOnCreature( card, targetCreature, precalculatedResult, playCardOnCreatureTransaction );
                }
                else
                {
                    Log.Error( "NetworkGameSequenceManager.OnPlayerPlayCardOnPlayerSuccess - card is null! This is due to a mismatch between clients" );
                    networkEventProcessedTransaction.AcceptAndComplete();
                }
            }
            else
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        void OnPlayerPlayCardOnCreatureFail(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId creatureInstanceId)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                Card card = player.FindCardByInstanceId( cardInstanceId );
                if( card != null )
                {
                    Creature creature = Game.Instance.GetCreatureByInstanceId( creatureInstanceId );
                    player.PlayCardOnCreatureFailed( card, creature );
                }
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Burns the card by instance id on the player's side; unknown players are ignored.
        /// </summary>
        void OnPlayerBurnCard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId)
        {
            Player player = this.GetPlayer( playerId );
            if( player != null )
            {
                player.OnBurnCard( cardInstanceId );
            }
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Applies a peril's effect to a player. The creature instance id is resolved to its owning
        /// turn taker, and the network event is accepted at once but completed only from the
        /// effect's callback.
        /// </summary>
        void OnPlayerTakePerilEffect(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId, InstanceId cardInstanceId, InstanceId creatureInstanceId, InstanceId tileEncounterInstanceId, int failAmount, PrecalculatedEffectResult precalculatedResult)
        {
            Player player = this.GetPlayer( playerId );

            // Linear search of all creatures; the value stays null when no creature has that id.
            ITurnTaker creature = null;
            foreach( Creature creatureIter in Game.Instance.Creatures )
            {
                if( creatureIter.InstanceId == creatureInstanceId )
                {
                    creature = creatureIter.GetTurnTaker();
                    break;
                }
            }

            TileEncounter tileEncounter = Game.Instance.GetActiveTileEncounter( tileEncounterInstanceId );
            networkEventProcessedTransaction.Accept();
            SimpleTransaction<CardEffectResult> cardEffectResolvedTransaction = SimpleTransaction<CardEffectResult>.Create( ( result ) =>
            {
                if( Game.Instance.IsAuthority )
                {
                    // On the authority, the result goes to the active peril challenge when one
                    // exists and the player is on turn; otherwise it goes to the tile encounter's
                    // off-turn handler.
                    if( Game.Instance.ActivePerilChallenge != null && player.TurnState == TurnState.OnTurn )
                    {
                        Game.Instance.ActivePerilChallenge.OnPlayerTakePerilEffectComplete( result );
                    }
                    else
                    {
                        tileEncounter.OnPlayerTakePerilEffectOffTurnComplete( result );
                    }
                }
                networkEventProcessedTransaction.Complete();
            } );
            if( player != null )
            {
                Card card = Game.Instance.DeckManager.GetCardByInstanceId( cardInstanceId );
                Peril peril = Game.Instance.TileManager.GetPerilForCard( card );
                if( peril != null && peril.Card != null )
                {
                    player.TakePerilEffect( peril.Card, creature, peril.StatPaidInfo, tileEncounter, failAmount, precalculatedResult, cardEffectResolvedTransaction );

                    // With no active challenge, or for an off-turn player, the peril is taken off
                    // the board right after TakePerilEffect is called, except a PalacePeril, which
                    // stays.
                    if( Game.Instance.ActivePerilChallenge == null || player.TurnState == TurnState.OffTurn )
                    {
                        if( peril.Card.Type != CardType.PalacePeril )
                        {
                            Game.Instance.TileManager.RemovePeril( peril );
                        }
                    }
                }
                else
                {
                    Log.Error( "NetworkGameSequenceManager.OnPlayerTakePerilEffect - card is null! This is due to a mismatch between clients" );
                    // Resolving with None still runs the callback above, so the event is completed
                    // through the same path.
                    cardEffectResolvedTransaction.AcceptAndComplete( CardEffectResult.None );
                }
            }
            else
            {
                // With no player the callback never runs, so the event is completed directly.
                networkEventProcessedTransaction.Complete();
            }
        }

        /// <summary>
        /// Only AI players respond; other player kinds and unknown ids are ignored.
        /// </summary>
        void OnAIPlayerRollDiceEarly(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, PlayerId playerId)
        {
            AIPlayer aiPlayer = this.GetPlayer( playerId ) as AIPlayer;
            if( aiPlayer != null )
            {
                aiPlayer.PrepareToRollDiceEarly();
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        // Helpers

        public void SetupInitialPlayerPrestigePositions()
        {
            // Starts at 0, so the highest prestige passed to the sort key is at least 0.
            int highestPrestige = 0;

            foreach( Player player in this.Players )
            {
                if( player.Hero.CreatureStats.Prestige > highestPrestige )
                {
                    highestPrestige = player.Hero.CreatureStats.Prestige;
                }

                // Appends every player's id to the shared ranking, which is then sorted in place.
                Game.Instance.PlayerPrestigeRanking.Add( player.Info.Id );
            }

            // The comparer compares p1's key to p0's, which gives descending order of
            // GetPrestigeSortKey, so the highest key ranks first.
            Game.Instance.PlayerPrestigeRanking.Sort(( p0, p1 ) => this.GetPlayer( p1 ).GetPrestigeSortKey( highestPrestige ).CompareTo( this.GetPlayer( p0 ).GetPrestigeSortKey( highestPrestige ) ) );

            // Each player's index in the sorted ranking is sent as its prestige position; the
            // authority's own ranking is already in this order, and OnSetPlayerPrestigePosition
            // skips it.
            for( int turnPriority = 0; turnPriority < Game.Instance.PlayerPrestigeRanking.Count; turnPriority++ )
            {
                PlayerId playerId = Game.Instance.PlayerPrestigeRanking[ turnPriority ];
                NetworkGameEvent<NetworkGameEvents.SetPlayerPrestigePosition, PlayerId, int>.SendAsAuthority( playerId, turnPriority );
            }
        }

        /// <summary>
        /// Returns a copy sorted by ascending TurnPriority and leaves Players in add order;
        /// List.Sort is not stable, so players with equal priority have no fixed order.
        /// </summary>
        public List<Player> GetPlayersInTurnOrder()
        {
            List<Player> players = new List<Player>( this.Players );

            players.Sort(( Player p0, Player p1 ) => p0.TurnPriority.CompareTo( p1.TurnPriority ) );
            return players;
        }

        /// <summary>
        /// Maps the ranking to players from top to bottom; an id with no matching player yields a
        /// null entry.
        /// </summary>
        public List<Player> GetPlayersInPrestigeOrder()
        {
            List<Player> players = new List<Player>();
            foreach( PlayerId playerId in Game.Instance.PlayerPrestigeRanking )
            {
                players.Add( this.GetPlayer( playerId ) );
            }
            return players;
        }

        public List<Player> GetPlayersInReversePrestigeOrder()
        {
            List<Player> players = new List<Player>();
            foreach( PlayerId playerId in Game.Instance.PlayerPrestigeRanking )
            {
                // Inserting each player at the front reverses the ranking, e.g. A, B, C becomes C,
                // B, A.
                players.Insert( 0, this.GetPlayer( playerId ) );
            }
            return players;
        }
    }
}
