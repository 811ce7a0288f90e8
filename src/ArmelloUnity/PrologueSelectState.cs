/*
 * Drives the prologue act selection screen. Entering the state hooks press and hover events on
 * each act button and flies the panel in, treating an act as enabled only when it is unlocked and
 * is not the one after a just-completed act. OnFlyInEnd then plays that act's unlock animation
 * before heroes of the unlocked acts fade in. Each frame, Update shows or hides the act info panel
 * for the hovered button, taken from mouse hover events or from the controller selection. Choosing
 * a button removes the press handlers and starts that prologue game; Back returns to the main
 * menu, and StateExit flies the panel out.
 */
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;

namespace RaldeRa.ArmelloUnity
{
	public class PrologueSelectState : UIState
	{
		public UIPrologueButton[] PrologueActButtons;
		public float HeroFadeInDelay = 1f;
		public UIShowHideTween ActInfoShowHideTween;
		/// <summary>
		/// Act whose title and description the info panel currently holds, so Update queries the
		/// database only when the hovered act changes.
		/// </summary>
		PrologueAct _currentActInfoDisplayed;
		public UILabel ActTitle;
		public UILabel ActDescription;
		public FMODAudioEvent BackPressed;
		
		/// <summary>
		/// Position that StateExit flies the panel out to; it is set on entry and on Back, both
		/// times to the frontend's bottom fly position.
		/// </summary>
		Vector3 _flyOutPos;
		UIControllerSelection _controllerSelection;
		/// <summary>
		/// Button whose act info is shown. Mouse hover events set it, and when a controller is in
		/// use Update overwrites it each frame from the controller selection.
		/// </summary>
		UIPrologueButton _currentHoveredButton;

		MessageRegister _messageRegister;

		void Awake()
		{
			base.Awake();
			_messageRegister = new MessageRegister();
			// The subscription lets a change of control scheme move the controller selection onto
			// the hovered button; OnDestroy clears it.
			_messageRegister.Add<InputController.Message.ControlSchemesChanged, InputControlScheme>(OnControlSchemesChanged);
			_controllerSelection = GetComponent<UIControllerSelection>();
			_controllerSelection.SetEnabled(false);
		}

		void OnDestroy()
		{
			_messageRegister.Clear();
		}

		void Update()
		{
			// With a controller, the selection overrides hover events, so a null current item
			// hides the info panel.
			if (InputController.Instance.IsController)
			{
				if (_controllerSelection.CurrentItem != null)
				{
					_currentHoveredButton = _controllerSelection.CurrentItem.GetComponent<UIPrologueButton>();
				}
				else
				{
					_currentHoveredButton = null;
				}
			}

			if (_currentHoveredButton != null)
			{
				if (ActInfoShowHideTween.IsVisible == false)
				{
					ActInfoShowHideTween.Show(false);
				}

				// Act None never replaces the displayed info, so a button without an act keeps the
				// previous act's text.
				if (_currentActInfoDisplayed != _currentHoveredButton.Act && _currentHoveredButton.Act != PrologueAct.None)
				{
					_currentActInfoDisplayed = _currentHoveredButton.Act;
					ActTitle.text = GameDatabaseManager.Instance.GetPrologueAsset(_currentActInfoDisplayed).LocalizedName;
					ActDescription.text = GameDatabaseManager.Instance.GetPrologueAsset(_currentActInfoDisplayed).LocalizedDescription;
				}
			}
			else
			{
				if (ActInfoShowHideTween.IsVisible)
				{
					ActInfoShowHideTween.Hide(false);
				}
			}
		}

		public override void StateEnter()
		{
			base.StateEnter();
			UINavigationPanel.Instance.AddControllerIcon(StringTable.Strings.UI_SELECT, "Select");
			UINavigationPanel.Instance.AddNavigationItem(StringTable.Strings.UI_BACK, "Back", null, OnBack);
			
			foreach (UIPrologueButton button in PrologueActButtons)
			{
				// The press handlers added here are removed again by DisableInput, which runs on
				// selection and on exit.
				UIEventListener.Get(button.gameObject).onPress += OnSelect;
				UIEventListener.Get(button.gameObject).onHover += OnActButtonHover;
			}

			_flyOutPos = FrontendManager.Instance.FlyBotPos;
			FrontendManager.Instance.FlyIn(transform);
			FrontendManager.Instance.TopPanel.BroadcastMessage("OnShow");
			FrontendManager.Instance.TitleLabel.text = StringTable.Strings.UI_PROLOGUE;

			_controllerSelection.SetEnabled(true);


			// Relies on acts being consecutive enum values; e.g. completing Act1 yields Act2,
			// which stays disabled here until OnFlyInEnd plays its unlock animation.
			PrologueAct nextAct = (FrontendManager.PrologueActCompleted == PrologueAct.None) ? PrologueAct.None : FrontendManager.PrologueActCompleted + 1;
			
			foreach (UIPrologueButton button in PrologueActButtons)
			{
				PrologueAsset asset = GameDatabaseManager.Instance.GetPrologueAsset(button.Act);
				bool enabled = asset.IsUnlocked() && asset.Config.PrologueAct != nextAct;
				button.Setup(!enabled);
			}
		}

