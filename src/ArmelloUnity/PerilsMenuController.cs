/*
 * Runs the encounter screen for the active peril challenge in Game: it shows the peril card, owner
 * portrait and stat panels, then steps a StateMachine through start, visualize, burn, roll and
 * resolve states. Each Start method hands that state the SimpleTransaction the caller waits on.
 * When resolution completes, the menu switches to the done state and calls EndPerilChallengeMenu,
 * which eases the background out. A transaction given to SetEndPerilChallengeCompleteTransaction
 * is completed when that ease-out finishes. Abort instead tears everything down at once, and
 * ForceWatch plus LocalPlayerInPeril decide rendering, input layers and which return button shows.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;


namespace RaldeRa.ArmelloUnity
{
	public class PerilsMenuController : EncounterMenuController<PerilsMenuController>
	{
		/// <summary>
		/// Activate and Deactivate are sent with ForceWatch first and LocalPlayerInPeril second.
		/// </summary>
		public static class Message
		{
			public class DeactivatePerilPeeking : IMessage<DeactivatePerilPeeking> { }
			public class Activate : IMessage<Activate, bool, bool> { }
			public class Deactivate : IMessage<Deactivate, bool, bool> { }
		}
		
		public UIPerilSymbolPanel PerilSymbolPanel;
		public GameObject CardHolder;
		public UISprite OwnerPortrait;
		/// <summary>
		/// Used for OwnerPortrait when the peril has no owner.
		/// </summary>
		public string UnownedPortraitSpriteName = "HUD_Shield_King";
		public GameObject TalentPanel;
		public FMODAudioEvent PerilStartedSound;
		public GameObject ReturnToBoardButton;
		public UIControllerIcon ReturnToBoardControllerIcon;
		
		/// <summary>
		/// This and the state fields below are fetched from this same GameObject in
		/// InitSingletonInstance, so those components must sit beside this controller.
		/// </summary>
		private StateMachine _stateMachine;
		private PerilsMenuVisualizeState _perilsMenuVisualizeState;
		private DiceRollMenuBurnState _diceRollMenuBurnState;
		private DiceRollMenuRollState _diceRollMenuRollState;
		private DiceRollMenuResolveState _diceRollMenuResolveState;
		private PerilsMenuStartState _perilsMenuStartState;
		private UICardController _cardObject;
		/// <summary>
		/// True from the start of the background ease-out in EndPerilChallengeMenu until
		/// OnEaseBackgroundOutFinished. It decides whether an end transaction is held or completed
		/// at once.
		/// </summary>
		private bool _transitioningBackgroundOut;
		
		/// <summary>
		/// Held only while the ease-out runs, then completed and cleared when it finishes.
		/// </summary>
		private SimpleTransaction _onEndCompleteTransaction;
		
		
		public override void InitSingletonInstance()
		{
			base.InitSingletonInstance();
			
			_stateMachine = GetComponent<StateMachine>();
			_perilsMenuStartState = GetComponent<PerilsMenuStartState>();
			_perilsMenuVisualizeState = GetComponent<PerilsMenuVisualizeState>();
			_diceRollMenuBurnState = GetComponent<DiceRollMenuBurnState>();
			_diceRollMenuRollState = GetComponent<DiceRollMenuRollState>();
			_diceRollMenuResolveState = GetComponent<DiceRollMenuResolveState>();
		}

		protected void Start()
		{
			base.Start();

			// Both return controls stay hidden until a peril starts.
			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
		}
		
		public void StartPerilChallengeMenu(SimpleTransaction onStartCompleteTransaction, bool forceWatch)
		{
			ForceWatch = forceWatch;
							
			if (forceWatch)
			{
				MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = true;
                Log.Trace(LogTag.GameplayVisualization, "{0}.{1} triggered - encounter render: {2} world render: {3}",
                    nameof(PerilsMenuController), nameof(StartPerilChallengeMenu), MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled, MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled);
			}
			
			var activePerilChallenge = Game.Instance.ActivePerilChallenge;
			
			// Activate is sent before the background, state and card are set up.
			Message.Activate.Send(forceWatch, activePerilChallenge.LocalPlayerInPeril);
			
			TransitionBackgroundIn(forceWatch, !forceWatch);
									
			// The state is entered first and then given its transaction, which it accepts and
			// later completes in OnPanelClosed.
			_stateMachine.ChangeState<PerilsMenuStartState>();
			_perilsMenuStartState.SetOnCompleteTransaction(onStartCompleteTransaction);
			
			// Return to board is only offered when not forced to watch: the button for mouse
			// input, the icon for controller input, so at most one shows.
			ReturnToBoardButton.SetActive(!forceWatch && !MonoBehaviourSingleton<InputController>.Instance.IsController);
			ReturnToBoardControllerIcon.enabled = !forceWatch && MonoBehaviourSingleton<InputController>.Instance.IsController;
			
			var peril = activePerilChallenge.Peril;
			ShowCard(peril);

			if (activePerilChallenge.LocalPlayerInPeril)
			{
				// When the local player is in peril, the hand draws on all card layers and the
				// creature stats move to the GameUI layer so they show during the encounter.
				UILocalPlayerHandController.CardLayer = CardLayer.All;
				NGUITools.SetLayer(UiLocalPlayerCreatureStats.gameObject, Layer.GameUI);
			}

			PerilSymbolPanel.CreateSymbolsForData(peril);
			// The hero's stat of the peril's stat type is sent by method name to child components
			// that define OnPerilPanelInfo.
			var creatureStat = activePerilChallenge.Player.Hero.CreatureStats.GetStat(peril.CharacterStatsType);
			PerilChallenge.Message.HighlightStat.Send(activePerilChallenge.Player.Hero, peril.CharacterStatsType, LogTag.UI);
			BroadcastMessage("OnPerilPanelInfo", new PerilPanelInfo(peril.CharacterStatsType, creatureStat));

			BroadcastMessage("OnBattleablePanelInfo",
				new BattleablePanelInfo(activePerilChallenge.Player.Creature, activePerilChallenge.Phase, PanelSide.Left));

			OwnerPortrait.gameObject.SetActive(true);

			if (peril.Owner != null)
			{
				var creatureAsset = MonoBehaviourSingleton<GameDatabaseManager>.Instance.GetCreatureAsset(peril.Owner.Creature.AssetId);
				OwnerPortrait.spriteName = creatureAsset.PortraitSpriteName;
			}
			else
			{
				OwnerPortrait.spriteName = UnownedPortraitSpriteName;
			}
		}
		
		/// <summary>
		/// The order matters: _transitioningBackgroundOut is set before the ease-out starts, so a
		/// later SetEndPerilChallengeCompleteTransaction holds its transaction until
		/// OnEaseBackgroundOutFinished.
		/// </summary>
		public void EndPerilChallengeMenu()
		{
			gameObject.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);

			if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
			}
									
			_transitioningBackgroundOut = true;
			TransitionBackgroundOut(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril);

			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
			Message.Deactivate.Send(ForceWatch, Game.Instance.ActivePerilChallenge.LocalPlayerInPeril);
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			
			if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SetHandEnabled(true);
				PlayerInput.Instance.CardInputState = CardInputState.Active;
			}

			foreach (Transform child in TalentPanel.transform)
			{
				// Unity defers Destroy to the end of the frame, so the children can be removed
				// while the transform is being iterated.
				Destroy(child.gameObject);
			}
			
			// ForceWatch is cleared only after Deactivate has been sent with the value used during
			// the peril.
			ForceWatch = false;
		}

		/// <summary>
		/// Example: if this is called during the ease-out, the transaction is accepted and
		/// completed later; if it is called after the ease-out, it completes immediately.
		/// </summary>
		public void SetEndPerilChallengeCompleteTransaction(SimpleTransaction transaction)
		{
			if (_transitioningBackgroundOut)
			{
				transaction.Accept();
				_onEndCompleteTransaction = transaction;
			}
			else
			{
				transaction.AcceptAndComplete();
			}
		}
		
		/// <summary>
		/// Abort stops the background tweens and the current state, then hides the menu right away
		/// without an ease-out. It also restores world rendering and camera input and resets the
		/// dice.
		/// </summary>
		public void Abort()
		{
			Go.killAllTweensWithTarget(BackgroundPanel);
			
			_stateMachine.CurrentState.Abort();
			_stateMachine.ChangeState<DiceRollMenuNoneState>();

			gameObject.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			gameObject.HideMenu();

			ReturnToBoardButton.SetActive(false);
			ReturnToBoardControllerIcon.enabled = false;
			Message.Deactivate.Send(ForceWatch, Game.Instance.ActivePerilChallenge.LocalPlayerInPeril);
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			
			DiceController.Instance.DisableAndReset();
			
			MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = true;
			MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = false;
			
			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);

            Log.Trace(LogTag.GameplayVisualization, "{0}.{1} triggered - encounter render: {2} world render: {3}",
                nameof(PerilsMenuController), nameof(Abort), MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled, MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled);
            NGUITools.SetActive(BackgroundPanel.gameObject, false);

			if (Game.Instance.ActivePerilChallenge.LocalPlayerInPeril)
			{
				UILocalPlayerHandController.SetHandEnabled(true);
				PlayerInput.Instance.CardInputState = CardInputState.Active;
				// Unlike EndPerilChallengeMenu, Abort also returns the hand to the World card
				// layer.
				UILocalPlayerHandController.CardLayer = CardLayer.World;
			}

			foreach (Transform child in TalentPanel.transform)
			{
				Destroy(child.gameObject);
			}
			
			ForceWatch = false;
		}
		
		public void StartVisualization(SimpleTransaction onVisualizationCompleteTransaction)
		{
			_stateMachine.ChangeState<PerilsMenuVisualizeState>();
			_perilsMenuVisualizeState.SetOnCompleteTransaction(onVisualizationCompleteTransaction);
		}
		
		public void StartBurning(SimpleTransaction onBurningCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuBurnState>();
			_diceRollMenuBurnState.SetOnCompleteTransaction(onBurningCompleteTransaction);
			// RequirementsMet is passed as the burn state's early-complete check.
			_diceRollMenuBurnState.SetEarlyCompleteFunc(Game.Instance.ActivePerilChallenge.RequirementsMet);
		}
		
		public void StartRolling(SimpleTransaction onRollingCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuRollState>();
			_diceRollMenuRollState.CompleteOnDiceFinished(onRollingCompleteTransaction);

			// Dice are only rolled when the requirements are still unmet. The roll state was
			// already told to complete when the dice finish.
			if (!Game.Instance.ActivePerilChallenge.RequirementsMet())
			{
				DiceController.Instance.DoRoll(Side.Left);
			}
		}
		
		public void StartResolution(SimpleTransaction onResolutionCompleteTransaction)
		{
			_stateMachine.ChangeState<DiceRollMenuResolveState>();
			// When resolution completes, the menu moves to the done state and starts ending
			// itself.
			onResolutionCompleteTransaction.InsertCompleteAction(() =>
				{
					_stateMachine.ChangeState<DiceRollMenuDoneState>();
					EndPerilChallengeMenu();
				});
			
			_diceRollMenuResolveState.SetOnCompleteTransaction(onResolutionCompleteTransaction);
		}

		private void ShowCard(Peril peril)
	    {
	        // A peril with no owner passes a null creature, since the caller allows a null owner.
	        _cardObject = UICardController.Create(peril.Card, peril.Owner != null ? peril.Owner.Creature : null);
	        _cardObject.SetLayer(Game.Instance.ActivePerilChallenge.LocalPlayerInPeril ? CardLayer.World : CardLayer.Encounter);

	        // Reparenting keeps the world transform, which changes localScale, so the card's own
	        // scale is restored after it is placed under CardHolder.
	        var scale = _cardObject.transform.localScale;
	        _cardObject.transform.parent = this.CardHolder.transform;
	        _cardObject.transform.localPosition = Vector3.zero;
	        _cardObject.transform.localScale = scale;

			// In the prologue the card and its range label are registered under fixed keys.
			if (Game.Instance.IsPrologue)
			{
				if (_cardObject != null)
				{
					var prologueElement = _cardObject.GetComponent<UIPrologueElement>();
					if (prologueElement != null)
					{
						prologueElement.Register("PERILCHALLENGE_CARD");
					}
				}

				var controller = _cardObject.GetComponent<UICardController>();

				var rangePrologueElement = controller.RangeLabel.AddComponent<UIPrologueElement>();
				if (rangePrologueElement != null)
				{
					rangePrologueElement.Register("PERILCHALLENGE_CARD_PERILRATING");
				}
			}

			// Every collider on the card is disabled so the displayed card takes no input.
			var col = _cardObject.gameObject.GetComponentsInChildren<Collider>();
			foreach (var c in col)
			{
				c.enabled = false;
			}			

			// Raises the card's NGUI widget depths by 3 so it draws above the panel.
			NGUITools.AdjustDepth(_cardObject.gameObject, 3);
		}

		protected override void OnEaseBackgroundInStarted()
		{
			base.OnEaseBackgroundInStarted();

			PerilStartedSound.PlayOneShot(1);
		}

		protected override void OnEaseBackgroundOutFinished()
		{
			base.OnEaseBackgroundOutFinished();

			_transitioningBackgroundOut = false;
			// The card is destroyed only if it is still parented to CardHolder; a card moved
			// elsewhere is left alone.
			if (_cardObject != null && _cardObject.transform.parent == CardHolder.transform)
			{
				Log.Trace(LogTag.GameplayVisualization, "PerilsMenuStartState - OnFinished - peril card destroyed by peril screen - this should only happen if it's your own peril");
				Destroy(_cardObject.gameObject);
			}

			DiceController.Instance.DisableAndReset();

			if (_onEndCompleteTransaction != null)
			{
				// The held end transaction is completed once and then cleared.
				_onEndCompleteTransaction.Complete();
				_onEndCompleteTransaction = null;
			}
		}

		public void RollEarly(Creature creature)
		{
			DiceController.Instance.CreatureRollDiceEarly(creature);
		}

		/// <summary>
		/// ReturnToBoard only sends DeactivatePerilPeeking and logs the render flags; it does not
		/// change them itself.
		/// </summary>
		public void ReturnToBoard()
		{
			Message.DeactivatePerilPeeking.Send(LogTag.UI);
			Log.Trace(LogTag.GameplayVisualization, "{0}.{1} triggered - encounter render: {2} world render: {3}",
				nameof(PerilsMenuController), nameof(ReturnToBoard), MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled, MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled);
		}
	}
}
