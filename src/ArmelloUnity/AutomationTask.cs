using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Base of the components that drive the game by themselves for automated runs (each task
	/// is a set of coroutines that stand in for a player's choices).
	/// </summary>
	public abstract class AutomationTask : MonoBehaviour
	{
	}
}
