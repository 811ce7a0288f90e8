/*
 * Coordinates each player's pre-game hero, amulet and signet choices, with the master client (or
 * the local game in single player) deciding what is allowed. A client asks for a change through
 * RequestChangePreGameConfig. The master checks the requested hero against every other player's
 * pick, then either broadcasts an acceptance that every client copies into that player's
 * PreGameConfig, or sends back a rejection that only the requesting local player applies. In
 * single player the same handlers are called directly instead of going over the network. Helpers
 * fill empty seats with AI, hand out random heroes and loadouts, and decide hero availability from
 * the DLC gathered in BeginMatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using ExitGames.Client.Photon;

namespace RaldeRa.ArmelloUnity
{
    public class PlayerSelection : NetworkBehaviour
    {
        // ====================================================================
        // Properties
        // ====================================================================
        public bool IsPlayerSelectionLocked { get; set; }
        /// <summary>
        /// IsHeroAvailable checks this list in multiplayer. BeginMatch rebuilds it and DestroyGame
        /// empties it, so before BeginMatch only heroes whose clan needs no DLC count as available.
        /// </summary>
        public List<DLCItem> CombinedPlayerDLC { get; set; }

        // ====================================================================
        // AbstractMatchmaking specific
        // ====================================================================
        protected override void Awake()
        {
            base.Awake();

            // The list is created here so that DestroyGame, BeginMatch and IsHeroAvailable can use
            // it without null checks, which means they depend on Awake having run.
            CombinedPlayerDLC = new List<DLCItem>();

            // Listen for PreGameConfig network messages
            NetworkMessages.RequestChange.Add(OnRequestChange);
            // The handlers are registered on every client, so each handler has to decide for
            // itself whether it acts (master only, all clients, or the requesting local player
            // only).
            NetworkMessages.ChangeAccepted.Add(OnChangeAccepted);
            NetworkMessages.ChangeRejected.Add(OnChangeRejected);
            NetworkMessages.Changed.Add(OnChanged);
        }

        public void DestroyGame()
        {
            // Unlocking here means requests in the next game are not silently dropped by the lock
            // checks.
            IsPlayerSelectionLocked = false;
            CombinedPlayerDLC.Clear(); 
        }

        public void BeginMatch()
        {
            CombinedPlayerDLC.Clear();

            // Only a private multiplayer match with a room takes the union of everyone's DLC.
            // Single player, public matches and a missing room fall to the else branch, which uses
            // the local player's DLC only. For example, if A owns X and Y and B owns Y and Z, a
            // private match combines X, Y and Z.
            if(!IsSinglePlayer && !MultiplayerController.IsPublic && (Matchmaking.Room != null))
            {
                // If it's a private match, combine everyone's DLC
                foreach(NetworkPlayer networkPlayer in Matchmaking.Players)
                {
                    DLCItems dlcItems = networkPlayer.DLCItems;
                    if(dlcItems != null)
                    {
                        foreach(DLCItem item in dlcItems.Items)
                        {
                            // Y from the example appears for both players but is added once, so
                            // the list stays duplicate-free.
                            if(!CombinedPlayerDLC.Contains(item))
                            {
                                CombinedPlayerDLC.Add(item);
                            }
                        }
                    }
                }
            }
            else
            {
                // It's a public match, only allow use of your own DLC
                DLCItems dlcItems = Matchmaking.Player.DLCItems;
                if(dlcItems != null)
                {
                    CombinedPlayerDLC.AddRange(dlcItems.Items);
                }
            }
        }

        public void SendPreGameConfig(RaldeRa.ArmelloEngine.Player player)
        {
            // Sends the player's current config through the normal request path, so it is still
            // subject to the lock and the duplicate-hero check.
            RequestChangePreGameConfig(player.Info.Id, player.PreGameConfig);
        }

        public void RequestChangePreGameConfig(PlayerId playerId, PreGameConfig newConfig, int stateId = -1)
        {
            // When locked, the request is dropped and no accept or reject comes back to the
            // caller.
            if(IsPlayerSelectionLocked)
            {
                return;
            }

            if(IsSinglePlayer)
            {
                // In single player the master-side handler runs directly, so validation is the
                // same as in multiplayer.
                OnRequestChange(playerId, newConfig, stateId);
            }
            else
            {
                // In multiplayer only the master runs the validation, in OnRequestChange.
                NetworkMessages.RequestChange.SendToMaster(playerId, newConfig, stateId);
            }
        }

        // ====================================================================
        // Network Messages
        // ====================================================================
        private void OnRequestChange(PlayerId changingPlayerId, PreGameConfig config, int stateId)
        {
            // Master

            if(!IsSinglePlayer && !IsMasterClient)
            {
                // Non-master clients receive this message too, and ignore it here.
                return;
            }

            // The lock is checked again on the master because it may have been set after the
            // request was sent.
            if(IsPlayerSelectionLocked)
            {
                return;
            }

            // Check for duplicate hero selections, there can't be two heroes with the same AssetId
            Player changingPlayer = Game.Instance.PlayerManager.GetPlayer(changingPlayerId);
            // An unknown player id is dropped, and the requester gets neither an accept nor a
            // reject.
            if(changingPlayer == null)
            {
                return;
            }

            foreach(Player player in Game.Instance.Players)
            {
                if(player.Info.Id == changingPlayerId)
                {
                    continue; // skip yourself
                }

                // Players with no hero are skipped, so requesting Invalid (clearing a pick) always
                // passes. Only a real hero id that another player already holds causes a
                // rejection.
                if(    (player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
                    && (player.PreGameConfig.ChosenHeroAssetId == config.ChosenHeroAssetId))
                {
                    // Save, Copy, Send
                    Log.Trace(LogTag.Matchmaking, "OnRequestChange: Rejecting hero selection", new object[0]);
                    // On rejection the master's stored config for the player has its hero cleared.
                    // The rest of the requested config is discarded, and this stored config, not
                    // the requested one, is sent back.
                    changingPlayer.PreGameConfig.ChosenHeroAssetId = GameDatabaseAssetId.Invalid;
                    SendChangeRejected(changingPlayerId, changingPlayer.PreGameConfig, stateId);
                    return;
                }
            }

            // The requested config has not been written to the player yet; OnChangeAccepted copies
            // it in.
            SendChangeAccepted(changingPlayer, config, stateId);
        }

        private void SendChanged(Player player, PreGameConfig config)
        {
            if(IsSinglePlayer)
            {
                // Callers have already changed player.PreGameConfig in place, so single player
                // only raises the local Changed message and ignores the config argument.
                Message.Changed.Send(player, LogTag.Matchmaking);
            }
            else
            {
                // Receiving clients run OnChanged, which copies the config into their copy of the
                // player.
                NetworkMessages.Changed.SendIfMaster(player.Info.Id, config);
            }
        }

        private void OnChanged(PlayerId playerId, PreGameConfig config)
        {
            // All

            Player player = Game.Instance.PlayerManager.GetPlayer(playerId);
            // An unknown id is ignored, so nothing is copied and no Changed message is raised.
            if(player != null)
            {
                // Save, Copy
                player.PreGameConfig.Copy(config);
                Message.Changed.Send(player, LogTag.Matchmaking);
            }
        }

        private void SendChangeAccepted(Player player, PreGameConfig config, int stateId)
        {
            if(IsSinglePlayer)
            {
                OnChangeAccepted(player.Info.Id, config, stateId);
            }
            else
            {
                NetworkMessages.ChangeAccepted.SendIfMaster(player.Info.Id, config, stateId);
            }
        }

        private void OnChangeAccepted(PlayerId playerId, PreGameConfig config, int stateId)
        {
            // All

            // These are identical, fallthrough
            //      Save, Copy, Send
            OnChanged(playerId, config);

            // Save, Copy, Send
            Player player = Game.Instance.PlayerManager.GetPlayer(playerId);
            if(player != null)
            {
                Message.ChangeAccepted.Send(player, stateId, LogTag.Matchmaking);
            }
        }

        private void SendChangeRejected(PlayerId playerId, PreGameConfig config, int stateId)
        {
            if(IsSinglePlayer)
            {
                OnChangeRejected(playerId, config, stateId);
            }
            else
            {
                NetworkMessages.ChangeRejected.SendIfMaster(playerId, config, stateId);
            }
        }

        private void OnChangeRejected(PlayerId playerId, PreGameConfig config, int stateId)
        {
            // Only for local player

            if(Game.Instance.LocalPlayer.Info.Id != playerId)
            {
                return;
            }

            // Save, Copy, Send
            Player player = Game.Instance.PlayerManager.GetPlayer(playerId);
            if(player != null)
            {
                player.PreGameConfig.Copy(config);
                Message.ChangeRejected.Send(player, stateId, LogTag.Matchmaking);
            }
        }

        // ====================================================================
        // Helper functions
        // ====================================================================
        public void ForcePlayerSelection()
        {
            // Only the master (or single player) assigns heroes, and other clients learn of them
            // through Changed messages.
            if(!IsSinglePlayer && !IsMasterClient)
            {
                return;
            }

            // Construct a random list of heroes that we can allocate to players
            var heros = GetAvailableHerosNotSelected();
            heros.Shuffle();

            // You can assume that the ordering of the Players is constant throughout the game
            // so it's safe to use the index

            // Assign a hero to each player
            int i = 0;
            foreach(Player player in Game.Instance.Players)
            {
                // Players who already have a hero keep it and do not use up an entry in the pool.
                if(player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
                {
                    continue;
                }

                // i advances only for players who receive a hero, so each of them gets a distinct
                // hero. With four players, one already picked and ten heroes in the pool, indices
                // 0, 1 and 2 are used. The pool needs at least as many heroes as there are
                // unassigned players.
                HeroAsset heroAsset = heros[i];
                GameDatabaseAssetId clanAsset = heroAsset.HeroConfig.ClanAssetId;
                
                // Get a random signet and amulet LoadoutItems
                List<LoadoutItemAsset> signets = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, clanAsset, false);
                List<LoadoutItemAsset> amulets = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, clanAsset, false);

                GameDatabaseAssetId signet = signets.Random().AssetId;
                GameDatabaseAssetId amulet = amulets.Random().AssetId;

                // The config is changed in place before SendChanged, which is why the
                // single-player path of SendChanged needs no copy.
                player.PreGameConfig.ChosenHeroAssetId = heroAsset.AssetId;
                player.PreGameConfig.ChosenAmuletId = amulet;
                player.PreGameConfig.ChosenSignetId = signet;

                // Save, Copy, Send
                SendChanged(player, player.PreGameConfig);

                ++i;
            }
        }

        public List<HeroAsset> GetAvailableHeros()
        {
            // Filters every hero asset by availability only, without regard to what players have
            // already picked.
            HeroAsset[] heroes = GameDatabaseManager.Instance.GetAssets<HeroAsset>();
            List<HeroAsset> output = new List<HeroAsset>();
            foreach(HeroAsset heroAsset in heroes)
            {
                if(!IsHeroAvailable(heroAsset))
                {
                    continue;
                }

                output.Add(heroAsset);
            }

            return output;
        }

        public bool IsHeroVisible(HeroAsset heroAsset)
        {
            if(heroAsset == null)
            {
                return false;
            }

            // A hero the local player owns is shown even when the match rules make it unavailable.
            if(heroAsset.IsAvailableToLocalPlayer)
            {
                return true;
            }

            return IsHeroAvailable(heroAsset);
        }

        public bool IsHeroAvailable(HeroAsset heroAsset)
        {
            if(heroAsset == null)
            {
                return false;
            }

            if(IsSinglePlayer)
            {
                // In single player, availability is simply local ownership.
                return heroAsset.IsAvailableToLocalPlayer;
            }
            else
            {
                ClanAsset clanAsset = GameDatabaseManager.Instance.GetClanAsset(heroAsset.HeroConfig.ClanAssetId);

                // In multiplayer the hero's clan decides which DLC is needed. For example, a clan
                // whose DLCItem is Z is available in the private match example above (X, Y, Z) but
                // not in a public match where the local player owns only X and Y.
                return clanAsset.DLCItem == DLCItem.None
                    || CombinedPlayerDLC.Contains(clanAsset.DLCItem);
            }
        }

        private List<HeroAsset> GetAvailableHerosNotSelected()
        {
            // Collects every hero already picked so the pool excludes them.
            List<GameDatabaseAssetId> selectedHeroAssetIds = new List<GameDatabaseAssetId>();
            foreach(Player player in Game.Instance.Players)
            {
                if(player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
                {
                    selectedHeroAssetIds.Add(player.PreGameConfig.ChosenHeroAssetId);
                }
            }

            HeroAsset[] heroes = GameDatabaseManager.Instance.GetAssets<HeroAsset>();
            List<HeroAsset> output = new List<HeroAsset>();
            foreach(HeroAsset heroAsset in heroes)
            {
                if(        (selectedHeroAssetIds.Contains(heroAsset.AssetId) == false)
                        && IsHeroAvailable(heroAsset)
                  )
                {
                    output.Add(heroAsset);
                }
            }
            return output;
        }

        public void FillInDefaultAIPlayers()
        {
            // Add AI players
            int count = 4 - Game.Instance.Players.Count;
            for(int i = 0; i < count; ++i)
            {
                // Get next available id
                PlayerId playerId = MetaGame.Instance.PlayerSelection.GetNextAvailablePlayerId();
                AIConfig aiConfig = new AIConfig();
                Game.Instance.PlayerManager.InitAIPlayer(playerId, aiConfig);
            }
        }

        public bool HasAllHumansChosenHeroes()
        {
            IEnumerable<Player> humanPlayers = Game.Instance.HumanPlayers;

            foreach(Player player in humanPlayers)
            {
                // With no human players the loop never runs and the method returns true.
                if(player.PreGameConfig.ChosenHeroAssetId == GameDatabaseAssetId.Invalid)
                {
                    // Not all humans have chosen heroes
                    return false;
                }
            }

            return true;
        }

        public void MakeAISelections()
        {
            if(!IsSinglePlayer && !IsMasterClient)
            {
                return;
            }

            // Construct a random list of heroes that we can allocate to AI
            var heros = GetAvailableHerosNotSelected();
            heros.Shuffle();

            // You can assume that the ordering of the Players is constant throughout the game
            // so it's safe to use the index

            // Assign a hero to each player
            int i = 0;
            foreach(Player player in Game.Instance.Players)
            {
                // Every player without a hero gets one here, human or AI, not only AI players.
                if(player.PreGameConfig.ChosenHeroAssetId != GameDatabaseAssetId.Invalid)
                {
                    continue;
                }

                // The index advances inline, so only players who receive a hero take a pool entry,
                // as in ForcePlayerSelection.
                HeroAsset heroAsset = heros[i++];
                HeroConfig heroConfig = heroAsset.HeroConfig;
                GameDatabaseAssetId clanAsset = heroConfig.ClanAssetId;
                
                // Get a random signet and amulet LoadoutItems to be filled into the model
                List<LoadoutItemAsset> signetAssets = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Signet, clanAsset);
                List<LoadoutItemAsset> amuletAssets = GameDatabaseManager.Instance.GetLoadoutItemAssets(LoadoutItemType.Amulet, clanAsset);

                //remove the listener amulet from the list
                foreach (LoadoutItemAsset asset in amuletAssets)
                {
                    // Only the first ListenerAmulet entry is removed. The break is required
                    // because removing from a list while enumerating it makes the next MoveNext
                    // throw.
                    if(asset.DLCItem == DLCItem.ListenerAmulet)
                    {
                        amuletAssets.Remove(asset);
                        break;
                    }
                }
                
                GameDatabaseAssetId signet = signetAssets.Random().AssetId;
                GameDatabaseAssetId amulet = amuletAssets.Random().AssetId;

                player.PreGameConfig.ChosenHeroAssetId = heroAsset.AssetId;
                player.PreGameConfig.ChosenAmuletId = amulet;
                player.PreGameConfig.ChosenSignetId= signet;

                // Save, Copy, Send
                SendChanged(player, player.PreGameConfig);
            }
        }

        public void ClearAISelection()
        {
            if(!IsSinglePlayer && !IsMasterClient)
            {
                return;
            }

            foreach(AIPlayer aiPlayer in Game.Instance.AIPlayers)
            {
                // Each AI config is reset on the master and broadcast so every client drops the AI
                // picks too.
                aiPlayer.PreGameConfig.Reset();

                // Save, Copy, Send
                SendChanged(aiPlayer, aiPlayer.PreGameConfig);
            }
        }

        public PlayerId GetNextAvailablePlayerId()
        {
            Log.Trace(LogTag.Matchmaking, "GetNextAvailablePlayerId: ");

            // Returns the lowest-valued PlayerId, in enum order, that is not Invalid and has no
            // player in the game.
            foreach(PlayerId playerId in Enum.GetValues<PlayerId>())
            {
                if(playerId == PlayerId.Invalid)
                {
                    continue;
                }

                if(Game.Instance.GetPlayer(playerId) == null)
                {
                    Log.Trace(LogTag.Matchmaking, "returning free id {0}", playerId);
                    return playerId;
                }
            }

            Log.Warn(LogTag.Matchmaking, "GetNextAvailablePlayerId: couldn't find free id, returning PlayerInfo.PlayerId.Invalid");
            // Every id is in use, so callers receive Invalid and have to handle it.
            return PlayerId.Invalid;
        }


        // ====================================================================
        // Messages
        // ====================================================================
        public class Message
        {
            #region PreGameConfig Changed Messages
            /// <summary>
            /// Local messages carry the player, and the two response messages also carry the
            /// requester's stateId.
            /// </summary>
            public class ChangeRejected : IMessage<ChangeRejected, Player, int>
            {
            }

            public class ChangeAccepted : IMessage<ChangeAccepted, Player, int>
            {
            }

            public class Changed : IMessage<Changed, Player>
            {
            }
            #endregion
        }

        // Network messages
        protected class NetworkMessages
        {
            /// <summary>
            /// Network payloads carry a PlayerId and a config rather than a Player, because each
            /// client looks up its own Player object on receipt.
            /// </summary>
            public class RequestChange : NetworkMessage<RequestChange, PlayerId, PreGameConfig, int>
            {
            }

            public class ChangeAccepted : NetworkMessage<ChangeAccepted, PlayerId, PreGameConfig, int>
            {
            }

            public class ChangeRejected : NetworkMessage<ChangeRejected, PlayerId, PreGameConfig, int>
            {
            }

            public class Changed : NetworkMessage<Changed, PlayerId, PreGameConfig>
            {
            }
        }
    }
}
