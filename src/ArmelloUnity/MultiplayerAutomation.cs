/*
 * Coroutines that drive the game into multiplayer without user input. Each one skips the splash
 * screen through a SplashScreenAutomation on the same GameObject, then polls once a second until
 * MetaGame reports the frontend scene. StartMPFromLaunch then simply opens multiplayer.
 * StartPrivateRoom shows the queue, connects, joins or creates the named room, and waits for
 * InRoomState and a full room. It then marks the local player ready, waits for player selection
 * and ChooseHeroState, and presses confirm until the hero screen reaches StartGame. Network access
 * goes through the NetworkManager singleton.
 */
using UnityEngine;
using System.Collections;

using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class MultiplayerAutomation : AutomationTask
    {
        public MultiplayerAutomation()
        {
        }

        public NetworkMatchmaking Matchmaking
        {
            get { return MonoBehaviourSingleton<NetworkManager>.Instance.Matchmaking; }
        }

        public MultiplayerController MultiplayerController
        {
            get { return MonoBehaviourSingleton<NetworkManager>.Instance.MultiplayerController; }
        }

        public IEnumerator StartMPFromLaunch()
        {
            var splashScreenAutomation = GetComponent<SplashScreenAutomation>();
            yield return StartCoroutine(splashScreenAutomation.Skip());

            while ( !MonoBehaviourSingleton<MetaGame>.Instance.IsInFrontendScene )
            {
                yield return new WaitForSeconds(1.0f);
            }

            MonoBehaviourSingleton<MetaGame>.Instance.StartMultiplayer(false);
            yield break;
        }

        public IEnumerator StartPrivateRoom(string roomName)
        {
            var splashScreenAutomation = GetComponent<SplashScreenAutomation>();
            yield return StartCoroutine( splashScreenAutomation.Skip() );

            while ( !MonoBehaviourSingleton<MetaGame>.Instance.IsInFrontendScene )
            {
                yield return new WaitForSeconds(1.0f);
            }

            MonoBehaviourSingleton<MetaGame>.Instance.MultiplayerShowQueue();

            // Connect to network
            yield return this.MultiplayerController.Connect();

            // Join (or create a new) room
            this.MultiplayerController.JoinOrCreatePrivateRoom(roomName);

            // wait until the room is full and the game is about to start
            while ( !this.MultiplayerController.StateMachine.IsCurrentState<InRoomState>() )
            {
                // Leaving on DisconnectedState ends the coroutine instead of polling forever after
                // a failed connect or join.
                if ( this.MultiplayerController.StateMachine.IsCurrentState<DisconnectedState>() )
                {
                    yield break;
                }
                yield return null;
            }

            while (!this.MultiplayerController.IsRoomFull)
            {
                if (this.MultiplayerController.StateMachine.IsCurrentState<DisconnectedState>())
                {
                    yield break;
                }
                yield return null;
            }

            // The player is marked ready only after the room reports full.
            Matchmaking.Player.IsReady = true;

            while ( !this.MultiplayerController.StateMachine.IsCurrentState<InPlayerSelectionState>() )
            {
                yield return null;
            }

            while ( !MonoBehaviourSingleton<FrontendManager>.Instance.StateMachine.IsCurrentState<ChooseHeroState>() )
            {
                yield return null;
            }

            var chooseHeroState = MonoBehaviourSingleton<FrontendManager>.Instance.StateMachine.GetState<ChooseHeroState>();

            // preview both dice
            yield return new WaitForSeconds(0.5f);
            // Confirm is pressed once per display state, with a half-second pause after each
            // change so every step, such as the dice preview, is visible before the next press.
            while ( chooseHeroState.CurrentChooseHeroState != ChooseHeroState.DisplayState.StartGame )
            {
                var state = chooseHeroState.CurrentChooseHeroState;
                chooseHeroState.OnConfirmButtonPressed();
                // The state is captured before the press so this loop can wait for the transition,
                // and confirm is never pressed twice for the same state.
                while ( state == chooseHeroState.CurrentChooseHeroState )
                {
                    yield return null;
                }
                yield return new WaitForSeconds( 0.5f );
            }

            yield break;
        }
    }
}
