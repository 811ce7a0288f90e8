/*
 * Drives the in-game overlay layer. It switches between the no-overlay state and the pause menu
 * when Escape, the controller Options action or the pause button is used, and it shows or hides
 * the multiplayer queue, the game-ready panel, the prompt and the message panel. Panels fly in to
 * the local origin and fly out to an off-centre position, and each tween broadcasts begin and end
 * messages into the panel's hierarchy. The prompt and the message request a pause in
 * single-player, and hiding them releases it. The game-ready panel requests and releases a pause
 * in every mode, so each show must be matched by its hide to keep PauseManager's count balanced.
 */
using UnityEngine;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class OverlayUI : MonoBehaviourSingleton<OverlayUI>
    {
        public MultiplayerQueueList MultiplayerQueue;
        public MultiplayerReadyPanel GameReadyPanel;
        public MessagePanel MessagePanel;
        public UIButton PauseButton;
        public UIShowHideTween PauseButtonShowHideTween;
        public UIShowHideTween LetterboxingShowHideTween;

        /// <summary>
        /// These flags are static, so they can be set before any OverlayUI instance exists.
        /// InitSingletonInstance reads them once and opens the matching panels, and later changes
        /// have no effect until the next initialisation.
        /// </summary>
        public static bool ShouldShowMultiplayerEye = false;
        public static bool ShouldShowGameReady = false;

        /// <summary>
        /// Fly-in tweens use EaseInType and fly-out tweens use EaseOutType.
        /// </summary>
        public GoEaseType EaseInType = GoEaseType.SineIn;
        public GoEaseType EaseOutType = GoEaseType.SineOut;

        /// <summary>
        /// These are fly-out targets in local space: FlyBotPos lies below the origin and
        /// FlyRightPos to its right. FlyOut also checks for FlyBotPos to decide whether to snap a
        /// transform instead of tweening it.
        /// </summary>
        public Vector3 FlyBotPos = new Vector3(0f, -768f, 0f);
        public Vector3 FlyRightPos = new Vector3(1366f, 0f, 0f);

        /// <summary>
        /// Length in seconds of every fly-in and fly-out tween started here.
        /// </summary>
        public float TweenDuration = 0.2f;

        public StateMachine StateMachine { get; private set; }
        public PauseMenuState PauseMenuState { get; private set; }
        public Camera  Camera { get; private set; }

        public override void InitSingletonInstance()
        {
            StateMachine = GetComponent<StateMachine>();
            PauseMenuState = StateMachine.GetState<PauseMenuState>();

            // Whenever the message panel reports it is done, HideMessage runs, which releases the
            // single-player pause that ShowMessage requested.
            MessagePanel.OnMessageDone += MessagePanel_OnMessageDone;

            if (ShouldShowMultiplayerEye)
            {
                MultiplayerShowEye(true);
            }

            if (ShouldShowGameReady)
            {
                MultiplayerShowGameReady();
            }

            Camera = GetComponentInChildren<Camera>();

            // Clicking the pause button takes the same toggle path as Escape, and
            // DestroySingletonInstance removes this handler again.
            UIEventListener.Get(PauseButton.gameObject).onClick += OnTogglePauseMenu;
        }

        public override void DestroySingletonInstance()
        {
            UIEventListener.Get(PauseButton.gameObject).onClick -= OnTogglePauseMenu;
        }

        private void Update()
        {
            // Keyboard Escape counts only while InputController reports keys enabled, but the
            // controller Options action is not gated by that flag.
            if ((InputController.Instance.IsMouseAndKeyboard && Input.GetKeyDown(KeyCode.Escape) && InputController.Instance.KeysEnabled) || (InputController.Instance.IsController && InputController.Instance.CurrentActions.Options.WasPressed))
            {
                TogglePauseMenu();
            }
        }

        private void TogglePauseMenu()
        {
            // Any state other than the no-overlay state goes straight back to no overlay rather
            // than up one level, including submenus opened from the pause menu. For example,
            // Escape on the controls screen closes the whole overlay.
            if (StateMachine.IsCurrentState<OverlayUINoneState>())
            {
                StateMachine.ChangeState<PauseMenuState>();
            }
            else
            {
                StateMachine.ChangeState<OverlayUINoneState>();
            }
        }

        private void OnTogglePauseMenu(GameObject go)
        {
            TogglePauseMenu();
        }

        public void MultiplayerShowEye(bool show)
        {
            if (show)
            {
                // Showing animates only when the queue object is inactive, and hiding only when it
                // is active, so repeating the same call does nothing. Hiding flies the queue out
                // to the right but leaves its object active.
                if (!MultiplayerQueue.gameObject.activeSelf)
                {
                    MultiplayerQueue.gameObject.SetActive(true);
                    FlyIn(MultiplayerQueue.transform);
                }
            }
            else
            {
                if (MultiplayerQueue.gameObject.activeSelf)
                {
                    FlyOut(MultiplayerQueue.transform, FlyRightPos);
                }
            }
        }

        public void MultiplayerShowGameReady()
        {
            // Any open prompt is hidden first. The pause requested below applies in every game
            // mode and is released by MultiplayerHideGameReady.
            PromptPanel.Instance.Hide();
            GameReadyPanel.Open();

            PauseManager.Instance.SetPauseEnabled(true);
            Log.Trace(LogTag.GameplayVisualization, "OverlayUI.MultiplayerShowGameReady PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);

            // The panel is placed at the centre directly rather than flown in.
            GameReadyPanel.transform.localPosition = Vector3.zero;
        }

        public void MultiplayerHideGameReady()
        {
            PauseManager.Instance.SetPauseEnabled(false);
            Log.Trace(LogTag.GameplayVisualization, "OverlayUI.MultiplayerHideGameReady PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);

            // Close is called as soon as the fly-out starts, not when it finishes.
            FlyOut(GameReadyPanel.transform, FlyBotPos);
            GameReadyPanel.Close();
        }

        /// <summary>
        /// Pause is requested only in single-player, and OnHidePrompt releases it only in
        /// single-player, so the show and hide calls stay paired.
        /// </summary>
        public void ShowPrompt(string text, string okText, string cancelText, System.Action onOK, System.Action onCancel = null)
        {
            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(true);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUI.ShowPrompt PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
            PromptPanel.Instance.Show(text, okText, cancelText, onOK, onCancel, OnHidePrompt);
            // If PauseManager reports paused, the prompt is placed at the centre at once;
            // otherwise it flies in from wherever it currently sits.
            if (PauseManager.Instance.Paused)
            {
                PromptPanel.Instance.transform.localPosition = Vector3.zero;
            }
            else
            {
                FlyIn(PromptPanel.Instance.transform);
            }
        }

        /// <summary>
        /// Handed to PromptPanel.Show as its last callback in ShowPrompt.
        /// </summary>
        private void OnHidePrompt()
        {
            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(false);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUI.OnHidePrompt PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
            // The prompt leaves towards FlyBotPos in every mode, whether or not a pause was
            // released above.
            FlyOut(PromptPanel.Instance.transform, FlyBotPos);
        }

        public void ShowMessage(string text, string okText = "", System.Action onOK = null)
        {
            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(true);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUI.ShowMessage PauseManager.Instance.SetPauseEnabled(true) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
            MessagePanel.OnOKButtonPressed = onOK;
            MessagePanel.TextLabel.text = text;
            MessagePanel.Show(true, okText);
            // The message always snaps to centre, whether or not play is paused, and a fly-out
            // still running from the last message is stopped.
            Go.killAllTweensWithTarget(MessagePanel.transform);
            MessagePanel.transform.localPosition = Vector3.zero;
        }

        public void HideMessage()
        {
            // Releases a pause only in single-player, matching the request made in ShowMessage.
            if (MetaGame.Instance.IsSinglePlayer)
            {
                PauseManager.Instance.SetPauseEnabled(false);
                Log.Trace(LogTag.GameplayVisualization, "OverlayUI.HideMessage PauseManager.Instance.SetPauseEnabled(false) - pauseRefCount now == {0}", PauseManager.Instance.PauseRefCount);
            }
            MessagePanel.Show(false, string.Empty);
            FlyOut(MessagePanel.transform, FlyBotPos);
        }

        private void MessagePanel_OnMessageDone()
        {
            HideMessage();
        }

        /// <summary>
        /// Running tweens on the target are killed first, so an unfinished fly-in cannot keep
        /// moving the panel while it leaves.
        /// </summary>
        private void FlyOut(Transform trans, Vector3 pos)
        {
            Go.killAllTweensWithTarget(trans);
            // A transform already at FlyBotPos is moved to the target at once, with no tween and
            // no fly-out messages. For example, hiding a message that has already flown out to the
            // bottom just sets it there again.
            if (trans.localPosition == FlyBotPos)
            {
                trans.localPosition = pos;
            }
            else
            {
                // The tween runs on TimeScaleIndependentUpdate, so it advances regardless of
                // Time.timeScale. When it completes it broadcasts OnFlyOutEnd to the object and
                // its children, and DontRequireReceiver lets objects without that handler ignore
                // it.
                GoTweenConfig config = new GoTweenConfig()
                    .localPosition(pos, false)
                    .setEaseType(EaseOutType)
                    .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
                    .onComplete((t) => { trans.gameObject.BroadcastMessage("OnFlyOutEnd", SendMessageOptions.DontRequireReceiver); });

                Go.to(trans, TweenDuration, config);

                // OnFlyOutBegin is broadcast right after the tween is started, in the same frame.
                trans.gameObject.BroadcastMessage("OnFlyOutBegin", SendMessageOptions.DontRequireReceiver);
            }
        }

        /// <summary>
        /// Unlike FlyOut, this always tweens from the current position to the local origin and
        /// never snaps.
        /// </summary>
        private void FlyIn(Transform trans)
        {
            Go.killAllTweensWithTarget(trans);
            GoTweenConfig config = new GoTweenConfig()
                    .localPosition(Vector3.zero, false)
                    .setEaseType(EaseInType)
                    .setUpdateType(GoUpdateType.TimeScaleIndependentUpdate)
                    .onComplete((t) => { trans.gameObject.BroadcastMessage("OnFlyInEnd", SendMessageOptions.DontRequireReceiver); });
            Go.to(trans, TweenDuration, config);

            // OnFlyInBegin goes out in the same frame; OnFlyInEnd follows only when the tween
            // completes.
            trans.gameObject.BroadcastMessage("OnFlyInBegin", SendMessageOptions.DontRequireReceiver);
        }

        public void ShowLetterboxing()
        {
            // The IsVisible guards turn repeated show or hide calls into no-ops. The false
            // argument is the instant flag, as SetPauseButtonShown shows, so the change is
            // animated.
            if (!LetterboxingShowHideTween.IsVisible)
            {
                LetterboxingShowHideTween.Show(false);
            }
        }

        public void HideLetterboxing()
        {
            if (LetterboxingShowHideTween.IsVisible)
            {
                LetterboxingShowHideTween.Hide(false);
            }
        }

        public void SetPauseButtonShown(bool shown, bool instant = false)
        {
            // If no tween is assigned, the call does nothing.
            if (PauseButtonShowHideTween != null)
            {
                if (shown)
                {
                    PauseButtonShowHideTween.Show(instant);
                }
                else
                {
                    PauseButtonShowHideTween.Hide(instant);
                }
            }
        }
    }
}

class OverlayUICamera : MonoBehaviour
{
    private Material _debugLineMaterial;

    private void OnPostRender()
    {
    }
}
