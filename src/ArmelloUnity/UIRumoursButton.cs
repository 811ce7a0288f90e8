/*
 * Shows and hides the button that lets the local player choose a quest rumour while another turn
 * taker acts, and keeps the citizen whose art and description the rumours panel uses. Turn starts
 * and focus or rendering changes decide visibility through ShowRumoursButton and
 * HideRumoursButton, which _rumoursButtonShown guards so tweens and audio start once. A click
 * while off turn opens the choose-rumour game state, or finishes it if the panel is open. When
 * another player's turn starts, ShowBubble runs after the show tween and fills a warning from that
 * player's seat relative to the local one and the current citizen. Citizens are drawn from a pool
 * without repeats until it empties.
 */
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class UIRumoursButton : MonoBehaviourSingleton<UIRumoursButton>
	{
		/// <summary>
		/// Seconds the pick-rumour bubble stays up before HideBubbleCoroutine hides it.
		/// </summary>
		public float PickRumourBubbleDuration = 5.0f;

		public UITweener ShowButtonTween;
		public UITweener HideButtonTween;
		public GameObject PickRumourBubble;
		public UILabel PickRumourLabel;
		public FMODAudioEvent ShowRumoursButtonAudio;
		public UIButton Button;
		public UIControllerIcon ControllerIcon;

		private MessageRegister _messageRegister;
		private UIQuestRumoursPanel _uiQuestRumoursPanel;
		private FMODAudioSource _rumoursButtonAudioController;

		/// <summary>
		/// Guards show and hide so tweens, audio and the panel finish run only on a real change.
		/// </summary>
		private bool _rumoursButtonShown = false;

		private List<Citizen> _validCitizens;
		/// <summary>
		/// Set by SetCustomCitizen; a non-empty sprite name or a non-null description overrides the
		/// drawn citizen's, each independently.
		/// </summary>
		private string _customCitizenSpriteName;
		private SequenceElementText _customCitizenQuestDescription;

		/// <summary>
		/// None means no citizen is drawn; ShowRumours and OnTurnTakerStartTurn draw one then, and
		/// ClearCurrentCitizen resets it after a pick.
		/// </summary>
		public Citizen CurrentCitizen { get; private set; }
		/// <summary>
		/// One shared instance, so RemoveOnFinished in ShowBubble detaches the same delegate that
		/// AddOnFinished attached.
		/// </summary>
		private EventDelegate _showBubbleDelegate;

		public override void InitSingletonInstance()
		{
			_messageRegister = new MessageRegister();
			_messageRegister.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>( OnTurnTakerStartTurn );
			_messageRegister.Add<LocalPlayer.Message.ForceChooseRumour, ArmelloEngine.SimpleTransaction>( OnLocalPlayerChooseRumour );
			// Encounter rendering and play-state focus changes all rerun the same visibility
			// check.
			_messageRegister.Add<CameraManager.Message.EncounterRenderingActiveChanged, bool>( ( bool active ) => { OnRumoursButtonContextChange(); } );
			_messageRegister.Add<PlayGameState.Message.Focus, PlayGameState>( ( pgs ) => { OnRumoursButtonContextChange(); } );
			_messageRegister.Add<PlayGameState.Message.OutFocus, PlayGameState>( ( pgs ) => { OnRumoursButtonContextChange(); } );

			_uiQuestRumoursPanel = Find.SceneObject<UIQuestRumoursPanel>();

			ShowButtonTween.ResetToBeginning();

			_rumoursButtonAudioController = gameObject.AddComponent<FMODAudioSource>();
			_rumoursButtonAudioController.Audio = ShowRumoursButtonAudio;

			_showBubbleDelegate = new EventDelegate( ShowBubble );

			// Each citizen is removed once drawn, so a citizen does not repeat until all ten
			// have been drawn.
			_validCitizens = new List<Citizen>
			{
				Citizen.Quest01, Citizen.Quest02, Citizen.Quest03, Citizen.Quest04, Citizen.Quest05,
				Citizen.Quest06, Citizen.Quest07, Citizen.Quest08, Citizen.Quest09, Citizen.Quest10
			};
		}

		public void SetCustomCitizen( string spriteName, SequenceElementText questDescription )
		{
			_customCitizenSpriteName = spriteName;
			_customCitizenQuestDescription = questDescription;
		}

		public string GetCurrentCitizenSpriteName()
		{
			string spriteName = string.Empty;
			// The first nine values are zero-padded to two digits after the prefix, the tenth is
			// written as is, and None gives an empty string.
			if (string.IsNullOrEmpty( _customCitizenSpriteName ))
			{
				switch (CurrentCitizen)
				{
					case Citizen.Quest01:
					case Citizen.Quest02:
					case Citizen.Quest03:
					case Citizen.Quest04:
					case Citizen.Quest05:
					case Citizen.Quest06:
					case Citizen.Quest07:
					case Citizen.Quest08:
					case Citizen.Quest09:
						spriteName = string.Format( "citizen_quest0{0}", (int)CurrentCitizen );
						break;
					case Citizen.Quest10:
						spriteName = string.Format( "citizen_quest{0}", (int)CurrentCitizen );
						break;
				}
			}
			else
			{
				spriteName = _customCitizenSpriteName;
			}
			return spriteName;
		}

		public string GetCurrentCitizenQuestDescriptionForTier( int tier )
		{
			string description = string.Empty;
			if (_customCitizenQuestDescription == null)
			{
				// The key uses the tier and the citizen's value minus one, e.g. tier 2 and a
				// citizen of value 5 give QUESTS_TIER_2_QUEST_DESCRIPTION_4.
				int citizenIndex = (int)CurrentCitizen - 1;
				description = MonoBehaviourSingleton<StringTable>.Instance.GetText( string.Format( "QUESTS_TIER_{0}_QUEST_DESCRIPTION_{1}", tier, citizenIndex ) );
			}
			else
			{
				description = _customCitizenQuestDescription.GetFormattedDisplayText();
			}

			// Either source then has its hero_name placeholder filled with the local hero's
			// localized name.
			HeroAsset heroAssetForLocalPlayer = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset( Game.Instance.LocalPlayer.Hero.AssetId );
			return MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement( description, StringTable.ReplacementKey.hero_name, heroAssetForLocalPlayer.LocalizedName );
		}

		public void ClearCurrentCitizen()
		{
			CurrentCitizen = Citizen.None;
		}

		public void SelectNewCitizen()
		{
			// Removing the drawn citizen empties the pool after ten draws; it is then refilled.
			if( _validCitizens.Count == 0 )
			{
				_validCitizens.AddRange( new Citizen[]
				{
					Citizen.Quest01, Citizen.Quest02, Citizen.Quest03, Citizen.Quest04, Citizen.Quest05,
					Citizen.Quest06, Citizen.Quest07, Citizen.Quest08, Citizen.Quest09, Citizen.Quest10
				} );
			}
			CurrentCitizen = _validCitizens.Random();
			_validCitizens.Remove( CurrentCitizen );
			// Updating the button sprite keeps the button and the panel on the same citizen.
			Button.normalSprite = GetCurrentCitizenSpriteName();
		}

		void Start()
		{
			ControllerIcon.enabled = false;
		}

		private void OnLocalPlayerChooseRumour( SimpleTransaction trans )
		{
			HideRumoursButton();
		}

		private void OnRumoursButtonContextChange()
		{
			PlayGameState playGameState = Find.SceneObject<PlayGameState>();
			GameState pushedState = playGameState.PushedState;

			// Counts as focused only when world rendering is on and either the play state has
			// focus or a choose-rumour state is pushed on it, so opening the panel does not hide
			// the button.
			bool isFocused = MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled &&
							 (playGameState.InFocus || pushedState is ChooseRumourGameState);

			// Hidden out of focus, before any phase has passed, or on the local player's own turn;
			// otherwise shown only when a rumour is still to be chosen, and left as is if not.
			if( !isFocused ||
				Game.Instance.TurnManager.PhaseCount == 0 ||
				Game.Instance.LocalPlayer.TurnState == ArmelloEngine.TurnState.OnTurn )
			{
				HideRumoursButton();
			}
			else
			{
				if( Game.Instance.QuestManager.PlayerShouldSelectRumour( Game.Instance.LocalPlayer ) )
				{
					ShowRumoursButton();
				}
			}
		}

		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		private void SetEnabled( bool buttonEnabled )
		{
			Button.isEnabled = buttonEnabled;
			ControllerIcon.enabled = buttonEnabled;
		}

		private void OnClick()
		{
			// Clicks act only while the local player is off turn (the button shows when other turn
			// takers start). A click on an open panel closes the choice; a click on a closed panel
			// opens it.
			if( Game.Instance.LocalPlayer.TurnState == ArmelloEngine.TurnState.OffTurn )
			{
				if( _uiQuestRumoursPanel.PanelState == PanelState.Open )
				{
					_uiQuestRumoursPanel.FinishChooseRumoursState();
				}
				else if( _uiQuestRumoursPanel.PanelState == PanelState.Closed &&
				    Game.Instance.QuestManager.PlayerShouldSelectRumour( Game.Instance.LocalPlayer ) )
				{
					ChooseRumourGameState chooseRumourGameState = MonoBehaviourSingleton<GameController>.Instance.StartChooseRumour();
					// The choose-rumour state is handed HideRumoursButton as its callback.
					chooseRumourGameState.StartRumourSelection( () => HideRumoursButton() );
				}
			}
		}

		private void OnTurnTakerStartTurn( ITurnTaker turnTaker )
		{
			if( turnTaker != Game.Instance.LocalPlayer )
			{
				if( Game.Instance.QuestManager.PlayerShouldSelectRumour( Game.Instance.LocalPlayer ) )
				{
					// At a King's turn during the Day phase the button is hidden instead of shown.
					if( turnTaker is King && Game.Instance.TurnManager.CurrentPhase == PhaseType.Day )
					{
						HideRumoursButton();
					}
					else if( Game.Instance.LocalPlayer.SelfTurnCount != 0 )
					{
						if( CurrentCitizen == Citizen.None )
						{
							SelectNewCitizen();
						}

						EventDelegate showDelegate = null;
						// Only other players' turns attach the bubble; other turn takers show the
						// button without it.
						if( turnTaker is Player )
						{
							showDelegate = _showBubbleDelegate;
						}

						ShowRumoursButton( showDelegate );
					}
				}
			}
			else
			{
				// On the local player's own turn the button hides, and the open panel's choose
				// state is finished only in multiplayer with TurnIndex above 0.
				HideRumoursButton( Game.Instance.IsMultiplayer && Game.Instance.TurnIndex > 0 );
			}
		}

		void ShowBubble()
		{
			Player player = Game.Instance.TurnManager.Current as Player;
			if( player != null )
			{
				List<Player> players = Game.Instance.Players;
				int localPlayerIndex = players.IndexOf( Game.Instance.LocalPlayer );
				int otherPlayerIndex = players.IndexOf( player );
				// Seat of the current player counted forward from the local one; adding the count
				// keeps it non-negative, e.g. four players with local at 3 and current at 1 give
				// (1 − 3 + 4) % 4 = 2.
				int otherPlayerOffset = (otherPlayerIndex - localPlayerIndex + players.Count) % players.Count;
				int citizenIndex = (int)CurrentCitizen - 1;

				string rumourDescription = MonoBehaviourSingleton<StringTable>.Instance.GetText( string.Format( "UI_PICK_RUMOUR_WARNING_{0}_{1}", otherPlayerOffset, citizenIndex ) );

				rumourDescription = MonoBehaviourSingleton<StringTable>.Instance.FormatGender( rumourDescription, Game.Instance.LocalPlayer.Hero.HeroConfig.Gender, "HEROGENDER"  );

				HeroAsset heroAssetForLocalPlayer = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetHeroAsset( Game.Instance.LocalPlayer.Hero.AssetId );
				PickRumourLabel.text = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacement( rumourDescription, StringTable.ReplacementKey.hero_name, heroAssetForLocalPlayer.LocalizedName );

				PickRumourBubble.BroadcastMessage( "OnShow" );

				StartCoroutine( HideBubbleCoroutine() );
			}

			// Detached after running, so the bubble appears only for the show it was attached to.
			if( ShowButtonTween.onFinished.Count > 0 )
			{
				ShowButtonTween.RemoveOnFinished( _showBubbleDelegate );
			}
		}

		private IEnumerator HideBubbleCoroutine()
		{
			yield return new WaitForSeconds( PickRumourBubbleDuration );
			PickRumourBubble.BroadcastMessage( "OnHide" );
		}

		private void HideRumoursButton( bool hidePanel = true )
		{
			if( _rumoursButtonShown )
			{
				SetEnabled( false );
				_rumoursButtonShown = false;
				HideButtonTween.ResetToBeginning();
				HideButtonTween.PlayForward();

				// Stops every coroutine on this component, including a pending bubble hide, and
				// hides the bubble at once.
				StopAllCoroutines();
				PickRumourBubble.BroadcastMessage( "OnHide" );

				if (hidePanel)
				{
					if (_uiQuestRumoursPanel.PanelState == PanelState.Open || _uiQuestRumoursPanel.PanelState == PanelState.Opening)
					{
						_uiQuestRumoursPanel.FinishChooseRumoursState();
					}
				}

				_rumoursButtonAudioController.Stop();
			}
		}

		private void ShowRumoursButton( EventDelegate showDelegate = null )
		{
			// Nothing shows in the prologue or while the local player's SelfTurnCount is 0.
			if( Game.Instance.IsPrologue )
			{
				return;
			}

			if( Game.Instance.LocalPlayer.SelfTurnCount != 0 )
			{
				if( !_rumoursButtonShown )
				{
					SetEnabled( true );
					_rumoursButtonShown = true;

					if( showDelegate != null )
					{
						ShowButtonTween.AddOnFinished( showDelegate );
					}

					ShowButtonTween.ResetToBeginning();
					ShowButtonTween.PlayForward();

					_rumoursButtonAudioController.Play();
				}
				else
				{
					// An already shown button plays no tween to fire the delegate, so it runs
					// immediately.
					if( showDelegate != null )
					{
						showDelegate.Execute();
					}
				}
			}
		}
	}
}
