/*
 * Base component for a screen or phase that the game controller keeps on a stack of states. Each
 * state can push one child state, reacts to gaining and losing focus, and declares how the hero
 * shelf, status feed and chat should behave while it runs. Update sends each frame to FocusUpdate
 * or OutOfFocusUpdate depending on InFocus. Pushing a child sets the child's finish callback to
 * DestroyPushedState on the parent. When the child finishes, the parent releases it, asks the
 * controller to destroy it, then runs the optional completion callback. FinishState first tears
 * down any pushed child, then fires this state's own finish callback.
 */
using System;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class GameState : MonoBehaviour
	{
		/// <summary>
		/// Holds at most one child. PushGameState sets it, and DestroyPushedState clears it before
		/// the child is destroyed.
		/// </summary>
		public GameState PushedState { get; private set; }
		public bool IsSetToDestroy { get; set; }
		public bool InFocus { get; set; }
		/// <summary>
		/// Defaults are a closed shelf, a disabled status feed and allowed chat. Subclasses
		/// override these, and the Set*Mode methods read them.
		/// </summary>
		public virtual GameStateHeroShelfMode	HeroShelfMode { get { return GameStateHeroShelfMode.Close; } }
		public virtual GameStateStatusFeedMode	StatusFeedMode { get { return GameStateStatusFeedMode.Disable; } }
		public virtual GameStateChatMode		ChatMode { get { return GameStateChatMode.Allow; } }
		public virtual bool						AllowWorldToolTips { get { return false; } }
        public virtual bool IsInterruptible { get { return false; } }
		/// <summary>
		/// The parent assigns this when it pushes the state. FinishState clears it before invoking
		/// it, so each assignment runs at most once.
		/// </summary>
		protected System.Action					OnFinishAction { get; set; }

		private System.Action _onPushedStateCompleteAction;
		/// <summary>
		/// Only checked by an assert, so a second FinishState call still runs the rest of the
		/// method.
		/// </summary>
		private bool _finished;

        public virtual void Awake()
        {
        }

        protected virtual void Update()
		{
			if (InFocus)
			{
				FocusUpdate();
			}
			else
			{
				OutOfFocusUpdate();
			}
		}

		public virtual void FocusUpdate()
		{
        }

		public virtual void Focus()
		{
			Log.Trace(LogTag.GameplayVisualization, "{0} Focus", gameObject.name);

		}

		public virtual void OutFocus()
		{
			Log.Trace(LogTag.GameplayVisualization, "{0} OutFocus", gameObject.name);

            // Losing focus clears the input controller's current selection, so a selection does
            // not carry over to the state that takes focus.
            InputController.Instance.SetSelection(null, Vector3.zero);
		}

		public virtual void OutOfFocusUpdate()
		{
		}

		/// <summary>
		/// Close re-enables the shelf before closing it, so the player can still reopen it. Disable
		/// closes first and only then turns the shelf off.
		/// </summary>
		public void SetHeroShelfMode()
		{
			switch (HeroShelfMode)
			{
				case GameStateHeroShelfMode.Allow:
				{
					HeroShelfController.Instance.ShelfEnabled = true;
					break;
				}
				case GameStateHeroShelfMode.Close:
				{
					HeroShelfController.Instance.ShelfEnabled = true;
					HeroShelfController.Instance.Close();
					break;
				}
				case GameStateHeroShelfMode.Disable:
				{
					HeroShelfController.Instance.Close();
					HeroShelfController.Instance.ShelfEnabled = false;
					break;
				}
			}
		}

		/// <summary>
		/// Close collapses the feed to HalfwayClosed rather than fully closed. Allow restores
		/// whatever expand state the feed had before.
		/// </summary>
		public void SetStatusFeedMode()
		{
			switch (StatusFeedMode)
			{
				case GameStateStatusFeedMode.Allow:
				{
					StatusFeed.Instance.ToggleEnabled = true;
					StatusFeed.Instance.ResetToPreviousExpandState();

					break;
				}
				case GameStateStatusFeedMode.Close:
				{
					StatusFeed.Instance.ToggleEnabled = true;
					StatusFeed.Instance.AutoClose(StatusFeedExpandState.HalfwayClosed);
					break;
				}
				case GameStateStatusFeedMode.Disable:
				{
					StatusFeed.Instance.AutoDisable();
					StatusFeed.Instance.ToggleEnabled = false;
					break;
				}
			}
		}

		/// <summary>
		/// Unlike the shelf, Disable here turns the toggle off before closing.
		/// </summary>
		public void SetChatMode()
		{
			switch (ChatMode)
			{
				case GameStateChatMode.Allow:
				{
					UIChat.Instance.ToggleEnabled = true;
					break;
				}
				case GameStateChatMode.Close:
				{
					UIChat.Instance.ToggleEnabled = true;
					UIChat.Instance.Close();
					break;
				}
				case GameStateChatMode.Disable:
				{
					UIChat.Instance.ToggleEnabled = false;
					UIChat.Instance.Close();
					break;
				}
			}
		}

        /// <summary>
        /// Only creates the state through the controller. It is neither pushed nor linked as a
        /// child.
        /// </summary>
        public T CreateGameState<T>() where T : GameState
        {
            return GameController.Instance.CreateGameState<T>();
        }

        public T PushGameState<T>() where T : GameState
        {
            T nextState = GameController.Instance.CreateGameState<T>();
            // If the controller returns null, nothing is pushed and null is returned to the
            // caller.
            if (nextState != null)
            {
                PushGameState(nextState);
            }
            return nextState;
        }

        public void PushGameState(GameState gameState, Action onComplete = null)
        {
            // Only one child is expected at a time. The assert reports a violation but does not
            // stop the assignment below.
            Log.Assert(PushedState == null, "GameState Error - attempting to Push a game state {0} when one has already been pushed: {1}", gameState, PushedState);
            PushedState = gameState;
            _onPushedStateCompleteAction = onComplete;
            // Overwrites the child's finish callback. The child's own FinishState therefore ends
            // by calling DestroyPushedState(false); false because the child has already finished.
            PushedState.OnFinishAction = () => DestroyPushedState(false);
            GameController.Instance.PushGameState(gameState);
        }

        public void DestroyPushedState(bool finish)
        {
            if (PushedState != null)
            {
                GameState temp = PushedState;
                // Cleared before finishing the child. With finish true, temp.FinishState fires its
                // callback, which re-enters DestroyPushedState(false), finds PushedState null and
                // returns, so the child is destroyed once.
                PushedState = null;
                if (finish)
                {
                    temp.FinishState();
                }
                GameController.Instance.DestroyGameState(ref temp);

                if (_onPushedStateCompleteAction != null)
                {
                    // The field is cleared before the call, so a callback that pushes a new state
                    // with its own onComplete keeps that new action.
                    Action tempA = _onPushedStateCompleteAction;
                    _onPushedStateCompleteAction = null;
                    tempA();
                }
            }
        }
        /// <summary>
        /// Lets a subclass drop the completion callback so that releasing the child no longer runs
        /// it.
        /// </summary>
        protected void ClearPushedStateCompleteAction()
        {
            _onPushedStateCompleteAction = null;
        }

		public virtual void FinishState()
        {
            Log.Assert(!_finished, "GameState - Attempting to finish a state twice! {0}", this);
            _finished = true;
            // The child is torn down before this state's finish callback runs, so the parent never
            // receives a state that still has a child.
            if (PushedState != null)
            {
                DestroyPushedState(true);
            }


            if (OnFinishAction != null)
            {
                Action action = OnFinishAction;
                OnFinishAction = null;
                action();
            }
        }
    }
}
