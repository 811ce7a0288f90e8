/*
 * Base for components run by a StateMachine. The machine hands itself over through StateAdded, and
 * IsCurrentState compares against that machine. The other hooks do nothing unless overridden.
 */
using UnityEngine;

namespace RaldeRa.UnityCommon
{
	public abstract class BaseState : MonoBehaviour
	{
		public string Name { get { return GetType().Name; } }
		protected StateMachine StateMachine { get; private set; }
		/// <summary>
		/// Reads StateMachine, so it throws until StateAdded has run.
		/// </summary>
		public bool IsCurrentState { get { return StateMachine.CurrentState == this; } }

		public virtual void StateEnter()
		{}

		public virtual void StateExit()
		{}

		public virtual void Abort()
		{}

		public virtual void StateAdded(StateMachine stateMachine)
		{
			StateMachine = stateMachine;
		}

		public virtual void SetEnabled(bool stateEnabled)
		{
			enabled = stateEnabled;
		}

		public virtual void SetInputEnabled(bool enabled) {}
	}
}
