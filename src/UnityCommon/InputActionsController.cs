/*
 * Gives the inherited InControl PlayerAction fields their default controller bindings, all set
 * once in the constructor. Many controls serve several actions. Action1 drives journal, select,
 * selectTile and reorderCardInHand, and RightStickUp drives zoom-out, status-feed, credits and
 * game-guide scrolling. Which action takes effect therefore depends on the screen that reads it.
 * An action given several bindings, such as _showSummaryPanel or _options, fires from any of them,
 * which lets different controller layouts share one action.
 */
using InControl;

namespace RaldeRa.UnityCommon
{
	public class InputActionsController : InputActionsBase
	{
		private readonly PlayerAction _vitaFastMovement;
		private readonly PlayerAction _vitaFocusLocalPlayer;
		private readonly PlayerAction _vitaReadyCard;

		public InputActionsController()
		{		
			// The left stick both scrolls the map and feeds the _leftStick actions bound below.
			_scrollMapLeft.AddDefaultBinding(InputControlType.LeftStickLeft);
			_scrollMapRight.AddDefaultBinding(InputControlType.LeftStickRight);
			_scrollMapUp.AddDefaultBinding(InputControlType.LeftStickUp);
			_scrollMapDown.AddDefaultBinding(InputControlType.LeftStickDown);
			_heroShelf.AddDefaultBinding(InputControlType.Action4);
			_inventory.AddDefaultBinding(InputControlType.Action3);
			_journal.AddDefaultBinding(InputControlType.Action1);

			// The bumpers switch focused creatures in play and also feed _bumperLeft and
			// _bumperRight, quest and dice-set paging.
			_focusNextCreature.AddDefaultBinding(InputControlType.RightBumper);
			_focusPreviousCreature.AddDefaultBinding(InputControlType.LeftBumper);
			_focusLocalPlayer.AddDefaultBinding(InputControlType.RightTrigger);
			// Three alternatives, so touchpad, Back or View buttons each open the summary.
			_showSummaryPanel.AddDefaultBinding(InputControlType.TouchPadTap);
			_showSummaryPanel.AddDefaultBinding(InputControlType.Back);
			_showSummaryPanel.AddDefaultBinding(InputControlType.View);
			
			_dPadLeft.AddDefaultBinding(InputControlType.DPadLeft);
			_dPadRight.AddDefaultBinding(InputControlType.DPadRight);
			_dPadDown.AddDefaultBinding(InputControlType.DPadDown);
			_dPadUp.AddDefaultBinding(InputControlType.DPadUp);

			_bumperLeft.AddDefaultBinding(InputControlType.LeftBumper);
			_bumperRight.AddDefaultBinding(InputControlType.RightBumper);
			
			_leftStickLeft.AddDefaultBinding(InputControlType.LeftStickLeft);
			_leftStickRight.AddDefaultBinding(InputControlType.LeftStickRight);
			_leftStickUp.AddDefaultBinding(InputControlType.LeftStickUp);
			_leftStickDown.AddDefaultBinding(InputControlType.LeftStickDown);
			
			_rightStickLeft.AddDefaultBinding(InputControlType.RightStickLeft);
			_rightStickRight.AddDefaultBinding(InputControlType.RightStickRight);
			_rightStickUp.AddDefaultBinding(InputControlType.RightStickUp);
			_rightStickDown.AddDefaultBinding(InputControlType.RightStickDown);

			_leftStickButton.AddDefaultBinding(InputControlType.LeftStickButton);
			_rightStickButton.AddDefaultBinding(InputControlType.RightStickButton);

			_select.AddDefaultBinding(InputControlType.Action1);
			_back.AddDefaultBinding(InputControlType.Action2);
			
			_worldEncounter.AddDefaultBinding(InputControlType.Action3);
			
			// The right stick moves the cursor and is reused below for zoom and scrolling.
			_moveCursorLeft.AddDefaultBinding(InputControlType.RightStickLeft);
			_moveCursorRight.AddDefaultBinding(InputControlType.RightStickRight);
			_moveCursorDown.AddDefaultBinding(InputControlType.RightStickDown);
			_moveCursorUp.AddDefaultBinding(InputControlType.RightStickUp);
			
			// D-pad right both selects and focuses a card, and left undoes both.
			_selectCard.AddDefaultBinding(InputControlType.DPadRight);
			_unselectCard.AddDefaultBinding(InputControlType.DPadLeft);
			_focusCard.AddDefaultBinding(InputControlType.DPadRight);
			_unfocusCard.AddDefaultBinding(InputControlType.DPadLeft);
			_selectPreviousCard.AddDefaultBinding(InputControlType.DPadUp);
			_selectNextCard.AddDefaultBinding(InputControlType.DPadDown);
			// RightTrigger also focuses the local player.
			_readyCard.AddDefaultBinding(InputControlType.RightTrigger);

			_selectTile.AddDefaultBinding(InputControlType.Action1);
			_endTurn.AddDefaultBinding(InputControlType.Action2);
			
			// Zoom in is on stick down and zoom out on stick up, the reverse of status-feed
			// scrolling.
			_cameraZoomIn.AddDefaultBinding(InputControlType.RightStickDown);
			_cameraZoomOut.AddDefaultBinding(InputControlType.RightStickUp);
			_toggleStatusFeed.AddDefaultBinding(InputControlType.RightStickButton);
			
			_scrollStatusFeedUp.AddDefaultBinding(InputControlType.RightStickUp);
			_scrollStatusFeedDown.AddDefaultBinding(InputControlType.RightStickDown);

			// UI Scrolling actions
			_scrollCreditsUp.AddDefaultBinding(InputControlType.RightStickUp);
			_scrollCreditsDown.AddDefaultBinding(InputControlType.RightStickDown);
			_scrollGameGuidePageUp.AddDefaultBinding(InputControlType.RightStickUp);
			_scrollGameGuidePageDown.AddDefaultBinding(InputControlType.RightStickDown);

			// Right on the right stick speeds up the off-turn time scale and left slows it down.
			_scaleOffTurnTimeSpeedUp.AddDefaultBinding(InputControlType.RightStickRight);
			_scaleOffTurnTimeSpeedDown.AddDefaultBinding(InputControlType.RightStickLeft);

			_options.AddDefaultBinding(InputControlType.Options);
			_options.AddDefaultBinding(InputControlType.Start);
			_showRumours.AddDefaultBinding(InputControlType.Action2);
			_fastMovement.AddDefaultBinding(InputControlType.LeftTrigger);
			_closeHeroShelf.AddDefaultBinding(InputControlType.Action2);
			_moreCardInfo.AddDefaultBinding(InputControlType.Action3);
			_reorderCardInHand.AddDefaultBinding(InputControlType.Action1);

			// Start scene
			_nextQuest.AddDefaultBinding(InputControlType.RightBumper);
			_previousQuest.AddDefaultBinding(InputControlType.LeftBumper);
			_previousDiceSet.AddDefaultBinding(InputControlType.LeftBumper);
			_nextDiceSet.AddDefaultBinding(InputControlType.RightBumper);
			_houseRules.AddDefaultBinding(InputControlType.Action4);
			_revertHouseRules.AddDefaultBinding(InputControlType.Action3);

			// Action3 and Action4 are shared again here with house rules, gallery, options and
			// room-code actions.
			_aiSelect.AddDefaultBinding(InputControlType.Action3);
			_aiRandom.AddDefaultBinding(InputControlType.Action4);
			
			_heroBio.AddDefaultBinding(InputControlType.LeftStickButton);

			_cardGalleryChangeSkin.AddDefaultBinding(InputControlType.Action4);
			_cardGalleryToggleFlavorText.AddDefaultBinding(InputControlType.Action3);

			_applyOptionsChanges.AddDefaultBinding(InputControlType.Action3);
			
			_makeRoomCode.AddDefaultBinding(InputControlType.Action3);
			_joinRoomViaCode.AddDefaultBinding(InputControlType.Action4);
		}	
	}
}
