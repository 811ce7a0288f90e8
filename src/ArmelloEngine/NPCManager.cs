/*
 * Holds the Bane, King's Guard and King configuration, derives tile sets and patrol paths from the
 * tile manager, and spawns these NPCs through network game events whose callbacks build each
 * creature and add it to the creature manager. Init must run first: it creates the A* pathing and
 * registers the turn messages and network callbacks. Setup then builds the stat configs with
 * gameplay modifiers applied, and CalculateInfoFromTileManager fills the tile caches and the world
 * patrol path that both guard spawning methods read. Authority-side methods only send events; the
 * matching callbacks create the creature on every receiver. The King's card plays also arrive as
 * events here, and each handler finishes its transaction.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using Newtonsoft.Json;
using UnityEngine;

using RaldeRa.ArmelloUnity;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Manages NPC in the game
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NPCManager : ISaveGameData
    {
        /// <summary>
        /// NPC configs
        /// </summary>
        [JsonProperty]
        public CreatureConfig BaneCreatureConfig;
        /// <summary>
        /// NPC configs
        /// </summary>
        [JsonProperty]
        public StatsConfig BaneStatsConfig;
        /// <summary>
        /// NPC config
        /// </summary>
        [JsonProperty]
        public CreatureConfig KingsGuardCreatureConfig;
        /// <summary>
        /// NPC config
        /// </summary>
        [JsonProperty]
        public StatsConfig KingsGuardStatsConfig;
        /// <summary>
        /// NPC config
        /// </summary>
        [JsonProperty]
        public CreatureConfig KingCreatureConfig;
        /// <summary>
        /// NPC config
        /// </summary>
        [JsonProperty]
        public StatsConfig KingStatsConfig;

        /// <summary>
        /// Number of Banes spawned every night.
        /// </summary>
        [JsonProperty]
        public int BanesPerNight = 1;
        /// <summary>
        /// Counts night Bane spawn attempts, not successful spawns, because
        /// SpawnNightBaneOnRandomDungeon increments it even when no dungeon is free. OnNightStart
        /// resets it. It has no JsonProperty, so with opt-in serialization it is not saved.
        /// </summary>
        private int _banesSpawnedThisNight = 0;
        /// <summary>
        /// Dungeons already used this night, so each dungeon receives at most one night Bane per
        /// night; replaced with an empty list at night start.
        /// </summary>
        private List<Tile> _dungeonsSpawnedOnThisNight = new List<Tile>();

        /// <summary>
        /// Patrol path for kings guards
        /// </summary>
        public List<Tile> KingsGuardWorldPatrolPath { get; private set; }

        /// <summary>
        /// Patrol path for kings guards
        /// </summary>
        public List<Tile> KingsGuardPalacePatrolPath
        {
            // Hands out the cached _palaceTiles list itself, sorted anticlockwise by
            // CalculateInfoFromTileManager. It stays null until that method has run.
            get { return _palaceTiles; }
        }

        /// <summary>
        /// View range that King's Guards will see the player from
        /// </summary>
        [JsonProperty]
        public int KingsGuardSightRange = 2;
        /// <summary>
        /// View range that Banes will see the player from
        /// </summary>
        [JsonProperty]
        public int BaneSightRange = 2;
        /// <summary>
        /// Number of world guards to spawn
        /// </summary>
        [JsonProperty]
        public int WorldKingsGuardCount;
        /// <summary>
        /// Number of palace guards to spawn
        /// </summary>
        [JsonProperty]
        public int PalaceKingsGuardCount;

        /// <summary>
        /// Tile caches filled by CalculateInfoFromTileManager. They are not serialized and are
        /// rebuilt in OnSaveGameDeserialized.
        /// </summary>
        private List<Tile> _dungeons;
        private List<Tile> _settlements;
        private List<Tile> _palaceTiles;
        private List<Tile> _clanCastleTiles;

        /// <summary>
        /// Tiles each NPC type may not path through. Banes avoid the palace and the clan castles;
        /// King's Guards avoid only the clan castles. GetBlockedTiles returns these lists directly.
        /// </summary>
        private List<Tile> _baneBlockedTiles;
        private List<Tile> _kingsGuardBlockedTiles;

        /// <summary>
        /// Holds the message subscriptions made in Init. Reset clears only this register; the
        /// network callbacks are registered separately.
        /// </summary>
        MessageRegister _messageRegister = new MessageRegister();

        /// <summary>
        /// Serialized running counts. Each spawn increments its counter before building the
        /// creature, so the first Bane or guard is passed 1 as its number.
        /// </summary>
        [JsonProperty]
        private int _numBanesCreated;
        [JsonProperty]
        private int _numKingGuardsCreated;

        /// <summary>
        /// Created in Init and not serialized, so Init must run before any path or AP cost query,
        /// including the one made by CalculateInfoFromTileManager.
        /// </summary>
        MapAStar _npcPathing;
        /// <summary>
        /// Permutation of indices into _settlements, shuffled in SpawnKingsGuards so that
        /// settlements are tried in random order.
        /// </summary>
        [JsonProperty]
        private int[] _randomSettlementIndices;

        /// <summary>
        /// Sets up the manager
        /// </summary>
        public void Init()
        {
            // Must exist before CalculateInfoFromTileManager, because building the world patrol
            // path calls GetPath on it.
            _npcPathing = new MapAStar();

            // Night start clears the per-night spawn state, and each end of turn may trigger a
            // night Bane spawn.
            _messageRegister.Add<TurnManager.Message.NightPhaseStart>(OnNightStart);
            _messageRegister.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn);

            // These callbacks run on each peer when the authority sends the event, so every client
            // creates the same creatures with the same instance ids.
            NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.RegisterCallback(OnSpawnBane);
            NetworkGameEvent<NetworkGameEvents.SpawnKing, InstanceId, Pos>.RegisterCallback(OnSpawnKing);
            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.RegisterCallback(OnSpawnKingsGuard);
            NetworkGameEvent<NetworkGameEvents.BeginNightManeuvers>.RegisterCallback(OnBeginNightManeuvers);
            NetworkGameEvent<NetworkGameEvents.EndNightManeuvers>.RegisterCallback(OnEndNightManeuvers);

            NetworkGameEvent<NetworkGameEvents.KingPlayPeril, InstanceId, Pos, InstanceId>.RegisterCallback(OnKingPlayPeril);
            NetworkGameEvent<NetworkGameEvents.KingPlayCardOnCreature, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnKingPlayCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardAsPeril, GameDatabaseAssetId, InstanceId, Pos, InstanceId>.RegisterCallback(OnKingPlayTemporaryCardAsPeril);

            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnCreature, GameDatabaseAssetId, InstanceId, InstanceId, PrecalculatedEffectResult>.RegisterCallback(OnKingPlayTemporaryCardOnCreature);
            NetworkGameEvent<NetworkGameEvents.KingPlayTemporaryCardOnTile, GameDatabaseAssetId, InstanceId, Pos>.RegisterCallback(OnKingPlayTemporaryCardOnTile);
            NetworkGameEvent<NetworkGameEvents.KingShufflePlayerHands, PlayerId[], PlayerId[]>.RegisterCallback(OnKingShufflePlayerHands);
        }

        /// <summary>
        /// Gets the path for the npc from one tile to another
        /// </summary>
        public List<Tile> CalculateNPCPath(NPC npc, Tile startTile, Tile targetTile, Func<Tile, bool> tileValidator)
        {
            // The blocked list depends on the NPC type (see GetBlockedTiles), and the caller's
            // validator is passed through to the A* search together with the NPC's stats.
            return _npcPathing.GetPath(startTile, targetTile, GetBlockedTiles(npc),
                npc.CreatureStats, tileValidator);
        }

        private void OnNightStart()
        {
            // A fresh list is assigned rather than the old one cleared, which keeps no dungeon
            // from the previous night.
            _banesSpawnedThisNight = 0;
            _dungeonsSpawnedOnThisNight = new List<Tile>();
        }

        private void OnTurnTakerEndTurn(ITurnTaker turnTaker)
        {
            // Only the authority spawns, only during the night phase, and only while this night's
            // quota is not used up.
            if(Game.Instance.IsAuthority && Game.Instance.TurnManager.CurrentPhase == PhaseType.Night && _banesSpawnedThisNight < BanesPerNight)
            {
                // Spawning waits until the last of a run of King/Bane turns ends. For example, if
                // the King ends and the next taker is a Bane, nothing happens; when that Bane ends
                // and a hero is next, one Bane spawns, and with BanesPerNight = 1 none follow that
                // night.
                if(turnTaker is King || turnTaker is Bane)
                {
                    ITurnTaker nextInTurnList = Game.Instance.TurnManager.GetNextInTurnList();
                    
                    if(!(nextInTurnList is Bane))
                    {
                        SpawnNightBaneOnRandomDungeon();
                    }
                }
            }
        }

        /// <summary>
        /// Spawns a bane on an unused dungeon tile
        /// </summary>
        public void SpawnNightBaneOnRandomDungeon()
        {
            // Candidates are dungeons not yet used this night that are empty or hold a hero;
            // dungeons occupied by anything else are skipped.
            List<Tile> unusedDungeons = new List<Tile>();

            foreach(Tile tile in _dungeons)
            {
                if(!_dungeonsSpawnedOnThisNight.Contains(tile))
                {
                    if(!tile.IsOccupied() || tile.IsOccupiedByHero())
                    {
                        unusedDungeons.Add(tile);
                    }
                }
            }

            // Counted before the empty check, so an attempt with no free dungeon still uses up one
            // of this night's spawns.
            _banesSpawnedThisNight++;

            if(unusedDungeons.Count > 0)
            {
                Log.Trace(LogTag.AI, "Create Bane");
                // Picks with GameplayRandom and records the dungeon at once, so a second spawn in
                // the same night cannot choose it again.
                Tile randomDungeon = unusedDungeons.Random(Game.Instance.GameplayRandom);
                _dungeonsSpawnedOnThisNight.Add(randomDungeon);
                // Sends with spawnOffTurn false and an invalid controlling encounter id; the Bane
                // itself is built in OnSpawnBane on each receiver.
                NetworkGameEvent<NetworkGameEvents.SpawnBane, InstanceId, Pos, bool, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), randomDungeon.MapPos, false, InstanceId.Invalid);
            }
        }

        /// <summary>
        /// Cleans up the manager
        /// </summary>
        public void Reset()
        {
            // Removes the message subscriptions added in Init.
            _messageRegister.Clear();
        }

        private List<Tile> GetBlockedTiles(NPC npc)
        {
            // Returns the shared cached lists, so callers change the blocking rules for every
            // later path if they modify the result.
            if(npc is Bane)
                return _baneBlockedTiles;
            if(npc is KingsGuard)
                return _kingsGuardBlockedTiles;

            // Any other NPC type, such as the King, gets a new empty list on each call, so nothing
            // blocks it.
            return new List<Tile>();
        }

        /// <summary>
        /// Returns if a tile is blocked or not
        /// </summary>
        /// <param name="npc">The npc that the request is for</param>
        /// <param name="tile">Tile to check</param>
        /// <returns>True if it is blocked, false otherwise</returns>
        public bool IsBlockedTile(NPC npc, Tile tile)
        {
            // Linear search of the type's blocked list.
            return GetBlockedTiles(npc).Contains(tile);
        }

        /// <summary>
        /// Sets up the configs from the main game configs and any gameplay modifiers
        /// </summary>
        public void Setup()
        {
            // Builds new config objects from the game's base configs; gameplay modifier stat
            // changes are then added onto these built stats configs.
            BaneCreatureConfig = new CreatureConfig(Game.Instance.Config.BaneCreatureConfig);
            BaneStatsConfig = new StatsConfig(Game.Instance.Config.BaneStatsConfig);
            KingsGuardCreatureConfig = new CreatureConfig(Game.Instance.Config.KingsGuardCreatureConfig);
            KingsGuardStatsConfig = new StatsConfig(Game.Instance.Config.KingsGuardStatsConfig);

            KingCreatureConfig = new CreatureConfig(Game.Instance.Config.KingCreatureConfig);
            KingStatsConfig = new StatsConfig(Game.Instance.Config.KingStatsConfig);

            // Each active creature config modifier adds its stat changes to the stats config of
            // its creature type, in turn. Creature configs are left unmodified, and other creature
            // types fall through the switch untouched.
            IEnumerable<GameplayModifierCreatureConfigEngineData> allCreatureConfigGameplayModifierEngineData = Game.Instance.GetActiveGameplayModifiersOfType<GameplayModifierCreatureConfigEngineData>();
            foreach (GameplayModifierCreatureConfigEngineData creatureConfigGameplayModifierEngineData in allCreatureConfigGameplayModifierEngineData)
            {
                switch (creatureConfigGameplayModifierEngineData.CreatureType)
                {
                    case CreatureType.Bane:
                        {
                            BaneStatsConfig.AddOtherConfig(creatureConfigGameplayModifierEngineData.StatChangesConfig);
                            break;
                        }
                    case CreatureType.KingsGuard:
                        {
                            KingsGuardStatsConfig.AddOtherConfig(creatureConfigGameplayModifierEngineData.StatChangesConfig);
                            break;
                        }
                    case CreatureType.King:
                        {
                            KingStatsConfig.AddOtherConfig(creatureConfigGameplayModifierEngineData.StatChangesConfig);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sets up the manager with tile information
        /// </summary>
        public void CalculateInfoFromTileManager()
        {
            TileManager tileManager = Game.Instance.TileManager;

            // Dungeon, settlement and palace lists are copied into new lists so that sorting them
            // here leaves the tile manager's collections in their own order.
            _dungeons = new List<Tile>(tileManager.TilesByType[TileType.Dungeon]);
            _settlements = new List<Tile>(tileManager.TilesByType[TileType.Settlement]);
            _palaceTiles = new List<Tile>(tileManager.GetPalaceTiles());
            _clanCastleTiles = tileManager.TilesByCategory[TileCategory.ClanCastle];

            // The blocked lists are built before sorting; order does not matter to them because
            // they are only searched with Contains.
            _baneBlockedTiles = new List<Tile>(_palaceTiles);
            _baneBlockedTiles.AddRange(_clanCastleTiles);

            _kingsGuardBlockedTiles = new List<Tile>(_clanCastleTiles);

            int numSettlements = _settlements.Count;
            // Starts as the identity order, for example {0, 1, 2, 3} for four settlements, and is
            // shuffled later when SpawnKingsGuards needs it.
            _randomSettlementIndices = new int[numSettlements];
            for (int i = 0; i < numSettlements; ++i)
            {
                _randomSettlementIndices[i] = i;
            }

            MapManager mapManager = Game.Instance.MapManager;
            // Settlements are sorted clockwise to give the world patrol order, and palace tiles
            // anticlockwise to give the palace patrol order that KingsGuardPalacePatrolPath
            // exposes.
            _settlements.Sort((Tile t1, Tile t2) => { return mapManager.CompareClockwise(t1.MapPos, t2.MapPos); });
            _palaceTiles.Sort((Tile t1, Tile t2) => { return mapManager.CompareAntiClockwise(t1.MapPos, t2.MapPos); });

            // Needs the sorted settlements and the palace tiles in place, because the path joins
            // settlements in that order while avoiding the palace.
            CalculateKingsGuardWorldPath();
        }

        private void OnSpawnBane(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, 
            InstanceId instanceId, Pos spawnPos, bool spawnOffTurn, InstanceId controllingTileEncounterInstanceId)
        {
            // Runs on every receiver, so each peer builds the Bane locally with the instance id
            // the authority chose.
            Bane bane = SpawnBane(instanceId, spawnPos);

            // An off-turn spawn also starts a tile encounter. Only the authority sends it, so it
            // is sent once rather than once per peer.
            if(spawnOffTurn)
            {
                if(Game.Instance.IsAuthority)
                {
                    NetworkGameEvent<NetworkGameEvents.StartTileEncounterSpawnOffTurn, InstanceId, InstanceId, InstanceId>.SendAsAuthority(Game.Instance.GenerateInstanceId(), bane.InstanceId, controllingTileEncounterInstanceId);
                }
            }

            // Finishes the network event so the event sequence can go on.
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// Spawns a bane at a specified location
        /// </summary>
        /// <param name="instanceId">The instance id of the bane</param>
        /// <param name="mapPos">Position to spawn bane at</param>
        /// <returns>Returns the newly created Bane</returns>
        public Bane SpawnBane(InstanceId instanceId, Pos mapPos)
        {
            Log.Trace(LogTag.AI, "Creating Bane at {0}", mapPos);
            // Incremented before construction, so the count both numbers this Bane and records how
            // many have been created.
            _numBanesCreated++;
            Bane bane = new Bane(BaneCreatureConfig, instanceId, BaneStatsConfig, mapPos, _numBanesCreated, BaneSightRange);
            // The Bane is set up before it is handed to the creature manager.
            bane.Setup();

            Game.Instance.CreatureManager.AddNPC(bane);

            return bane;
        }

        /// <summary>
        /// Spawns a king on the correct position
        /// </summary>
        public void SpawnKing()
        {
            // The King always spawns at the fixed King.KingPos; creation happens in OnSpawnKing.
            NetworkGameEvent<NetworkGameEvents.SpawnKing, InstanceId, Pos>.SendAsAuthority(Game.Instance.GenerateInstanceId(), King.KingPos);
        }

        private void OnSpawnKing(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
            InstanceId instanceId, Pos spawnPos)
        {
            Log.Trace(LogTag.AI, "Creating King at {0}", spawnPos);

            // Outside the prologue the King is active in both day and night; the prologue supplies
            // its own phases.
            PhaseType[] initialActivePhases = new PhaseType[] { PhaseType.Day, PhaseType.Night };
            if(Game.Instance.IsPrologue)
            {
                initialActivePhases = Game.Instance.PrologueConfig.KingInitialActivePhases;
            }
        
            King king = new King(KingCreatureConfig, instanceId, KingStatsConfig, spawnPos, initialActivePhases, 
                Game.Instance.Config.KingMaxTier, Game.Instance.Config.KingRotPerTier, Game.Instance.Config.BountyGold, Game.Instance.Config.BountyPrestige);
            king.Setup();

            // The prologue sets starting rot and the declaring flag from its config; a normal game
            // always starts the King declaring.
            if(Game.Instance.IsPrologue)
            {
                king.CreatureStats.InitializeStat(CreatureStatsType.Rot, Game.Instance.PrologueConfig.KingStartingRot);
                king.Declaring = Game.Instance.PrologueConfig.KingDeclaring;
            }
            else
            {
                king.Declaring = true;
            }

            Game.Instance.CreatureManager.AddNPC(king);

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        /// <summary>
        /// For initial spawning of Kings Guards into the game.
        /// </summary>
        public void SpawnInitialKingsGuards()
        {
            // Reads KingsGuardWorldPatrolPath and _settlements, so CalculateInfoFromTileManager
            // must have run first.
            int worldPathCount = KingsGuardWorldPatrolPath.Count;
            int settlementCount = _settlements.Count;
            List<Pos> newTakenPositions = new List<Pos>();

            // Spawn world king guards first
            if(WorldKingsGuardCount > 0)
            {
                // Integer step that spreads the guards across the settlements. For example, 6
                // settlements and 2 guards give a step of 3; a random start of 4 selects
                // settlements 4 and (4 + 3) % 6 = 1.
                int worldSettlementStep = settlementCount / WorldKingsGuardCount;

                // Create world spawn positions
                // Choose a random settlement to start from
                int randomStart = Game.Instance.GameplayRandom.Next(0, settlementCount);
                for(int i = 0; i < WorldKingsGuardCount; ++i)
                {
                    // Each guard is placed between a chosen settlement and the next one in
                    // clockwise order, wrapping at the end of the settlement list.
                    int settlementIndex = (randomStart + i * worldSettlementStep) % settlementCount;
                    int nextSettlementIndex = (settlementIndex + 1) % settlementCount;

                    Tile settlementTile = _settlements[settlementIndex];
                    Tile nextSettlementTile = _settlements[nextSettlementIndex];

                    int settlementPathIndex = KingsGuardWorldPatrolPath.IndexOf(settlementTile);
                    Log.Assert(settlementPathIndex >= 0);
                    int nextSettlementPathIndex = KingsGuardWorldPatrolPath.IndexOf(nextSettlementTile);
                    Log.Assert(nextSettlementPathIndex >= 0);

                    // The patrol path is a loop, so when the next settlement lies earlier in the
                    // list it is moved one lap ahead before the midpoint is taken.
                    if (nextSettlementPathIndex < settlementPathIndex)
                    {
                        nextSettlementPathIndex += worldPathCount;
                    }

                    // Midpoint on the looped path. For example, with 20 path tiles, a settlement
                    // at 18 and the next at 3 (moved to 23), the result is (18 + 5 / 2) % 20 = 0,
                    // and backIndex is then 1.
                    int spawnPathIndex = (settlementPathIndex + (nextSettlementPathIndex - settlementPathIndex) / 2) % worldPathCount;
                    int backIndex = (spawnPathIndex + 1) % worldPathCount;

                    Pos spawnPos = KingsGuardWorldPatrolPath[spawnPathIndex].MapPos;
                    // Recorded so that the palace spawns later in this pass skip positions already
                    // chosen.
                    newTakenPositions.Add(spawnPos);

                    // backIndex is sent as the guard's next patrol tile index; initial guards
                    // never spawn with low body.
                    NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(
                        Game.Instance.GenerateInstanceId(), spawnPos, PatrolType.World, backIndex, false);
                }
            }

            // Spawn palace king guards
            for(int i = 0; i < PalaceKingsGuardCount; ++i)
            {
                // Each palace spawn appends its position to the shared list, so later palace
                // guards in this loop avoid it.
                SpawnPalaceKingsGuard(ref newTakenPositions);
            }
        }

        /// <summary>
        /// Spawns any world kings guards necessary.
        /// </summary>
        public void SpawnKingsGuards()
        {
            // Existing guards are split by patrol type to find how many of each are missing.
            List<KingsGuard> allKingsGuard = Game.Instance.KingsGuards;
            List<KingsGuard> kingsGuardContinents = new List<KingsGuard>();
            List<KingsGuard> kingsGuardPalace = new List<KingsGuard>();
            foreach (KingsGuard kingsGuard in allKingsGuard)
            {
                if(kingsGuard.PatrolType == PatrolType.Palace)
                {
                    kingsGuardPalace.Add(kingsGuard);
                }

                if(kingsGuard.PatrolType == PatrolType.World)
                {
                    kingsGuardContinents.Add(kingsGuard);
                }
            }

            // Spawns palace king guards
            List<Pos> newTakenPositions = new List<Pos>();
            // Palace guards are topped up first, all in this call, as far as free palace tiles
            // allow.
            int palaceKingGuardsToSpawn = PalaceKingsGuardCount - kingsGuardPalace.Count;
            if(palaceKingGuardsToSpawn > 0)
            {
                for(int i = 0; i < palaceKingGuardsToSpawn; ++i)
                {
                    SpawnPalaceKingsGuard(ref newTakenPositions);
                }
            }

            // Has enough world guards so don't need to spawn anymore
            if(kingsGuardContinents.Count >= WorldKingsGuardCount)
            {
                return;
            }

            // World guards also spawn on palace tiles, so the candidates are unoccupied palace
            // tiles not claimed by this call's palace spawns.
            List<Tile> availablePalaceTiles = new List<Tile>();
            foreach(Tile tile in _palaceTiles)
            {
                if((!tile.IsOccupied() && !newTakenPositions.Contains(tile.MapPos)))
                {
                    availablePalaceTiles.Add(tile);
                }
            }

            // If there are no available palace tiles then can't spawn at this time
            if(availablePalaceTiles.Count == 0)
            {
                return;
            }
               
            // Shuffle palaceTiles so that spawn position will be random
            availablePalaceTiles.Shuffle(Game.Instance.GameplayRandom);

            int numSettlements = _settlements.Count;
            // A temporary stats object built from the guard config supplies movement costs for the
            // AP calculations below.
            CreatureStats kingsGuardStats = new CreatureStats(KingsGuardStatsConfig);
            
            // Maps each candidate palace tile to the AP cost from that tile to every settlement,
            // with the palace tiles passed as the blocked list.
            Dictionary<Tile, Dictionary<Tile, int>> apCostMap = new Dictionary<Tile, Dictionary<Tile, int>>(availablePalaceTiles.Count);
            // Calculate Ap costs
            foreach(Tile palaceTile in availablePalaceTiles)
            {
                Dictionary<Tile, int> settlementCosts = new Dictionary<Tile, int>(numSettlements);
                foreach(Tile settlementTile in _settlements)
                {
                    int apCost = _npcPathing.GetApCost(palaceTile, settlementTile, _palaceTiles, kingsGuardStats);
                    settlementCosts.Add(settlementTile, apCost);
                }

                apCostMap.Add(palaceTile, settlementCosts);
            }

            // If there are no world guards spawn one at the first tile
            if (kingsGuardContinents.Count == 0)
            {
                // With no world guards yet, the first shuffled tile is used and the guard heads
                // for the settlement with the lowest AP cost; the strict comparison keeps the
                // first of equal costs.
                Tile spawnTile =  availablePalaceTiles[0];
                Dictionary<Tile, int>.ValueCollection apCosts = apCostMap[spawnTile].Values;
                int leastApCostIndex = -1;
                int minApCost = Int32.MaxValue;
                int apCostIndex = 0;
                // apCostIndex counts values in enumeration order and is afterwards used as an
                // index into _settlements.
                foreach(int apCost in apCosts)
                {
                    if(apCost < minApCost)
                    {
                        minApCost = apCost;
                        leastApCostIndex = apCostIndex;
                    }
                    apCostIndex++;
                }
                Log.Assert(leastApCostIndex >= 0);
                newTakenPositions.Add(spawnTile.MapPos);
                // The settlement's position on the world patrol path becomes the new guard's next
                // patrol tile index.
                NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(
                    Game.Instance.GenerateInstanceId(), spawnTile.MapPos, PatrolType.World, KingsGuardWorldPatrolPath.IndexOf(_settlements[leastApCostIndex]), false);
            }
            else
            {
                // Shuffle settlementpath so that selection will be random
                _randomSettlementIndices.Shuffle(Game.Instance.GameplayRandom);

                MapController mapController = MonoBehaviourSingleton<MapController>.Instance;

                // For each existing world guard, the closest (palace tile, settlement) pair is
                // found; across guards, the pair whose closest distance is largest is kept and
                // used for the spawn.
                int bestSettlementIndex = -1;
                float bestSettlementDistance = float.MinValue;
                Tile selectedSpawnTile = null;
                foreach (KingsGuard kingsGuard in kingsGuardContinents)
                {
                    float shortestDistance = float.MaxValue;
                    int shortestSettlementIndex = -1;
                    Tile shortestDistanceSpawnTile = null;

                    foreach (KeyValuePair<Tile, Dictionary<Tile, int>> kvp in apCostMap)
                    {
                        Tile guardSpawnTile = kvp.Key;
                        Dictionary<Tile, int> apCosts = kvp.Value;
                        for (int settlementCount = 0; settlementCount < numSettlements; ++settlementCount)
                        {
                            int settlementIndex = _randomSettlementIndices[settlementCount];
                            Tile settlementTile = _settlements[settlementIndex];
                            int apCost;
                            if(!apCosts.TryGetValue(settlementTile, out apCost))
                            {
                                continue;
                            }

                            // Find next settlement
                            int pathCount = FindNextIndexOfNextSettlementInWorldPatrolPath(kingsGuard.NextPatrolTileIndex);

                            // From the king guard's next settlement walk the path and find the tile reached with the ap cost
                            Tile centerTile = kingsGuard.GetTile();
                            // Spends the settlement's AP cost walking the guard forward along its
                            // patrol. For example, with a cost of 5 and tiles costing 2 each, the
                            // guard moves two tiles (5 to 3 to 1), and the third would take it to
                            // -1, so it stays. A cost of 0 leaves the guard's own tile.
                            while (apCost > 0)
                            {
                                Tile targetTile = KingsGuardWorldPatrolPath[pathCount];
                                List<Tile> tiles = _npcPathing.GetPath(centerTile, targetTile, _palaceTiles, kingsGuard.CreatureStats);
                                int tileCount = tiles.Count;
                                for (int i = 0; i < tileCount && apCost > 0; ++i)
                                {
                                    Tile tile = tiles[i];
                                    apCost -= tile.GetMovementCost(kingsGuard.CreatureStats);
                                    if (apCost >= 0)
                                    {
                                        centerTile = tile;
                                    }
                                }

                                // The result wraps on the length of KingsGuardWorldPatrolPath,
                                // because it is used as an index into it.
                                pathCount = (pathCount + 1) % KingsGuardWorldPatrolPath.Count;
                            }

                            // Do check for this settlement pos from waypoint pos
                            Vector3 centerPathWorldPos = mapController.GetWorldPos(centerTile.MapPos);
                            Vector3 settlementWorldPos = mapController.GetWorldPos(settlementTile.MapPos);
                            // Squared distance keeps the same ordering as real distance without a
                            // square root, which is all the comparison needs.
                            float distance = (settlementWorldPos - centerPathWorldPos).sqrMagnitude;
                            if (distance < shortestDistance)
                            {
                                shortestSettlementIndex = settlementIndex;
                                shortestDistance = distance;
                                shortestDistanceSpawnTile = guardSpawnTile;
                            }
                        }
                        
                    }
                    // Strict comparison keeps the first guard among equal distances.
                    if (shortestDistance > bestSettlementDistance)
                    {
                        bestSettlementIndex = shortestSettlementIndex;
                        bestSettlementDistance = shortestDistance;
                        selectedSpawnTile = shortestDistanceSpawnTile;
                    }
                }

                // Stays null when no candidate pair was found, and then nothing is spawned.
                if(selectedSpawnTile != null)
                {
                    // bestSettlementIndex is an index into _settlements, so the settlement's
                    // position on the world patrol path is sent as the guard's next patrol tile index.
                    NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(
                        Game.Instance.GenerateInstanceId(), selectedSpawnTile.MapPos, PatrolType.World, KingsGuardWorldPatrolPath.IndexOf(_settlements[bestSettlementIndex]), false);
                    apCostMap.Remove(selectedSpawnTile);

                    Tile bestTile = _settlements[bestSettlementIndex];
                    foreach (Dictionary<Tile, int> apSettlementCosts in apCostMap.Values)
                    {
                        apSettlementCosts.Remove(bestTile);
                    }
                }
            }
        }

        private int FindNextIndexOfNextSettlementInWorldPatrolPath(int nextPatrolTileIndex)
        {
            // Scans the looped path once starting at the given index. For example, with 10 tiles
            // and a start of 8 it checks 8, 9, 0 … 7. It returns 0 when no settlement is found,
            // including when the path is empty.
            for (int patrolIndex = nextPatrolTileIndex; patrolIndex < nextPatrolTileIndex + KingsGuardWorldPatrolPath.Count; patrolIndex++)
            {
                int index = patrolIndex % KingsGuardWorldPatrolPath.Count; 
                Tile tile = KingsGuardWorldPatrolPath[index];
                if (tile.Type == TileType.Settlement)
                {
                    return index;
                }

            }
            return 0;
        }
        
        private void OnSpawnKingsGuard(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
            InstanceId instanceId, Pos spawnPos, PatrolType patrolType, int nextPatrolTileIndex, bool lowBody)
        {
            Log.Trace(LogTag.AI, "Creating Kings guard at {0}", spawnPos);
            // The counter is incremented first so each guard gets a unique running number.
            _numKingGuardsCreated++;

            // Guards are active only by day outside the prologue.
            PhaseType[] initialActivePhases = new PhaseType[] { PhaseType.Day };
            if(Game.Instance.IsPrologue)
            {
                initialActivePhases = Game.Instance.PrologueConfig.KingsGuardInitialActivePhases;
            }
            
            KingsGuard kingsGuard = new KingsGuard(KingsGuardCreatureConfig, instanceId, KingsGuardStatsConfig, spawnPos, _numKingGuardsCreated, KingsGuardSightRange, 
                patrolType, nextPatrolTileIndex, initialActivePhases);
            kingsGuard.Setup();

            // A low-body guard starts with 1 health; every sender in this class passes false.
            if(lowBody)
            {
                kingsGuard.CreatureStats.InitializeStat(CreatureStatsType.Health, 1);
            }

            Game.Instance.CreatureManager.AddNPC(kingsGuard);
            // Set only after the guard has been added to the creature manager.
            kingsGuard.Spawned = true;

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnBeginNightManeuvers(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            // Switches night maneuvers on for every King's Guard; the end handler below switches
            // them off again.
            foreach(KingsGuard kingsGuard in Game.Instance.KingsGuards)
            {
                kingsGuard.SetNightManeuversActive(active: true);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnEndNightManeuvers(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction)
        {
            foreach(KingsGuard kingsGuard in Game.Instance.KingsGuards)
            {
                kingsGuard.SetNightManeuversActive(active: false);
            }

            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void OnKingPlayPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, 
            InstanceId cardInstanceId, Pos perilPos, InstanceId perilInstanceId)
        {
            Tile targetTile = Game.Instance.TileManager.GetTile(perilPos);

            // The card is taken from the drawn cards by instance id; a null result is logged, and
            // the event is still finished below.
            Card card = Game.Instance.DeckManager.TakeDrawnCardAsClient(cardInstanceId);
            if(card != null)
            {
                // Placing the peril is deferred until the transaction completes, so listeners of
                // PlayCardAsPeril can accept the transaction and hold it first.
                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    targetTile.AddPeril(card, Game.Instance.King, perilInstanceId);
                });

                IMessage<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);
            }
            else
            {
                Log.Error("NetworkGameSequenceManager.OnKingPlayPeril - card is null!");
            }

            // If no listener accepted the transaction, or the card was missing, it is finished
            // here so the deferred AddPeril runs and the event does not stall.
            if(!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, 
            InstanceId cardInstanceId, InstanceId targetCreatureId, PrecalculatedEffectResult precalculatedResult)
        {
            Card card = Game.Instance.DeckManager.TakeDrawnCardAsClient(cardInstanceId);
            Creature targetCreature = Game.Instance.GetCreatureByInstanceId(targetCreatureId);
            // Falls back to a lookup by instance id when the card is not among the drawn cards.
            if (card == null)
            {
                card = Game.Instance.DeckManager.GetCardByInstanceId(cardInstanceId);
            }

            if(targetCreature != null && card != null)
            {
                card.ReservedForNetworkEvent = false;

                PlaceCardValidator validator = new PlaceCardValidator.Builder().Build();
                Dictionary<string, object> validationContext = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                // The validation result is only logged; the card is played on the creature even
                // when it is not valid.
                ValidationCode kingPlayResult = validator.Validate(targetCreature.MapPos, validationContext);
                if(kingPlayResult != ValidationCode.IsValid)
                {
                    Log.Warn("Warning - GameEventType.PlayerPlayCardOnPlayerSuccess - playing card {0} as instant to creature {1} that has canPlay == false because validation code == {2}", 
                        card, targetCreature, kingPlayResult);
                }

                // Accepted now but completed only when the card effect reports its result through
                // effectResultTransaction.
                networkEventProcessedTransaction.Accept();

                SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create((effect) =>
                {
                    networkEventProcessedTransaction.Complete();
                });

                // TakeCardEffect is wrapped in a transaction handed to PlayCardOnCreature
                // listeners; when none accepts it, it is accepted and completed here.
                var simpleTransaction = SimpleTransaction.Create(()=>
                {
                    targetCreature.TakeCardEffect(card, Game.Instance.King, null, precalculatedResult, effectResultTransaction);
                });

                IMessage<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>.Send(Game.Instance.King, card, targetCreature, simpleTransaction, LogTag.Player);
                if(!simpleTransaction.Accepted)
                {
                    simpleTransaction.AcceptAndComplete();
                }
            }
            else
            {
                // The card and target are resolved independently on each client, so a missing one
                // is logged and the event is finished so processing continues.
                Log.Error("NetworkGameSequenceManager.OnKingPlayCardOnCreature - card or targetCreature is null! This is due to a mismatch between clients");
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayTemporaryCardAsPeril(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
            GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, Pos perilPos, InstanceId perilInstanceId)
        {
            // Need to create temporary card based on the given data
            Tile targetTile = Game.Instance.TileManager.GetTile(perilPos);
            // An unknown tile or an invalid asset id skips the play entirely, and the transaction
            // is just finished below.
            if (targetTile != null &&
                cardAssetId != GameDatabaseAssetId.Invalid)
            {
                // The temporary card uses the instance id from the event, so every peer gives it
                // the same id.
                Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);

                PlaceCardValidator validator = new PlaceCardValidator.Builder().Build();
                Dictionary<string, object> validationContext = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                ValidationCode kingPlayResult = validator.Validate(perilPos, validationContext);
                // Counts as valid only when validation passes, the tile holds no creature the card
                // could be played on, and the tile has no peril yet. Validity is only logged; the
                // peril is still placed.
                bool valid = false;

                if (kingPlayResult == ValidationCode.IsValid)
                {
                    Creature creature = targetTile.GetCreature();
                    if(creature == null ||
                        !ValidationDelegates.CanBePlayedOnCreature(validationContext, creature))
                    {
                        if(!Game.Instance.TileManager.HasPeril(perilPos))
                        {
                            valid = true;
                        }
                    }
                }

                if (!valid)
                {
                    Log.Warn("Warning - GameEventType.KingPlayTemporaryCardAsPeril - playing card {0} as peril to tile {1} that has canPlay == false because validation code == {2}",
                            card, targetTile, kingPlayResult);
                }

                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    targetTile.AddPeril(card, Game.Instance.King, perilInstanceId);
                });

                IMessage<Player.Message.PlayCardAsPeril, ITurnTaker, Card, Tile, SimpleTransaction>.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);
            }

            if(!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayTemporaryCardOnCreature(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, 
            GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, InstanceId targetInstanceId, PrecalculatedEffectResult precalculatedResult)
        {
            // Need to create temporary card based on the given data
            Creature targetCreature = Game.Instance.GetCreatureByInstanceId(targetInstanceId);
            if (targetCreature != null &&
                cardAssetId != GameDatabaseAssetId.Invalid)
            {
                Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);
                PlaceCardValidator validator = new PlaceCardValidator.Builder().Build();
                Dictionary<string, object> validationContext = PlaceCardValidator.MakeContext(Game.Instance.King, card);
                ValidationCode kingPlayResult = validator.Validate(targetCreature.MapPos, validationContext);

                // There are some scenarios where the king might not have the same state as the players
                // so support checking again for the InProphecyPhase scenario
                bool valid = false;
                // A valid play also requires the target's turn taker to be off turn; on any other
                // turn state a warning is logged even if validation passed, and the card is still
                // applied.
                ITurnTaker turnTaker = targetCreature.GetTurnTaker();
                if (turnTaker.TurnState == TurnState.OffTurn)
                {
                    valid = kingPlayResult == ValidationCode.IsValid;
                }

                if (!valid)
                {
                    Log.Warn("Warning - GameEventType.KingPlayTemporaryCardOnCreature - playing card {0} as instant to creature {1} that has canPlay == false because validation code == {2}",
                        card, targetCreature, kingPlayResult);
                }

                // As in OnKingPlayCardOnCreature, the event completes only when the card effect
                // result arrives.
                networkEventProcessedTransaction.Accept();

                SimpleTransaction<CardEffectResult> effectResultTransaction = SimpleTransaction<CardEffectResult>.Create((result) =>
                {
                    networkEventProcessedTransaction.Complete();
                });

                var simpleTransaction = SimpleTransaction.Create(() =>
                {
                    targetCreature.TakeCardEffect(card, Game.Instance.King, null, precalculatedResult, effectResultTransaction);
                });

                IMessage<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>.Send(Game.Instance.King, card, targetCreature, simpleTransaction, LogTag.Player);
                if(!simpleTransaction.Accepted)
                {
                    simpleTransaction.AcceptAndComplete();
                }
            }

            // Reached unaccepted only when the target or asset id was invalid, and then it just
            // finishes the event.
            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingPlayTemporaryCardOnTile(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction, 
            GameDatabaseAssetId cardAssetId, InstanceId cardInstanceId, Pos tilePos)
        {
            Tile targetTile = Game.Instance.TileManager.GetTile(tilePos);
            // Only the asset id is checked before the card is created and applied to the tile.
            if(cardAssetId != GameDatabaseAssetId.Invalid)
            {
                Card card = Game.Instance.DeckManager.CreateTemporaryCard(cardAssetId, cardInstanceId);

                networkEventProcessedTransaction.InsertCompleteAction(() =>
                {
                    // The tile effect runs when the transaction completes, with a new empty
                    // precalculated result.
                    targetTile.TileCardEffects.ApplyEffect(card, Game.Instance.King, null, new PrecalculatedEffectResult());
                });

                IMessage<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>.Send(Game.Instance.King, card, targetTile, networkEventProcessedTransaction, LogTag.Player);

            }

            if (!networkEventProcessedTransaction.Accepted)
            {
                networkEventProcessedTransaction.AcceptAndComplete();
            }
        }

        private void OnKingShufflePlayerHands(NetworkGameEvent networkGameEvent, SimpleTransaction networkEventProcessedTransaction,
            PlayerId[] originalOrder, PlayerId[] shuffledOrder)
        {
            // The King applies the shuffle using both the original and the shuffled player orders.
            Game.Instance.King.OnShufflePlayerHands(originalOrder, shuffledOrder);
            networkEventProcessedTransaction.AcceptAndComplete();
        }

        private void CalculateKingsGuardWorldPath()
        {
            // A temporary stats object from the guard config supplies movement costs for pathing.
            CreatureStats kingsGuardStats = new CreatureStats(KingsGuardStatsConfig);

            int numSettlements = _settlements.Count;

            KingsGuardWorldPatrolPath = new List<Tile>();
            // Joins paths from each settlement to the next clockwise one, the last back to the
            // first, into one loop. For example, 3 settlements give the segments 0→1, 1→2 and 2→0.
            if (numSettlements > 1)
            {
                for(int settlementIter = 0; settlementIter < numSettlements; ++settlementIter)
                {
                    Tile fromSettlementTile = _settlements[settlementIter];
                    int nextSettlementIndex = ((settlementIter + 1) % numSettlements);
                    Tile toSettlementTile = _settlements[nextSettlementIndex];

                    // Neither the clan castles nor the palace can be passed through.
                    List<Tile> blockedTiles = new List<Tile>(_clanCastleTiles);
                    blockedTiles.AddRange(_palaceTiles);

                    // Path from current settlement to the next one.
                    List<Tile> path = _npcPathing.GetPath(fromSettlementTile, toSettlementTile, blockedTiles, kingsGuardStats);
                    for (int i = 0; i < path.Count; ++i)
                    {
                        // Segments are appended in order, so tile positions in the list follow the
                        // patrol direction.
                        KingsGuardWorldPatrolPath.Add(path[i]);
                    }
                }
            }
            else if(numSettlements == 1)
            {
                KingsGuardWorldPatrolPath.Add(_settlements[0]);
            }
        }

        /// <summary>
        /// For spawning a palace kings guard in a random palace tile that isn't occupied.
        /// </summary>
        /// <param name="newTakenPositions">Positions already taken by guards spawned in this pass</param>
        private void SpawnPalaceKingsGuard(ref List<Pos> newTakenPositions)
        {
            List<Tile> availablePalaceTiles = new List<Tile>();
            // In the prologue this can be a fixed two-tile path instead of the whole palace ring.
            List<Tile> palaceTiles = GetPatrolTilePath(PatrolType.Palace);
            foreach (Tile tile in palaceTiles)
            {
                if ((!tile.IsOccupied() && !newTakenPositions.Contains(tile.MapPos)))
                {
                    availablePalaceTiles.Add(tile);
                }
            }

            // If there are no available palace tiles then can't spawn at this time
            if (availablePalaceTiles.Count == 0)
            {
                return;
            }

            Tile spawnTile = availablePalaceTiles.Random(Game.Instance.GameplayRandom);
            int spawnTileIndex = palaceTiles.IndexOf(spawnTile);
            Log.Assert(spawnTileIndex >= 0);
            // The guard next heads for the following tile in patrol order, wrapping. For example,
            // on an 8-tile path a spawn at 7 heads for 0.
            int nextPalaceTileIndex = ((spawnTileIndex + 1) % palaceTiles.Count);

            // Claimed before sending so the next palace spawn in the same pass skips this tile.
            newTakenPositions.Add(spawnTile.MapPos);
            NetworkGameEvent<NetworkGameEvents.SpawnKingsGuard, InstanceId, Pos, PatrolType, int, bool>.SendAsAuthority(
                Game.Instance.GenerateInstanceId(), spawnTile.MapPos, PatrolType.Palace, nextPalaceTileIndex, false);
        }

        /// <summary>
        /// Gets the patrol path of a certain type. If unknown it returns an empty list.
        /// </summary>
        /// <param name="patrolType">Type of patrol path type desired.</param>
        /// <returns>Returns the kings guard patrol path of the given type.</returns>
        public List<Tile> GetPatrolTilePath(PatrolType patrolType)
        {
            // For the prologue the patrol path changes
            if(Game.Instance.IsPrologue)
            {
                // Act 1 returns the west and north palace tiles for any patrol type; Act 4
                // replaces only the palace patrol with the south and west tiles. Each prologue
                // call builds a new list.
                if(Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act1)
                {
                    List<Tile> tiles = new List<Tile>() { Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0],
                            Game.Instance.TileManager.TilesByType[TileType.KingsPalaceNorth][0] };
                    return tiles;
                }
                else if(Game.Instance.PrologueConfig.PrologueAct == PrologueAct.Act4 && patrolType == PatrolType.Palace)
                {
                    List<Tile> tiles = new List<Tile>() { Game.Instance.TileManager.TilesByType[TileType.KingsPalaceSouth][0],
                            Game.Instance.TileManager.TilesByType[TileType.KingsPalaceWest][0] };
                    return tiles;
                }
            }

            if(patrolType == PatrolType.Palace)
            {
                // Returns the cached lists themselves, not copies.
                return KingsGuardPalacePatrolPath;
            }

            if(patrolType == PatrolType.World)
            {
                return KingsGuardWorldPatrolPath;
            }

            return new List<Tile>();
        }

        /// <summary>
        /// Prepares NPCManager for save serialization.
        /// </summary>
        public void OnSaveGamePreSerialize()
        {
        }

        /// <summary>
        /// Handle actions taken after save game deserialization.
        /// </summary>
        public void OnSaveGameDeserialized()
        {
            // Rebuilds the tile caches, blocked lists and world patrol path, which are not saved.
            // It needs _npcPathing from Init and the loaded tile manager, and it also resets
            // _randomSettlementIndices to the identity order.
            CalculateInfoFromTileManager();
        }
    }
}
