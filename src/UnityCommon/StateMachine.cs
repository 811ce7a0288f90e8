#pragma warning disable 0169
#region namespaces

using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

#endregion

namespace RaldeRa.UnityCommon
{
	/// <summary>
	/// Implementation of the "State" design pattern. Use this to create state types at compile-time,
	/// which enforces type safety and should help simplify code maintenance in the long run.
	/// To use:
	///  - create a subclass of 'BaseState' to represent any number of states (derive from 'TypedState<>' for default behaviour), or create your own custom State types
	///  - add a Start State, and a list of StateList, in the StateMachine instance
	///  - call "ChangeState<SomeState>()" to change from one state to another (will cause the old state to exit and the new state to enter)
	/// </summary>
	public class StateMachine : UnityEngine.MonoBehaviour
	{
		#region public data

		/// <summary>
		/// The State to enter when starting the State Machine. If set to NULL, nothing will be entered at start.
		/// </summary>
		public BaseState StartState;

		/// <summary>
		/// Registered in Awake. Two entries of the same concrete type make Dictionary.Add throw.
		/// </summary>
		public BaseState[] StateList = new BaseState[0];


		#endregion

		#region public properties

		/// <summary>
		/// Null before the first state is entered, and null while the old state's StateExit runs.
		/// </summary>
		public BaseState CurrentState { get; private set; }

		/// <summary>
		/// Returns true if the state machine already entered its starting state.
		/// </summary>
		public bool Started { get; private set;  }

		#endregion

		#region events

        /// <summary>
        /// Invoked after CurrentState is set but before the new state's StateEnter; it receives
        /// null when changing to no state.
        /// </summary>
        public Action<BaseState> StateChangeAction;

        #endregion

		#region private data

		/// <summary>
		/// List of all states in this state machine.
		/// </summary>
		private Dictionary<Type, BaseState> _states = new Dictionary<Type, BaseState>();

		/// <summary>
		/// Used for state change id
		/// </summary>
		private int _stateChangeId = 0;

		#endregion
				
		#region Unity methods

		private void Awake()
		{
			// Registering in Awake lets other components look up states by type from their own
			// Start.
			foreach ( var state in StateList )
				AddState( state );

		}

		private void Start() 
		{
			// ChangeState calls made before Started only replace StartState, so the last such call
			// picks the first state entered.
			if ( CurrentState == null && StartState != null ) 
			{
				foreach ( var state in StateList )
					if ( state != StartState )
						state.enabled = false;

				// Must be set before ChangeState, which otherwise only stores StartState and
				// returns.
				Started = true;
				ChangeState(StartState);
			}
			else
			{
				foreach ( var state in StateList )
					state.enabled = false;
				Started = true;
			}
					
		}
		#endregion
		
		#region public methods

		/// <summary>
		/// Returns true if the generic sate type argument is the current state
		/// </summary>
		public bool IsCurrentState<T>() where T : BaseState
		{
			// Exact type match: an instance of a subclass of T does not count.
			return CurrentState != null && typeof(T) == CurrentState.GetType();
		}

		/// <summary>
		/// Retrieves a specified type of state if it exists in the StateMachine. NULL otherwise.
		/// </summary>
		public BaseState GetState(Type stateType)
		{
			BaseState state;
			// Keys are concrete types, so a base type does not find a registered subclass.
			_states.TryGetValue(stateType, out state);
			return state;
		}

		/// <summary>
		/// Retrieves a specified type of state if it exists in the StateMachine. NULL otherwise.
		/// </summary>
		public T GetState<T>() where T : BaseState
		{
			return (T)GetState(typeof(T));
		}
		
		/// <summary>
		/// Add the given state to the state machine. You must to do this for all states, or your StateMachine will NOT function correctly!
		/// </summary>
		public void AddState( BaseState state )
		{
			Log.Assert( state != null, "CombatState is null" );
			if ( state != null ) 
			{
				// Disabled on add so that only the entered state is ever enabled.
				state.SetEnabled(false);
				_states.Add( state.GetType(), state );
				state.StateAdded(this);
			}
		}

		/// <summary>
		/// Changes to a state of a certain type. The old state will exit, and the new state will enter.
		/// If no state by that type exists, nothing will be entered.
		/// </summary>
		public T ChangeState<T>() where T : BaseState
		{
			// Returns null, after logging an error, if no state of type T was added.
			return (T)ChangeState(typeof(T));
		}

		/// <summary>
		/// Changes to a state of the specified type. The old state will exit, and the new state will enter.
		/// If no state by that type exists, nothing will be entered.
		/// </summary>
		public BaseState ChangeState(Type type)
		{
            BaseState state = GetState(type);
            if ( state == null )
            {
                Log.Error("Changing to non-existent state: {0}", type);
                return null;
            }

            ChangeState(state);
			return state;
		}

		/// <summary>
		/// Changes to the specified state. The old state will exit, and the new state will enter.
		/// </summary>
		public void ChangeState(BaseState newState)
		{
			// do not attempt to start a state if we haven't started yet
			if ( !Started )
			{
				StartState = newState;
				return;
			}

			// Every call takes a new id. If the old state's StateExit calls ChangeState itself,
			// _stateChangeId moves on, and this call then skips entering newState.
			var stateChangeId = ++_stateChangeId;

			// Re-entering the current instance is a no-op: there is no exit, no enter and no
			// StateChangeAction call.
			if ( object.ReferenceEquals(newState, CurrentState) ) {
				return;
			}
			
			if (CurrentState != null) {
				var lastState = CurrentState;
				// Cleared before StateExit so that a nested ChangeState does not exit this state
				// again.
				CurrentState = null;
				Log.Trace(LogTag.StateMachine, "Exit state: {0}", lastState.Name);
				lastState.SetEnabled(false);
				lastState.StateExit();
			}
			
			if (stateChangeId == _stateChangeId)
			{	
				CurrentState = newState;

                if ( StateChangeAction != null )
                    StateChangeAction(CurrentState);

				// A null newState just leaves the machine with no current state.
				if (newState != null) {
					newState.SetEnabled(true);
					CurrentState.StateEnter();
					Log.Trace(LogTag.StateMachine, "Enter state: {0}", CurrentState.Name);
				}
			}
		}

		#endregion

	}
}
