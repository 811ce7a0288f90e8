using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A game state to populate the status feed with notifications.
	/// </summary>
	/// <remarks>
	/// It just uses the base game state functionality. This will allow you to receive
	/// ToolTip notifications while the game is in this state.
	/// </remarks>
	public class StatusFeedGameState : GameState
	{
		#region Properties

		/// <summary>
		/// World tooltips are allowed here, so tooltip notifications still arrive in this state.
		/// </summary>
		public override bool AllowWorldToolTips { get { return true; } }

		#endregion
	}
}
