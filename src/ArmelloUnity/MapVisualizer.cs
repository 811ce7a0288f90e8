/*
 * Generates a tile map from a seed and lets the arrow keys step back and forth through a history
 * of seeds. Start reads the game config, which supplies the grid size, and draws the first map
 * from Unity's current random seed. Update moves an index into the seed history. When stepping
 * past its end, it first appends a fresh random seed. It then clears the map controller and
 * regenerates. GenerateTiles creates a temporary single-player game, reseeds, builds tiles through
 * the engine's map and tile managers, and hands them to the map controller before destroying the
 * game.
 */
namespace RaldeRa.ArmelloUnity {
	using System;
	using System.Collections.Generic;
	using RaldeRa.ArmelloEngine;
	using RaldeRa.UnityCommon;
	using UnityEngine;
    using Random=UnityEngine.Random;

    class MapVisualizer : MonoBehaviour
    {
        /// <summary>
        /// Every seed used so far, in order; entry 0 is the seed in effect at Start, so stepping
        /// back reproduces earlier layouts from the stored seeds.
        /// </summary>
        List<int> _seedHistory = new List<int>();
        /// <summary>
        /// Position in _seedHistory of the map currently shown; Update keeps it within 0 to
        /// Count-1.
        /// </summary>
        int _seedIndex = 0;
        GameConfig _config = null;

        void Start()
        {
            var mapData = new Dictionary<MapManager.Quadrant, List<Pos>>();

            var tileLocations = new Dictionary<Pos, float>();

            TileAsset[] tileAssets = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetAssets<TileAsset>();
            var allTileConfigs = new List<TileConfig>(tileAssets.Length);
            foreach(var ta in tileAssets)
            {
                allTileConfigs.Add(ta.TileConfig);
            }

            for(int i=-1; i<4; ++i)
            {
                var q = (MapManager.Quadrant)i;
                mapData.Add(q, new List<Pos>());
            }

            TileLocator[] locators = MonoBehaviourSingleton<MapController>.Instance.GetComponentsInChildren<TileLocator>();
            // Two locators with the same MapPos make tileLocations.Add throw, and a quadrant
            // outside -1 to 3 makes the mapData indexer throw.
            foreach(TileLocator l in locators)
            {
                mapData[l.Quadrant].Add(l.MapPos);

                Vector3 tileLoc = l.transform.position;
                // Angle in radians around the world origin in the XZ plane, from -π to π; a tile
                // at x 0, z 1 gives π/2.
                float angle = Mathf.Atan2(tileLoc.z, tileLoc.x);
                tileLocations.Add(l.MapPos, angle);
            }

            GameAsset gameAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetGameAsset();
            _config = gameAsset.Config;

            // The seed is stored after generating, becoming entry 0 to match the initial
            // _seedIndex of 0.
            var initialSeed = Random.seed;
            GenerateTiles(initialSeed);
            _seedHistory.Add(initialSeed);
        }

        void Update()
        {
            var newSeedIndex = _seedIndex;
            if(Input.GetKeyDown(KeyCode.LeftArrow))
            {
                // Clamped at 0, so pressing Left on the first seed leaves the index unchanged and
                // nothing is regenerated.
                newSeedIndex = Mathf.Max(_seedIndex - 1, 0);
            }
            else if( Input.GetKeyDown(KeyCode.RightArrow) )
            {
                ++newSeedIndex;
                if (newSeedIndex >= _seedHistory.Count)
                {
                    // New seeds are only drawn when stepping past the last entry; moving forward
                    // inside the history reuses the stored seed.
                    var newRandomSeed = Random.Range(0, int.MaxValue);
                    _seedHistory.Add(newRandomSeed);
                }
            }

            if(newSeedIndex != _seedIndex)
            {
                _seedIndex = newSeedIndex;
                var randomSeed = _seedHistory[newSeedIndex];
                // Only this path clears the controller; Start calls GenerateTiles without a Clear.
                MonoBehaviourSingleton<MapController>.Instance.Clear();
                GenerateTiles(randomSeed);
            }
        }


        private void GenerateTiles(int randomSeed)
        {
            // force create a game
            MonoBehaviourSingleton<MetaGame>.Instance.Savegame.CreateGame(GameMode.SingleplayerMatch, PrologueAct.None);

            // Reseeds Unity's global generator with the chosen history entry immediately before
            // the engine builds the tile list.
            Random.seed = randomSeed;
            TileInfo[] allTileInfos = Game.Instance.MapManager.GenerateTiles();

            // Tile setup gets a tick-count seed rather than randomSeed, so this step can differ
            // between two visits to the same history entry.
            int sharedRandomSeed = Environment.TickCount;
            Game.Instance.TileManager.SetupTiles(allTileInfos, sharedRandomSeed);

            // The grid size comes from _config, which Start sets before its first call here.
            MonoBehaviourSingleton<MapController>.Instance.Init(Game.Instance.MapManager, Game.Instance.TileManager.Tiles, _config.NumXTiles, _config.NumYTiles);
            MonoBehaviourSingleton<MetaGame>.Instance.Savegame.DestroyGame();
        }
    }
}
