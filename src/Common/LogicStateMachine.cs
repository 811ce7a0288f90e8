/*
 * Stack-based state machine in which the top state is the active one. Pushing a state leaves the
 * current top and enters the new one. Popping leaves the popped state and re-enters the state now
 * on top. SetState and ClearStack pop every state, calling each one's leave handler from the top
 * down. Each pushed state gets a reference back to this machine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RaldeRa.Common
{
	/// <summary>
	/// AI state machine
	/// </summary>
	public class LogicStateMachine
	{
		public LogicStateMachine()
		{
			_stack = new Stack<BaseLogicalState>();
		}
		
		public void PushState( BaseLogicalState state )
		{
			// Pushing the state that is already on top does nothing, so its handlers do not run
			// twice.
			if( CurrentState != state )
			{
				if (CurrentState != null) 
				{
					CurrentState.OnLeaveState();
				}

				state.StateMachine = this;
				_stack.Push( state );
				state.OnEnterState();
			}
		}
		
		
		public void PopState()
		{
			// The stack must not be empty, since Stack.Pop throws when it is.
			var state = _stack.Pop();
			state.OnLeaveState();
			
			if (CurrentState != null) 
			{
				CurrentState.OnEnterState();
			}
		}
		
		public void SetState(BaseLogicalState state)
		{
			while (_stack.Count > 0)
			{
				var stackState = _stack.Pop();
				stackState.OnLeaveState();			
			}

			state.StateMachine = this;
			_stack.Push(state);
			// At this point CurrentState is the state just pushed, because the stack was emptied
			// first.
			CurrentState.OnEnterState();
		}
			

		public void ClearStack()
		{
			while (_stack.Count > 0)
			{
				var state = _stack.Pop();
				state.OnLeaveState();			
			}
		}

		// used for browsing the stack
		public BaseLogicalState CurrentState
		{
			get
			{
				if( _stack.Count > 0 )
				{
					return _stack.Peek();
				}
		
				return null;
			}
		}

		public bool HasState
		{
			get { return _stack.Count > 0; }
		}
		
		private Stack<BaseLogicalState> _stack;
	}

	/// <summary>
	/// AI state defines the actions an AI character is doing
	/// </summary>
	public abstract class BaseLogicalState
	{
		protected BaseLogicalState()
		{
		}
		public abstract void OnEnterState();
		public abstract void OnLeaveState();
		
		public virtual void Update()
		{
		}

		public LogicStateMachine StateMachine { get; set;}
	}
}
