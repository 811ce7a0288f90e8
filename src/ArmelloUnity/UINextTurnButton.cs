/*
 * Drives the end-turn button from game messages registered in Awake: they enable or disable the
 * button and play show or hide tweens, with flags that keep the two tweens from overlapping.
 * Update lights a spinner, with a looping sound, once the local creature has no action points
 * left. On a controller, holding the end-turn action runs a coroutine that fills a sprite and then
 * completes the turn. Releasing the action or any interruption stops that coroutine and clears the
 * fill.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using InControl;
using System.Collections;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
public class UINextTurnButton : MonoBehaviour
{
	/// <summary>
	/// Seconds the controller action must be held; at zero or less the confirm loop is skipped and
	/// the turn completes as soon as the coroutine starts.
	/// </summary>
	public float ConfirmHoldDuration = 1f;
	public UITweener StartTurnTweener;
	public UITweener EndTurnTweener;
	public UISprite SpinnerSprite;
	public UISprite ConfirmFillSprite;
	public UISprite DaySprite;
	public UISprite NightSprite;
	public FMODAudioEvent promptEndTurnSpinnerSound;
	
	private RaldeRa.Common.MessageRegister _messageRegister;
	/// <summary>
	/// Guards show and hide so that repeated messages don't replay the tweens.
	/// </summary>
	private bool _endTurnButtonShown;
	/// <summary>
	/// These two flags are cleared by the public tween-complete callbacks or by the cancel methods
	/// below.
	/// </summary>
	private bool _startTurnTweenRunning;
	private bool _endTurnTweenRunning;
	private UIControllerIcon[] _controllerIcons;
	private UIButton _button;
	/// <summary>
	/// Non-null only while a hold-to-confirm is in progress, so Update never starts a second one.
	/// </summary>
	private IEnumerator _confirmCoroutine;
	private FMODAudioSource _endTurnSpinnerSoundController;
	
	protected void Awake()
	{
		_startTurnTweenRunning = false;
		_endTurnTweenRunning = false;
		
		_messageRegister = new Common.MessageRegister();
		// Every registration is cleared in OnDestroy. The encounter handlers react only when the
		// encounter's creature is the local player's.
		_messageRegister
			.Add<PlayGameState.Message.Focus, PlayGameState>( (pgs) => SetEnabled(true) )
			.Add<PlayGameState.Message.OutFocus, PlayGameState>( (pgs) => SetEnabled(false) )
			.Add<Player.Message.StartTurn, Player, SimpleTransaction>(OnLocalPlayerStartTurn)
			.Add<LocalPlayer.Message.TakeAction>(OnLocalPlayerTakeAction)
			.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(OnTurnTakerEndTurn)
			.Add<Game.Message.End>(HideEndTurnButton)
			.Add<CardDrawGameState.Message.Focus, CardDrawGameState>( (cdgs) => HideEndTurnButton() )
			.Add<CardDrawGameState.Message.OutFocus, CardDrawGameState>( (cdgs) => ShowEndTurnButton() )
			.Add<TileEncounter.Message.Start, TileEncounter, SimpleTransaction>( (te, t) => 
			{
				if (Game.Instance.LocalPlayer.Creature == te.Creature)
					SetEnabled(false);
			})
			.Add<TileEncounter.Message.End, TileEncounter, SimpleTransaction>( (te, st) =>
			{
				if (Game.Instance.LocalPlayer.Creature == te.Creature)
					ShowEndTurnButton();
			})
			.Add<Combat.Message.Start, CombatType>( (combatType) => HideEndTurnButton() )
			.Add<ExploreManager.Message.Begin, Hero, ExploreOutcome[], SimpleTransaction>( (hero, exploreOutcomeArray, exploreBeginTransaction) => HideEndTurnButton() )
			.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>( (pc, t) => HideEndTurnButton() )
			.Add<QuestManager.Message.EncounterQuest, Quest>( (q) => HideEndTurnButton() )
			.Add<TurnManager.Message.PhaseStart, PhaseType>(OnPhaseStart)
			.Add<HeroShelfController.Message.CloseBegin, HeroShelfController>(OnHeroShelfCloseBegin);

		_button = GetComponent<UIButton>();
		// Passing true includes inactive children. The icons stay off until SetEnabled turns them
		// on.
		_controllerIcons = GetComponentsInChildren<UIControllerIcon>(true);
		foreach (var controllerIcon in _controllerIcons)
			controllerIcon.enabled = false;

		SpinnerSprite.enabled = false;
		ConfirmFillSprite.enabled = false;

		DaySprite.enabled = true;
		NightSprite.enabled = false;

		_endTurnSpinnerSoundController = gameObject.AddComponent<FMODAudioSource>();
		_endTurnSpinnerSoundController.Audio = promptEndTurnSpinnerSound;
	}

	protected void Start()
	{
		// OnPhaseStart keeps both sprites in step after this first sync.
		DaySprite.enabled = Game.Instance.TurnManager.CurrentPhase == PhaseType.Day;
		NightSprite.enabled = Game.Instance.TurnManager.CurrentPhase == PhaseType.Night;
	}

	protected void OnDestroy()
	{
		_messageRegister.Clear();
	}
	
	private void Update()
	{
		// While disabled, the spinner and confirm state keep whatever they last showed.
		if (!_button.isEnabled)
			return;

		// The spinner shows only when action points are exactly zero.
		SpinnerSprite.enabled = Game.Instance.LocalPlayer.Creature.CreatureStats.ActionPoints == 0;
		if (SpinnerSprite.enabled)
		{
			if (!_endTurnSpinnerSoundController.IsPlaying)
				_endTurnSpinnerSoundController.Play();
		}
		
		if (InputController.Instance.IsController)
		{
			PlayerAction endTurnAction = InputController.Instance.CurrentActions.EndTurn;
			if (endTurnAction.IsPressed)
			{
				// Holding the action starts the coroutine once; later frames of the same press do
				// nothing.
				if (_confirmCoroutine == null)
				{
					_confirmCoroutine = ConfirmCoroutine();
					StartCoroutine(_confirmCoroutine);
					ConfirmFillSprite.enabled = true;
				}
			}
			else
			{
				if (_confirmCoroutine != null)
				{
					// Releasing before the duration cancels the turn end. The fill restarts at 0
					// on the next hold.
					StopCoroutine(_confirmCoroutine);
					_confirmCoroutine = null;
				}
				
				ConfirmFillSprite.enabled = false;
			}

			// The spinner is hidden while the confirm fill is visible.
			SpinnerSprite.enabled &= !ConfirmFillSprite.enabled;
			if (SpinnerSprite.enabled)
			{
				if (!_endTurnSpinnerSoundController.IsPlaying)
					_endTurnSpinnerSoundController.Play();
			}
		}
	}
	
	private void SetEnabled(bool buttonEnabled)
	{
		_button.isEnabled = buttonEnabled;
		
		//If this button is disabled, all controller icons should be disabled. Otherwise, leave their enabled states to this script.
		foreach (var controllerIcon in _controllerIcons)
			controllerIcon.enabled = buttonEnabled;

		// Enabling also resets any confirm in progress, not just disabling.
		CancelConfirmActivityForInterruption();
	}
	
	private void OnPress()
	{
		// Completes the turn only during the local player's turn and while move input is allowed.
		if (PlayerInput.Instance.MoveActionInputEnabled && Game.Instance.LocalPlayer.TurnState == TurnState.OnTurn)
			PlayerInput.Instance.CompleteTurn(false);
	}
	
	private void OnLocalPlayerStartTurn(Player player, SimpleTransaction trans)
	{
		if (player == Game.Instance.LocalPlayer)
		{
			SetEnabled(true);
			ShowEndTurnButton();
		}
	}
	
	private void OnLocalPlayerTakeAction()
	{
		// No player check here; ShowEndTurnButton checks the current turn taker before tweening.
		SetEnabled(true);
		ShowEndTurnButton();
	}
	
	private void OnTurnTakerEndTurn(ITurnTaker turnTaker)
	{
		if (turnTaker != Game.Instance.LocalPlayer)
			return;
		
		HideEndTurnButton();
	}
	
	public void OnStartTurnTweenComplete()
	{
		_startTurnTweenRunning = false;
	}
	
	public void OnEndTurnTweenComplete()
	{
		_endTurnTweenRunning = false;
	}
	
	private void CancelEndTurnTweenIfRunning()
	{
		//The user intends for this button reserved, so remove the earlier tween.
		if (_endTurnTweenRunning)
		{
			EndTurnTweener.enabled = false;
			_endTurnTweenRunning = false;
		}
	}

	private void CancelStartTurnTweenIfRunning()
	{
		//The user intends for the button to hide, so remove the earlier tween.
		if (_startTurnTweenRunning)
		{
			StartTurnTweener.enabled = false;
			_startTurnTweenRunning = false;
		}
	}

	private void HideEndTurnButton()
	{
		if (_endTurnButtonShown)
		{
			SetEnabled(false);
			
			_endTurnButtonShown = false;
			
			// A hide overrides a pending show: the start tween is stopped before the end tween
			// restarts from its beginning.
			CancelStartTurnTweenIfRunning();
			
			if (!_endTurnTweenRunning)
			{
				_endTurnTweenRunning = true;
				
				EndTurnTweener.ResetToBeginning();
				EndTurnTweener.PlayForward();
			}

			_endTurnSpinnerSoundController.Stop();
		}
	}

	private void ShowEndTurnButton()
	{
		// Runs even off-turn; only the tween is limited to the local player's turn.
		SetEnabled(true);
		
		if (!_endTurnButtonShown && Game.Instance.TurnManager.Current == Game.Instance.LocalPlayer)
		{
			_endTurnButtonShown = true;
			
			CancelEndTurnTweenIfRunning();

			if (!_startTurnTweenRunning)
			{
				_startTurnTweenRunning = true;
				
				StartTurnTweener.ResetToBeginning();
				StartTurnTweener.PlayForward();
			}
		}
	}

	private IEnumerator ConfirmCoroutine()
	{
		float time = 0f;
		while (time < ConfirmHoldDuration)
		{
			// With a duration of 1 and a frame time of 0.25, fillAmount goes 0, 0.25, 0.5, 0.75,
			// then the loop exits and the turn completes.
			ConfirmFillSprite.fillAmount = time / ConfirmHoldDuration;
			time += Time.deltaTime;
			yield return null;
		}
		
		PlayerInput.Instance.CompleteTurn(false);
		// Cleared so the next press can start a new confirm.
		_confirmCoroutine = null;
	}

	private void OnPhaseStart(PhaseType phase)
	{
		DaySprite.enabled = phase == PhaseType.Day;
		NightSprite.enabled = phase == PhaseType.Night;
	}

	private void OnHeroShelfCloseBegin(HeroShelfController heroShelfController)
	{
		CancelConfirmActivityForInterruption();
	}

	private void CancelConfirmActivityForInterruption()
	{
		if (InputController.Instance.IsController)
		{
			// If the action was already released, Update has stopped the coroutine already.
			if (_confirmCoroutine != null && InputController.Instance.CurrentActions.EndTurn.IsPressed)
			{
				StopCoroutine(_confirmCoroutine);
				_confirmCoroutine = null;
			}
			
			ConfirmFillSprite.fillAmount = 0;
			ConfirmFillSprite.enabled = false;

			// Recomputes the spinner that Update hid while the fill was showing.
			SpinnerSprite.enabled = Game.Instance.LocalPlayer.Creature.CreatureStats.ActionPoints == 0;
			if (SpinnerSprite.enabled)
			{
				if (!_endTurnSpinnerSoundController.IsPlaying)
					_endTurnSpinnerSoundController.Play();
			}
		}
	}
}
}