		public void OnFlyInEnd()
		{
			// We just completed a level, lets unlock the next level and show off the new hero.
			if(FrontendManager.PrologueActCompleted != PrologueAct.None)
			{
				// Looks for the button of the newly unlocked act; if there is none, heroes are
				// shown at once.
				UIPrologueButton nextButton = System.Array.Find(PrologueActButtons, b => b.Act == FrontendManager.PrologueActCompleted + 1);
				if(nextButton != null)
				{
					// EnableButtonsAndDisplayHeroes is the transaction's completion step, so
					// heroes fade in only once the unlock animation's transaction completes.
					var transaction = SimpleTransaction.Create(EnableButtonsAndDisplayHeroes);
					nextButton.PlayUnlockAnim(transaction);

					// If the transaction wasn't accepted, just complete it and go to the next step.
					if (!transaction.Accepted)
					{
						transaction.AcceptAndComplete();
					}
				}
				else
				{
					EnableButtonsAndDisplayHeroes();
				}

				// Cleared so the unlock animation plays once, not again on later returns to this
				// screen.
				FrontendManager.PrologueActCompleted = PrologueAct.None;
			}
			// Handle showing the current heroes that are unlocked now.
			else
			{
				EnableButtonsAndDisplayHeroes();
			}
		}

		public void EnableButtonsAndDisplayHeroes()
		{
			// Get the current progress, either from app progress or use the first act.
			PrologueAct curProgressAct = PrologueAct.Act1;
			// The last unlocked act in enum order from 0 to Act4 wins; if none is unlocked, Act1
			// remains.
			for (int i = 0; i <= (int)PrologueAct.Act4; i++)
			{
				PrologueAct act = ((PrologueAct)i);
				PrologueAsset asset = GameDatabaseManager.Instance.GetPrologueAsset(act);
				
				if (asset.IsUnlocked())
				{
					curProgressAct = act;
				}
			}
			// Once Act4 is reached the highlight wraps back to Act1; e.g. a highest unlocked act
			// of Act2 makes Act2's button the one given true as EnableAndFadeInHero's second
			// argument.
			var actKeyToShow = (curProgressAct == PrologueAct.Act4) ? PrologueAct.Act1 : curProgressAct;

			// The delay grows with each unlocked button in array order; with HeroFadeInDelay 1,
			// three unlocked heroes fade in at 1, 2 and 3 seconds.
			float fadeInDelayInSeconds = HeroFadeInDelay;
			foreach (UIPrologueButton button in PrologueActButtons)
			{
				PrologueAsset asset = GameDatabaseManager.Instance.GetPrologueAsset(button.Act);
				bool unlocked = asset.IsUnlocked();
				if (unlocked)
				{
					button.EnableAndFadeInHero(fadeInDelayInSeconds, asset.Config.PrologueAct == actKeyToShow);
					fadeInDelayInSeconds += HeroFadeInDelay;
				}
			}
		}

		public override void SetInputEnabled(bool enabled)
		{
			base.SetInputEnabled(enabled);
			_controllerSelection.SetEnabled(enabled);
		}

		public override void StateExit()
		{
			base.StateExit();
			DisableInput();
			_controllerSelection.ResetSelection();
			UINavigationPanel.Instance.ClearIcons();
			FrontendManager.Instance.FlyOut(transform, _flyOutPos);
		}

		public override void SetEnabled(bool stateEnabled)
		{
			base.SetEnabled(stateEnabled);
			// The null check covers calls made before Awake has fetched the controller selection.
			if (_controllerSelection != null)
			{
				_controllerSelection.SetEnabled(stateEnabled);
			}
		}

		void OnSelect(GameObject go, bool down)
		{
			// Acts on release only, so a press that is not released does nothing.
			if (!down)
			{
				// Disabling input first removes the press handlers, so a second release cannot
				// start another game.
				DisableInput();
				foreach (UIPrologueButton button in PrologueActButtons)
				{
					button.enabled = false;
				}
				
				MetaGame.Instance.StartPrologueGame(go.GetComponent<UIPrologueButton>().Act);
			}
		}

		void OnActButtonHover(GameObject go, bool hovered)
		{
			if (hovered == true)
			{
				_currentHoveredButton = go.GetComponent<UIPrologueButton>();
			}
			else
			{
				_currentHoveredButton = null;
			}
		}

		void OnBack()
		{
			BackPressed.PlayOneShot();
			// Sets the bottom position for the fly-out that StateExit performs during the state
			// change.
			_flyOutPos = FrontendManager.Instance.FlyBotPos;
			StateMachine.ChangeState<MainMenuState>();
		}

		void DisableInput()
		{
			UINavigationPanel.Instance.SetInputEnabled(false);
			foreach (UIPrologueButton button in PrologueActButtons)
			{
				UIEventListener.Get(button.gameObject).onPress -= OnSelect;
			}

			_controllerSelection.SetEnabled(false);
		}

		void OnControlSchemesChanged(InputControlScheme controlScheme)
		{
			if (InputController.Instance.IsController)
			{
				if (_currentHoveredButton != null)
				{
					// On switching to a controller, the selection moves to the button last hovered
					// by mouse so the same act stays highlighted; otherwise the current item is
					// applied again.
					_controllerSelection.SetSelection(_currentHoveredButton.GetComponent<UIControllerSelectionItem>());
				}
				else
				{
					_controllerSelection.SetSelection(_controllerSelection.CurrentItem);
				}
			}
		}
	}
}
