/*
 * Runs the panel where the local player picks one quest rumour. ShowRumours copies the player's
 * current rumours into _rumours and fills one card per rumour, or only the palace card at the last
 * quest tier. It then starts ShowCardsCo, which lays the cards out, enables controller selection
 * and sends RumourCardsShown. A pick goes through HandleRumourSelected, which passes the rumour to
 * the quest manager, animates the chosen card and burns the rest; the card's callback then runs
 * the caller's action and finishes the choose-rumour game state. PanelState moves to Opening in
 * ShowRumours, Open in OpenComplete, Closing in HideDialogue and Closed in CloseComplete, and the
 * citizen art and description come from UIRumoursButton.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class UIQuestRumoursPanel : MonoBehaviourSingleton<UIQuestRumoursPanel>
	{
		/// <summary>
		/// Horizontal distance between card centres, used by ShowCardsCo to spread the dealt cards
		/// evenly around x = 0.
		/// </summary>
		public float CardSpacing = 220.0f;
		/// <summary>
		/// Seconds HideRumourDescription waits before swapping the rumour text back to the citizen
		/// description.
		/// </summary>
		public float HideRumourTextDelay = 0.5f;
		public QuestRumourCard[] QuestRumourCards;
		public QuestRumourCard PalaceQuestRumourCard;
		public GameObject TitleTextBox;
		public UILabel DescriptionTextLabel;
		public UILabel RumourTextLabel;
		public GameObject SelectedCardTargetLocationHelper;
		public UISprite QuestClanSprite;
		public GameObject ControllerIconContainer;
		public Color ActiveButtonColor;
		public Color InvalidButtonColor;
		public FMODAudioEvent BurnQuestCards;

		public bool RumourTextShown { get; private set; }

		/// <summary>
		/// Several handlers act only while this is Opening or Open, so input changes and state
		/// finishing are ignored on a closed or closing panel.
		/// </summary>
		public PanelState PanelState { get; private set; }

		private Coroutine _hideRumourTextCoroutine;
		/// <summary>
		/// Caller's one-shot callback from ShowRumours; ProcessRumourSelected runs it and clears it
		/// after the chosen card's animation.
		/// </summary>
		private System.Action _handleRumourSelectedAction = null;

		/// <summary>
		/// Rumours currently dealt: card i shows _rumours[i], and the palace card shows
		/// _rumours[0]. It is appended to in ShowRumours and cleared on selection and in
		/// HideDialogue, so it must be empty before a new show.
		/// </summary>
		private List<Rumour> _rumours;

		private UIControllerSelection _selection;

		/// <summary>
		/// Held so HideDialogue can stop the deal part-way; set back to null once the deal
		/// completes.
		/// </summary>
		private Coroutine _showCardsCoroutine;

		private MessageRegister _messageRegister = new MessageRegister();

		public class Message
		{
			public class RumourCardsShown : IMessage<RumourCardsShown>
			{ }
		}

		public override void InitSingletonInstance()
		{
			PanelState = PanelState.Closed;
			_rumours = new List<Rumour>();
			_selection = GetComponent<UIControllerSelection>();
			_selection.SetEnabled( false );

			_messageRegister.Add<RaldeRa.UnityCommon.InputController.Message.ControlSchemesChanged, RaldeRa.UnityCommon.InputControlScheme>( OnControlSchemesChanged );
			_messageRegister.Add<PlayerInput.Message.DialogInteractionStateChanged, PlayerInput>( OnDialogInteractionStateChanged );
		}

		void OnDialogInteractionStateChanged( PlayerInput playerInput )
		{
			// Card collision and controller selection follow the dialog interaction flag only
			// while the panel is opening or open, so a closed panel is not switched back on.
			if (PanelState == PanelState.Open || PanelState == PanelState.Opening)
			{
				foreach (QuestRumourCard card in QuestRumourCards)
				{
					card.SetCollisionEnabled( playerInput.DialogInteractionEnabled );
				}
				_selection.SetEnabled( playerInput.DialogInteractionEnabled );
			}
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		public void SetSelectionEnabled( bool selectionEnabled )
		{
			_selection.SetEnabled( selectionEnabled );
		}

		public void FinishChooseRumoursState()
		{
			// Only an opening or open panel finishes the choose-rumour state; calls on a closed or
			// closing panel do nothing.
			if( PanelState == PanelState.Open || PanelState == PanelState.Opening )
			{
				ChooseRumourGameState gameState = MonoBehaviourSingleton<GameController>.Instance.PeekGameState<ChooseRumourGameState>();
				gameState.FinishState();
			}
		}

		public void ShowRumours( System.Action handleRumourSelectedAction = null )
		{
			// Stored even when the panel is already showing, which replaces any earlier callback
			// without opening the panel again.
			_handleRumourSelectedAction = handleRumourSelectedAction;
			if( PanelState == PanelState.Closed || PanelState == PanelState.Closing )
			{
				LocalPlayer player = Game.Instance.LocalPlayer;
				PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData( player );
				// A citizen is drawn here only if none is current, e.g. after HandleRumourSelected
				// cleared it; otherwise the citizen already on the rumours button is kept.
				if( MonoBehaviourSingleton<UIRumoursButton>.Instance.CurrentCitizen == Citizen.None )
				{
					MonoBehaviourSingleton<UIRumoursButton>.Instance.SelectNewCitizen();
				}

				QuestClanSprite.spriteName = MonoBehaviourSingleton<UIRumoursButton>.Instance.GetCurrentCitizenSpriteName();
				// With a controller the description label is left empty; OnControlSchemesChanged
				// fills it again after a switch back to other input.
				if( MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.IsController )
				{
					DescriptionTextLabel.text = string.Empty;
				}
				else
				{
					DescriptionTextLabel.text = MonoBehaviourSingleton<UIRumoursButton>.Instance.GetCurrentCitizenQuestDescriptionForTier( questData.CurrentTier );
				}

				PanelState = PanelState.Opening;
				int index = 0;
				foreach (QuestRumourCard card in QuestRumourCards)
				{
					// Every normal card is reset, whether or not it is filled below.
					card.Reset();
				}

				_rumours.AddRange( questData.CurrentRumours );
				
				// Started before the cards are filled; the coroutine's first 0.5 s wait means the
				// fields below are in place before any card appears.
				_showCardsCoroutine = StartCoroutine( ShowCardsCo() );
				
				// At the last tier only the palace card is used, showing _rumours[0], and index
				// stays 0.
				if (questData.CurrentTier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
				{
					// Palace rumour
					MonoBehaviourSingleton<QuestController>.Instance.PopulateQuestRumourCardFields( PalaceQuestRumourCard, _rumours[0], player.Hero );
					SetButtonEnabled( PalaceQuestRumourCard.gameObject, null, true );
				}
				else
				{
					// normal rumours
					foreach (Rumour rumour in _rumours)
					{
						MonoBehaviourSingleton<QuestController>.Instance.PopulateQuestRumourCardFields( QuestRumourCards[index], rumour, player.Hero );
						SetButtonEnabled( QuestRumourCards[index].gameObject, null, true );
						index++;

						// Rumours beyond the number of cards are not shown.
						if (index >= QuestRumourCards.Length)
						{
							break;
						}
					}
				}

				BroadcastMessage( "OnShow", SendMessageOptions.DontRequireReceiver );
				// Hidden after the panel-wide OnShow, so the citizen description rather than an
				// old rumour text is what shows first.
				RumourTextLabel.BroadcastMessage( "OnHide" );

				// Deactivates the cards left unfilled: two rumours with three cards hides the
				// third, and in the palace tier index is 0, so every normal card is hidden.
				for (; index < QuestRumourCards.Length; index++)
				{
					QuestRumourCards[index].gameObject.SetActive( false );
				}
			}
		}

		public void Rumour1Selected()
		{
			// Each pick first sends TakeAction for the local player, then handles the choice.
			Common.IMessage<ArmelloEngine.Player.Message.TakeAction, Player>.Send( Game.Instance.LocalPlayer );
			HandleRumourSelected( QuestRumourSelected.Rumour1 );
		}

		public void Rumour2Selected()
		{
			Common.IMessage<ArmelloEngine.Player.Message.TakeAction, Player>.Send( Game.Instance.LocalPlayer );
			HandleRumourSelected( QuestRumourSelected.Rumour2 );
		}

		public void Rumour3Selected()
		{
			Common.IMessage<ArmelloEngine.Player.Message.TakeAction, Player>.Send( Game.Instance.LocalPlayer );
			HandleRumourSelected( QuestRumourSelected.Rumour3 );
		}

		public void PalaceRumourSelected()
		{
			Common.IMessage<ArmelloEngine.Player.Message.TakeAction, Player>.Send( Game.Instance.LocalPlayer );
			HandleRumourSelected( QuestRumourSelected.PalaceRumour );
		}

		void HandleRumourSelected( QuestRumourSelected questSelectedRumour )
		{
			// Selection is switched off at once so a second card cannot be picked during the
			// animation; clearing the citizen makes the next show draw a new one.
			ControllerIconContainer.SetActive( false );
			MonoBehaviourSingleton<UIRumoursButton>.Instance.ClearCurrentCitizen();
			_selection.SetEnabled( false );

			// The enum's integer value doubles as the index into _rumours and QuestRumourCards;
			// the palace pick maps to 0 because its single rumour sits first.
			int cardIndex = (int)questSelectedRumour;
			if (questSelectedRumour == QuestRumourSelected.PalaceRumour)
			{
				cardIndex = 0;
			}

			Game.Instance.QuestManager.HandleRumourSelected( Game.Instance.LocalPlayer, _rumours[cardIndex] );
			// Cleared right after the chosen rumour is handed on, so the next ShowRumours starts
			// from an empty list.
			_rumours.Clear();

			if (questSelectedRumour == QuestRumourSelected.PalaceRumour)
			{
				PalaceQuestRumourCard.SelectCard( SelectedCardTargetLocationHelper.transform.position, ProcessRumourSelected );
			}
			else
			{
				// The chosen card gets ProcessRumourSelected as its callback; only active unchosen
				// cards are burnt, so cards hidden by ShowRumours are skipped.
				for (int i = 0; i < QuestRumourCards.Length; i++)
				{
					QuestRumourCard card = QuestRumourCards[i];
					if (cardIndex == i)
					{
						card.SelectCard( SelectedCardTargetLocationHelper.transform.position, ProcessRumourSelected );
					}
					else if (card.gameObject.activeInHierarchy)
					{
						card.BurnCard();
					}
				}
			}
			BurnQuestCards.PlayOneShot();
		}

		public void SelectRandomAction()
		{
			if (Game.Instance.QuestManager.PlayerShouldSelectRumour( Game.Instance.LocalPlayer ))
			{
				// Random.Range's int form excludes its upper bound, so the pick runs from
				// Rumour1's value up to one below the rumour count, and only while the quest
				// manager says the local player must still choose.
				HandleRumourSelected( (QuestRumourSelected)Random.Range( (int)QuestRumourSelected.Rumour1, _rumours.Count ) );
			}
		}

		private void ProcessRumourSelected()
		{
			// The action runs at most once per show because it is cleared after use; the game
			// state is finished either way.
			if (_handleRumourSelectedAction != null)
			{
				_handleRumourSelectedAction.Invoke();
				_handleRumourSelectedAction = null;
			}

			FinishChooseRumoursState();
		}

		IEnumerator ShowCardsCo()
		{
			LocalPlayer player = Game.Instance.LocalPlayer;
			PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData( player );
			// Waits 0.5 s before the first card, then 0.2 s after each card appears.
			yield return new WaitForSeconds( 0.5f );
			// Centres the row on x = 0: with three rumours and spacing 220, firstPos is (1 − 3) ×
			// 0.5 × 220 = −220, giving cards at −220, 0 and 220; with one rumour it is 0.
			float firstPos = (1 - _rumours.Count) * 0.5f * CardSpacing;

			bool isPalaceRumour = questData.CurrentTier == Game.Instance.Config.QuestManagerConfig.QuestTierCount;
			if (isPalaceRumour)
			{
				QuestRumourCard card = PalaceQuestRumourCard;
				float cardX = firstPos;
				card.Appear( cardX );

				yield return new WaitForSeconds( 0.2f );
			}
			else
			{
				for( int i = 0; i < _rumours.Count && i < QuestRumourCards.Length; i++ )
				{
					QuestRumourCard card = QuestRumourCards[i];
					float cardX = firstPos + (CardSpacing * i);
					card.Appear( cardX );

					yield return new WaitForSeconds( 0.2f );
				}
			}

			// Controller selection is enabled only if the choose-rumour state still has focus when
			// the deal ends.
			ChooseRumourGameState chooseRumourGameState = Find.SceneObject<ChooseRumourGameState>();
			if( chooseRumourGameState.InFocus )
			{
				_selection.SetEnabled( true );
				if (questData.CurrentTier == Game.Instance.Config.QuestManagerConfig.QuestTierCount)
				{
					_selection.SetSelection( 3 );
				}
				else
				{
					// Starts on the middle card: three rumours give floor(1.5) = 1, and two
					// rumours also give 1.
					_selection.SetSelection( Mathf.FloorToInt( _rumours.Count / 2.0f ) );
				}
			}

			// Sent whether or not selection was enabled, but never if HideDialogue stopped the
			// coroutine first.
			Common.IMessage<UIQuestRumoursPanel.Message.RumourCardsShown>.Send();

			_showCardsCoroutine = null;
		}

		public void ShowRumourDescription( string rumourText )
		{
			// Cancels a pending delayed hide, which would otherwise swap the just-shown rumour
			// text back out.
			if( _hideRumourTextCoroutine != null )
			{
				StopCoroutine( _hideRumourTextCoroutine );
			}
			RumourTextLabel.text = rumourText;
			DescriptionTextLabel.BroadcastMessage( "OnHide" );
			RumourTextLabel.BroadcastMessage( "OnShow" );
			RumourTextShown = true;
		}

		public void HideRumourDescription()
		{
			// The flag clears at once while the label swap waits HideRumourTextDelay, so hovering
			// another card within the delay keeps the rumour text up.
			RumourTextShown = false;
			_hideRumourTextCoroutine = StartCoroutine( HideRumourDescriptionCoroutine() );
		}

		private IEnumerator HideRumourDescriptionCoroutine()
		{
			yield return new WaitForSeconds( HideRumourTextDelay );
			RumourTextLabel.BroadcastMessage( "OnHide" );
			DescriptionTextLabel.BroadcastMessage( "OnShow" );
			_hideRumourTextCoroutine = null;
		}

		public void HideDialogue()
		{
			// Stopping the deal also skips its selection enabling and its RumourCardsShown
			// message.
			if (_showCardsCoroutine != null)
			{
				StopCoroutine( _showCardsCoroutine );
				_showCardsCoroutine = null;
			}

			_rumours.Clear();
			foreach (QuestRumourCard card in QuestRumourCards)
			{
				card.SetCollisionEnabled( false );
			}

			PanelState = PanelState.Closing;
			BroadcastMessage( "OnHide", SendMessageOptions.DontRequireReceiver );
		}

		void SetButtonEnabled( GameObject button, UILabel label, bool buttonEnabled )
		{
			// Every call here passes a null label, so only the button's enabled flag changes.
			UIButton uiButton = button.GetComponent<UIButton>();
			if( uiButton )
			{
				uiButton.enabled = buttonEnabled;
			}

			if( label )
			{
				if( buttonEnabled )
				{
					label.color = ActiveButtonColor;
				}
				else
				{
					label.color = InvalidButtonColor;
				}
			}
		}

		public void OpenComplete()
		{
			PanelState = PanelState.Open;
			ControllerIconContainer.SetActive( true );
		}

		public void CloseComplete()
		{
			PanelState = PanelState.Closed;
		}

		private void OnControlSchemesChanged( RaldeRa.UnityCommon.InputControlScheme schemes )
		{
			// On a switch to controller while the open panel accepts input, selection moves to the
			// hovered dealt card, or is reset if none is hovered.
			if( PlayerInput.Instance.DialogInteractionEnabled &&
				MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.IsController &&
				PanelState == PanelState.Open )
			{
				bool hoveredSelection = false;
				// Only the dealt cards are checked: the first _rumours.Count, at most one per card.
				for(int i = 0, count = _rumours.Count; i < count && i < QuestRumourCards.Length; i++)
				{
					QuestRumourCard card = QuestRumourCards[i];
					if( card.IsHovered )
					{
						hoveredSelection = true;
						_selection.SetSelection( i );
						break;
					}
				}

				if( !hoveredSelection )
				{
					_selection.ResetSelection();
				}

				_selection.SetEnabled( true );
			}

			// The icon shows only when the new schemes equal Controller exactly.
			ControllerIconContainer.SetActive( schemes == RaldeRa.UnityCommon.InputControlScheme.Controller );

			if( MonoBehaviourSingleton<RaldeRa.UnityCommon.InputController>.Instance.IsController )
			{
				DescriptionTextLabel.text = string.Empty;
			}
			else if (Game.Instance.QuestManager.EncounteringQuest == null)
			{
				if (PanelState == PanelState.Open || PanelState == PanelState.Opening)
				{
					LocalPlayer player = Game.Instance.LocalPlayer;
					PlayerQuestData questData = Game.Instance.QuestManager.GetPlayerQuestData( player );
					if (questData != null)
					{
						DescriptionTextLabel.text = MonoBehaviourSingleton<UIRumoursButton>.Instance.GetCurrentCitizenQuestDescriptionForTier( questData.CurrentTier );
					}
				}
			}
		}
	}
}
