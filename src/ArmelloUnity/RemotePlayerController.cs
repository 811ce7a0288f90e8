using RaldeRa.ArmelloEngine;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Controller of a person playing on another machine. Their actions arrive as network game
	/// events, so it adds nothing to HumanPlayerController; its type alone tells it apart.
	/// </summary>
	public class RemotePlayerController : HumanPlayerController
	{
	}
}
