/*
 * Holds the single engine Game for the Unity side: it creates a new game from MetaGameConfig,
 * restores one from saved bytes, writes saves, and tears the game down. CreateGame and
 * LoadSaveGame only log a warning and return while a game exists, so DestroyGame has to run first.
 * After either one builds a game, that game's network sequence manager is pointed at the
 * NetworkManager's game message dispatcher.
 */
using System.IO;
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{
    public class MetaSavegame : MonoBehaviour
    {
        public MetaGameConfig MetaGameConfig;
        /// <summary>
        /// Stays null while no game exists; every method except SaveGame checks it.
        /// </summary>
        Game _game;

        public void CreateGame(GameMode gameMode, PrologueAct prologueAct = PrologueAct.None)
        {
            if (_game != null)
            {
                Log.Warn("MetaSavegame: Attempting to Create _game, but it already exists!");
                return;
            }

            GameConfig gameConfig = MetaGameConfig.SetupGameConfig();
       
            PrologueConfig prologueConfig = null;
            // Only Prologue mode builds a prologue config; every other mode passes null to
            // Game.Create.
            if (gameMode == GameMode.Prologue)
            {
                prologueConfig = MetaGameConfig.SetupPrologueConfig(prologueAct, ref gameConfig);
            }
        
            _game = Game.Create(gameMode, gameConfig, prologueConfig);        
            // Runs after Create because it needs the new game's sequence manager.
            _game.NetworkGameSequenceManager.SetDispatch(NetworkManager.Instance.GameMessageDispatcher);
        }

        public void LoadSaveGame()
        {
            if (_game != null)
            {
                Log.Warn("MetaSavegame: Attempting to Create _game, but it already exists!");
                return;
            }

            // The mode is stored as an int under "GAMEMODE"; if the key is missing, 0 is cast to
            // GameMode.
            GameMode gameMode = (GameMode)UnityCommon.SaveGame.Instance.GetInt(SaveGameCategory.SavedGameState, "GAMEMODE", 0);
            byte[] byteArray = UnityCommon.SaveGame.Instance.LoadGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", null);
            // If LoadGameProgress returns null, the MemoryStream constructor throws
            // ArgumentNullException.
            MemoryStream memoryStream = new MemoryStream(byteArray);

            // The config is rebuilt from the database rather than read from the save, and no
            // prologue config is passed when loading.
            GameConfig gameConfig = MetaGameConfig.SetupGameConfig();

            _game = Game.LoadGame(gameMode, gameConfig, null, memoryStream, PlayerSaveData.BinarySaveGame);
            _game.NetworkGameSequenceManager.SetDispatch(NetworkManager.Instance.GameMessageDispatcher);
        }

        public void SaveGame(MemoryStream memoryStream)
        {
            // The mode comes from Game.Instance, not _game. ToArray copies the whole stream
            // regardless of its current Position.
            UnityCommon.SaveGame.Instance.SetInt(SaveGameCategory.SavedGameState, "GAMEMODE", (int)Game.Instance.GameMode);
            UnityCommon.SaveGame.Instance.SaveGameProgress(SaveGameCategory.SavedGameState, "SAVE_GAME_PROGRESS_ENGINE", memoryStream.ToArray());
        }

        public bool GameExists()
        {
            return (_game != null);
        }

        public void DestroyGame()
        {
            if (_game != null)
            {
                // The game is cleared before the reference is dropped, so GameExists reports false
                // afterwards.
                _game.ClearAndReset();
                _game = null;
            }
            else
            {
                Log.Warn("MetaSavegame: Attempting to Destroy _game, but it doesn't exist!");
            }
        }
    }
}
