/*
 * Button that leaves the game for the main menu. It first asks for confirmation in a multiplayer
 * game with more than one human, or in the prologue. Otherwise it quits at once. Quitting waits
 * the overlay's tween duration in real time, then calls QuitToMainMenu and releases one pause
 * reference.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity {
    public class UIUnpauseAndQuitToMainMenu : MonoBehaviour {
        /// <summary>
        /// Each prompt text is read from the string table on every access.
        /// </summary>
        public string AskLeaveMultiplayerGame {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_ABANDON;
            }
        }

        public string AskLeaveMultiplayerGameOK {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_OK;
            }
        }

        public string AskLeaveMultiplayerGameCancel {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_MULTIPLAYER_CANCEL;
            }
        }

        public string AskLeavePrologueGame {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_PROLOGUE_ABANDON;
            }
        }

        public string AskLeavePrologueGameOK {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_PROLOGUE_OK;
            }
        }

        public string AskLeavePrologueGameCancel {
            get {
                return StringTable.Strings.UI_ASK_LEAVE_PROLOGUE_CANCEL;
            }
        }

        void OnClick()
        {
            // A multiplayer game with only one human falls through to the prologue check and the
            // direct quit.
            if( !MetaGame.Instance.IsSinglePlayer && Game.Instance.HumanPlayerCount > 1)
            {
                System.Action okAction = UnpauseAndQuit;
                MetaGame.Instance.ShowPromptLeaveMultiplayer(okAction);
            }
            else if( Game.Instance.IsPrologue )
            {
                System.Action okAction = UnpauseAndQuit;
                // The cancel button is given no action.
                OverlayUI.Instance.ShowPrompt( AskLeavePrologueGame, AskLeavePrologueGameOK, AskLeavePrologueGameCancel, okAction, null);
            }
            else {
                // no prompt
                UnpauseAndQuit();
            }
        }

        public void UnpauseAndQuit() {
            // pass along time for the UI to unpause and tween back to its normal state before returning to the map screen.. it's klunky but time is limited
            StartCoroutine(QuitAfterSeconds(OverlayUI.Instance.TweenDuration));
        }

        /// <summary>
        /// realtimeSinceStartup is unaffected by Time.timeScale, so the wait still passes when time
        /// is scaled down. With a duration of 0.3, the quit happens on the first frame at least 0.3
        /// seconds later.
        /// </summary>
        IEnumerator QuitAfterSeconds(float waitTime) {
            float startTime = Time.realtimeSinceStartup;
            while(Time.realtimeSinceStartup < startTime + waitTime) {
                yield return null;
            }
            GameController.Instance.QuitToMainMenu();

            // The pause reference is released after the quit call, and the remaining count is
            // logged.
            PauseManager.Instance.SetPauseEnabled( false );
            Log.Trace( LogTag.GameplayVisualization, "UIUnpauseAndQuitToMainMenu PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount );
        }
    }
}
