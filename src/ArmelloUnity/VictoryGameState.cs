using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// A game state to show victory results.
	/// </summary>
	/// <remarks>
	/// It just uses the base game state functionality.
	/// </remarks>
	public class VictoryGameState : GameState
	{
		#region Messages

		/// <summary>
		/// Message types sent when this state gains or loses focus.
		/// </summary>
		public class Message
		{
			public class Focus: IMessage<Message.Focus, VictoryGameState>
			{

			}

			public class OutFocus: IMessage<Message.OutFocus, VictoryGameState>
			{

			}
		}

		#endregion

		#region Fields

		VictoryMenuController _victoryMenuController;

		#endregion

		#region Unity Lifecycle

		/// <summary>
		/// Called when the script instance is first loaded.
		/// </summary>
		public override void Awake() {
			base.Awake();
			_victoryMenuController = Find.SceneObject<VictoryMenuController>();
		}

		/// <summary>
		/// After the victory menu is closed, the game quits to the main menu.
		/// </summary>
		public void Start() {
			_victoryMenuController.ShowVictoryMenu((vmc) => {
				MonoBehaviourSingleton<GameController>.Instance.QuitToMainMenu();
			});
		}

		#endregion

		/// <summary>
		/// Card input is turned off while the results are shown, and OutFocus turns it back on.
		/// </summary>
		public override void Focus() {
			base.Focus();
			
			PlayerInput.Instance.CardInputState = CardInputState.Inactive;
			IMessage<Message.Focus, VictoryGameState>.Send(this, LogTag.GameplayVisualization);
		}

		public override void OutFocus() {
			IMessage<Message.OutFocus, VictoryGameState>.Send(this, LogTag.GameplayVisualization);
			
			PlayerInput.Instance.CardInputState = CardInputState.Active;
			
			base.OutFocus();
		}
	}
}
