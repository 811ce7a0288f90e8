/*
 * Runs the loading scene between the lobby and the game. The authoritative instance sets up the
 * game with a fresh seed if it is still before the game, waits until every human player reports
 * the pre-game loading state and then broadcasts the transition. Other instances only mark
 * themselves as loading once their setup is complete. The transition message pauses network
 * sequence processing and loads the game level asynchronously, while a player leaving or a
 * disconnect error in multiplayer ends the game and returns to the frontend.
 */
using System;
using System.Collections;
using System.Linq;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class GameLoading : MonoBehaviour
	{
		public string levelName;
		public bool Test_DontLoad;

		private MessageRegister _messageRegister;

		private void Awake()
		{
			_messageRegister = new MessageRegister();

			// Registered in Awake and cleared in OnDestroy, so the handlers only run while this
			// loading object exists.
			_messageRegister.Add<InGameState.Message.PlayerLeft, string>(HandlePlayerLeft);
			_messageRegister.Add<PlayerSetup.Message.TransitionFromLoadingToGame>(HandleTransitionFromLoadingToGame);
			_messageRegister.Add<MultiplayerController.Message.DisconnectingWithError, string>(
				(msg) => HandlePlayerLeft(StringTable.Strings.UI_YOU));
		}

		private void Start()
		{
			// Lets the loading scene be opened in the editor without starting a game; this has no
			// effect in builds.
			if (Application.isEditor && Test_DontLoad)
				return;

			Log.Trace(LogTag.Gameplay, string.Empty);
			Log.Trace(LogTag.Gameplay, "--- Load Game --------------------------------------------------------------------------------------------------------");
			Log.Trace(LogTag.Gameplay, "Players: (count {0}):", Game.Instance.Players.Count);
			foreach (var player in Game.Instance.Players) {
				var typestr = ((player.Info.Type == PlayerType.AI) ? "AI" : ((player.Info.Type == PlayerType.Remote) ? "Remote" : "Local"));
				Log.Trace(LogTag.Gameplay, "    [{0,8}] Id: {1,7}, Name: {2,20}, Network Id: {3,18}, Hero: {4,12}", typestr, player.Info.Id,
					player.Info.Name, player.Info.NetworkPlayerId, player.PreGameConfig.ChosenHeroAssetId);
			}
			Log.Trace(LogTag.Gameplay, string.Empty);

			if (Game.Instance.IsAuthority) {
				if (Game.Instance.State == ArmelloEngine.GameState.PreGame) {
                    // The seed comes from the system tick count, so each hosted game gets a
                    // different setup.
                    int seed = Environment.TickCount;

					Game.Instance.Setup(seed);

					StartCoroutine(ReadyUpWhenGameSetupComplete());
				} else {
					// The game is already past pre-game here, so the host marks itself ready at
					// once.
					MetaGame.Instance.PlayerSetup.SetPlayerGameState(PlayerGameState.PreGameLoading);
				}
				StartCoroutine(TransitionToGameWhenAllPlayersReady());
			} else {
				//let server know we're ready
				StartCoroutine(ReadyUpWhenGameSetupComplete());
			}

			
		}

		IEnumerator ReadyUpWhenGameSetupComplete()
		{
			// Polls once per frame until setup reaches SetupComplete.
			while (Game.Instance.State != ArmelloEngine.GameState.SetupComplete) {
				yield return null;
			}

			MetaGame.Instance.PlayerSetup.SetPlayerGameState(PlayerGameState.PreGameLoading);
		}

		private void OnDestroy()
		{
			_messageRegister.Clear();
		}

		IEnumerator TransitionToGameWhenAllPlayersReady()
		{
			Log.Trace(LogTag.NetworkGame, "GameController.StartGameWhenAllPlayersReady - waiting for all players to go into PlayerGameState.PreGameLoading");
			// Polls once per frame; only human players are checked, so AI players never hold up
			// the transition.
			while (true) {
				var allPlayersReady = true;

				var humanPlayers = Game.Instance.HumanPlayers;
				foreach (var player in humanPlayers) {
					if (player.PlayerGameState != PlayerGameState.PreGameLoading) {
						allPlayersReady = false;
						break;
					}
				}

				if (allPlayersReady) {
					break;
				}

				yield return null;
			}

			MetaGame.Instance.PlayerSetup.SendTransitionFromLoadingToGame();
		}

		#region Custom Events

		public void HandleTransitionFromLoadingToGame()
		{
			// Pausing first holds back network game messages until the game level has loaded.
			Game.Instance.NetworkGameSequenceManager.PauseProcessing();
			Application.LoadLevelAsync(levelName);
		}

		private void HandlePlayerLeft(string playerName)
		{
			// Single-player games ignore a player leaving and keep loading.
			if (!MetaGame.Instance.IsSinglePlayer)
			{
				MetaGame.Instance.DestroyGame();
				FrontendManager.ShowDisconnectedStateOnLoad = true;
				App.Instance.LoadLevel("Frontend");
			}
		}

		#endregion
	}
}
