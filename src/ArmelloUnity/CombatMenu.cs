/*
 * Drives the combat encounter screen through a fixed sequence of phases: start, visualization,
 * card burning, dice rolling, resolution and done. Each phase has a Start method that switches the
 * shared StateMachine to a state component and gives that state a SimpleTransaction. A matching
 * Set…CompleteTransaction method then starts a coroutine that completes its transaction once that
 * state's IsCompleted returns true. The state components are cached from this GameObject in
 * InitSingletonInstance, and ForceWatch records how the menu was opened so the Deactivate message
 * can repeat it. The screen closes through EndCombatMenu, which eases the background out, or
 * through AbortCombatMenu, which tears everything down at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FMODUnity;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
	public class CombatMenu : EncounterMenuController<CombatMenu>
	{
		/// <summary>
		/// Activate and Deactivate are sent with the forceWatch flag first and the
		/// LocalPlayerInCombat flag second.
		/// </summary>
		public static class Message
		{
			public class DeactivateCombatPeeking : IMessage<DeactivateCombatPeeking> { }
			public class Activate : IMessage<Activate, bool, bool> { }
			public class Deactivate : IMessage<Deactivate, bool, bool> { }
		}

		/// <summary>
		/// The state components are fetched with GetComponent, so each one must sit on the same
		/// GameObject as this menu.
		/// </summary>
		public override void InitSingletonInstance()
		{
			base.InitSingletonInstance();
			this._stateMachine = base.GetComponent<StateMachine>();
			this._combatMenuStartState = base.GetComponent<CombatMenuStartState>();
			this._combatMenuVisualizeState = base.GetComponent<CombatMenuVisualizeState>();
			this._diceRollMenuBurnState = base.GetComponent<DiceRollMenuBurnState>();
			this._diceRollMenuRollState = base.GetComponent<DiceRollMenuRollState>();
			this._diceRollMenuDoneState = base.GetComponent<DiceRollMenuDoneState>();
			this._diceRollMenuResolveState = base.GetComponent<DiceRollMenuResolveState>();
			UIShowHidePoseTween uiShowHidePoseTween = this.LeftBackground.GetComponent<UIShowHidePoseTween>();
			// When the left background's onscreen tween finishes, the start state's PanelsClosed
			// runs, and its broadcast completes the start phase.
			uiShowHidePoseTween.OnscreenTweenConfig.OnCompleteHandler = new Action<AbstractGoTween>(this._combatMenuStartState.PanelsClosed);
		}

		/// <summary>
		/// All per-combatant panels start hidden, and StartCombatMenu turns on only those that
		/// apply to the current fight.
		/// </summary>
		protected void Start()
		{
			base.Start();
			this.RotBattleLabel.SetActive(false);
			this.LeftCardLockPanel.SetActive(false);
			this.RightCardLockPanel.SetActive(false);
			this.LeftEvadePanel.SetActive(false);
			this.RightEvadePanel.SetActive(false);
			this.LeftCorruptedParticlePanel.SetActive(false);
			this.RightCorruptedParticlePanel.SetActive(false);
			this.LeftWyldParticlePanel.SetActive(false);
			this.RightWyldParticlePanel.SetActive(false);
			this.ReturnToBoardButton.SetActive(false);
			this.ReturnToBoardControllerIcon.enabled = false;
		}

        protected override void OnEaseBackgroundInStarted()
        {
            base.OnEaseBackgroundInStarted();

            // The sound plays when the background begins easing in, not when it has finished.
            CombatStartedSound.PlayOneShot();
        }

        protected override void OnEaseBackgroundOutFinished()
        {
            base.OnEaseBackgroundOutFinished();

            // Once the background has eased out, the done state is told that the panels are open.
            this._diceRollMenuDoneState.OnPanelsOpened();
        }

        public void SetCombatMenuActive()
		{
			base.gameObject.ShowMenu();
		}

		/// <summary>
		/// With forceWatch true, encounter rendering is switched on and no return-to-board control
		/// is shown. Otherwise a controller user gets the icon and anyone else gets the button. For
		/// example, forceWatch false and IsController true enables the icon and hides the button.
		/// </summary>
		public void StartCombatMenu(SimpleTransaction onStartCompleteTransaction, bool forceWatch)
		{
			this.ForceWatch = forceWatch;
			if (forceWatch)
			{
				MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = true;
				Log.Trace(LogTag.GameplayVisualization, "CombatMenu.StartCombatMenu triggered - encounter render: {0} world render: {1}", new object[]
				{
					MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled,
					MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled
				});
			}
			this.TransitionBackgroundIn(forceWatch, !forceWatch, Game.Instance.Combat.KingInCombat);
			this.ReturnToBoardControllerIcon.enabled = (!forceWatch && MonoBehaviourSingleton<InputController>.Instance.IsController);
			this.ReturnToBoardButton.SetActive(!forceWatch && !MonoBehaviourSingleton<InputController>.Instance.IsController);
			IMessage<Message.Activate, bool, bool>.Send(forceWatch, Game.Instance.Combat.LocalPlayerInCombat);
			// An ambushed combatant's card panel is locked, while the opposite side's battler
			// plays the ambush animation. For example, if the primary combatant was ambushed, the
			// left panel locks and the right battler animates.
			if (Game.Instance.Combat.WasAmbushed(Game.Instance.Combat.GetPrimaryCombatant()))
			{
				this.LeftCardLockPanel.SetActive(true);
				this.RightBattlerAnimation.Ambush();
			}
			if (Game.Instance.Combat.WasAmbushed(Game.Instance.Combat.GetSecondaryCombatant()))
			{
				this.RightCardLockPanel.SetActive(true);
				this.LeftBattlerAnimation.Ambush();
			}
			if (Game.Instance.Combat.LocalPlayerInCombat)
			{
				// The hand and stats are lifted onto the encounter layers here, and
				// AbortCombatMenu puts the hand back on CardLayer.World.
				this.UILocalPlayerHandController.CardLayer = CardLayer.All;
				NGUITools.SetLayer(this.UiLocalPlayerCreatureStats.gameObject, Layer.GameUI);
			}
			// The state is entered before the transaction is handed over, because StateEnter
			// resets the completed flag and schedules the panel close; SetOnCompleteTransaction
			// then accepts the transaction.
			this._stateMachine.ChangeState<CombatMenuStartState>();
			this.RotBattleLabel.SetActive(false);
			// The primary combatant always maps to the left-side panels and the secondary
			// combatant to the right.
			this.EvadeVisualization(Game.Instance.Combat.GetPrimaryCombatant(), this.LeftEvadePanel);
			this.EvadeVisualization(Game.Instance.Combat.GetSecondaryCombatant(), this.RightEvadePanel);
			this.LeftCorruptedParticlePanel.SetActive(Game.Instance.Combat.GetPrimaryCombatant().Corrupted.IsActive);
			this.RightCorruptedParticlePanel.SetActive(Game.Instance.Combat.GetSecondaryCombatant().Corrupted.IsActive);
			this.HeroPowerVisualization(Game.Instance.Combat.GetPrimaryCombatant(), Game.Instance.Combat.GetSecondaryCombatant(), this.LeftWyldParticlePanel);
			this.HeroPowerVisualization(Game.Instance.Combat.GetSecondaryCombatant(), Game.Instance.Combat.GetPrimaryCombatant(), this.RightWyldParticlePanel);
			this._combatMenuStartState.SetOnCompleteTransaction(onStartCompleteTransaction);
		}

		/// <summary>
		/// Each of the three targets is null-checked, so any of them may be left unassigned.
		/// </summary>
		public void SetBackgroundTint(Color color)
		{
			if (this.BackgroundTexture != null)
			{
				this.BackgroundTexture.color = color;
			}
			if (this.LeftPanelSprite != null)
			{
				this.LeftPanelSprite.color = color;
			}
			if (this.RightPanelSprite != null)
			{
				this.RightPanelSprite.color = color;
			}
		}

		/// <summary>
		/// The evade panel shows only for a defender whose Evade status exists and is active. The
		/// panel must contain a child named "EvadeParticles", whose particles are played or stopped
		/// to match.
		/// </summary>
		private void EvadeVisualization(Creature fighter, GameObject evadePanel)
		{
			Evade specialStatus = (Evade)fighter.GetSpecialStatus(SpecialStatusType.Evade);
			bool flag = specialStatus != null && specialStatus.IsActive && fighter.CurrentCombatConfig.CombatRole == CombatRole.Defender;
			evadePanel.SetActive(flag);
			UIParticleSystemController component = evadePanel.transform.Find("EvadeParticles").GetComponent<UIParticleSystemController>();
			if (flag)
			{
				component.Play();
				return;
			}
			component.Stop(null);
		}

		/// <summary>
		/// The panel is hidden first, then shown only if the fighter is a Hero whose hero power has
		/// a UseSpiritAgainstCorruptedCreatures status effect and the opponent is corrupted. The
		/// loop stops at the first matching effect.
		/// </summary>
		private void HeroPowerVisualization(Creature fighter, Creature opponent, GameObject wyldParticlePanel)
		{
			wyldParticlePanel.SetActive(false);
			Hero hero = fighter as Hero;
			if (hero != null && hero.HeroPower != null)
			{
				foreach (LoadoutItemEffect loadoutItemEffect in hero.HeroPower.Effects)
				{
					if (loadoutItemEffect.Type == LoadoutItemEffectType.StatusEffect && loadoutItemEffect.StatusEffectConfig.ChangeCombatStatDelegateType == StatusEffectChangeCombatStatDelegateType.UseSpiritAgainstCorruptedCreatures)
					{
						wyldParticlePanel.SetActive(opponent.Corrupted.IsActive);
						break;
					}
				}
			}
		}

		public void SetBattlePrepCompleteTransaction(SimpleTransaction completeBattlePrepTransaction)
		{
			base.StartCoroutine(this.WaitForStateComplete(completeBattlePrepTransaction, new Func<bool>(this._combatMenuStartState.IsCompleted)));
		}

		public void StartCombatVisualization(SimpleTransaction buildDiceRollConfigsTransaction, SimpleTransaction startCombatVisualizationTransaction)
		{
			// The ready transaction is registered before the state is entered, and the completion
			// transaction afterwards.
			this._combatMenuVisualizeState.SetOnReadyTransaction(buildDiceRollConfigsTransaction);
			this._stateMachine.ChangeState<CombatMenuVisualizeState>();
			this._combatMenuVisualizeState.SetOnCompleteTransaction(startCombatVisualizationTransaction);
		}

		public void SetCombatVisualizationCompleteTransaction(SimpleTransaction completeCombatVisualizationTransaction)
		{
			base.StartCoroutine(this.WaitForStateComplete(completeCombatVisualizationTransaction, new Func<bool>(this._combatMenuVisualizeState.IsCompleted)));
		}

		public void StartCardBurning(SimpleTransaction startBattleCardBurningTransaction)
		{
			this._stateMachine.ChangeState<DiceRollMenuBurnState>();
			this._diceRollMenuBurnState.SetOnCompleteTransaction(startBattleCardBurningTransaction);
		}

		/// <summary>
		/// If the burn state is not the current state, there is nothing to wait for, so the
		/// transaction is accepted and completed at once.
		/// </summary>
		public void SetBattleCardBurningCompleteTransaction(SimpleTransaction completeBattleCardBurningTransaction)
		{
			if (this._stateMachine.CurrentState is DiceRollMenuBurnState)
			{
				base.StartCoroutine(this.WaitForStateComplete(completeBattleCardBurningTransaction, new Func<bool>(this._diceRollMenuBurnState.IsCompleted)));
				return;
			}
			completeBattleCardBurningTransaction.AcceptAndComplete();
		}

		public void EnableDiceRollsWithoutCardBurning()
		{
			MonoBehaviourSingleton<DiceController>.Instance.EnableRolls();
		}

		/// <summary>
		/// Both card locks are hidden before rolling. The transaction is registered to finish when
		/// the dice finish, and then the left and right dice are rolled.
		/// </summary>
		public void StartBattleDiceRolling(SimpleTransaction startBattleDiceRollingTransaction)
		{
            LeftCardLockPanel.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            RightCardLockPanel.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
            this._stateMachine.ChangeState<DiceRollMenuRollState>();
			this._diceRollMenuRollState.CompleteOnDiceFinished(startBattleDiceRollingTransaction);
			MonoBehaviourSingleton<DiceController>.Instance.DoRoll(Side.Left);
			MonoBehaviourSingleton<DiceController>.Instance.DoRoll(Side.Right);
		}

		public void SetBattleDiceRollingCompleteTransaction(SimpleTransaction completeBattleDiceRollingTransaction)
		{
			base.StartCoroutine(this.WaitForStateComplete(completeBattleDiceRollingTransaction, new Func<bool>(this._diceRollMenuRollState.IsCompleted)));
		}

		public void StartBattleResolution(SimpleTransaction startBattleResolutionTransaction)
		{
			this._stateMachine.ChangeState<DiceRollMenuResolveState>();
			this._diceRollMenuResolveState.SetOnCompleteTransaction(startBattleResolutionTransaction);
		}

		public void SetBattleResolutionCompleteTransaction(SimpleTransaction completeBattleResolutionTransaction)
		{
			// When the resolution transaction completes, the state machine moves on to the done
			// state.
			completeBattleResolutionTransaction.InsertCompleteAction(delegate
			{
				this._stateMachine.ChangeState<DiceRollMenuDoneState>();
			});
			base.StartCoroutine(this.WaitForStateComplete(completeBattleResolutionTransaction, new Func<bool>(this._diceRollMenuResolveState.IsCompleted)));
		}

		/// <summary>
		/// The transaction is accepted at once, the condition is polled once per frame, and the
		/// transaction is completed on the first frame the condition returns true.
		/// </summary>
		private IEnumerator WaitForStateComplete(SimpleTransaction onCompleteTransaction, Func<bool> isCompleteFunc)
		{
			onCompleteTransaction.Accept();
			while (!isCompleteFunc())
			{
				yield return null;
			}
			onCompleteTransaction.Complete();
			yield break;
		}

		/// <summary>
		/// Tears the screen down immediately instead of easing it out. It kills the background
		/// tweens, aborts the current state, switches to the none state, restores world rendering
		/// and camera input, resets the dice and clears the talent panels.
		/// </summary>
		public void AbortCombatMenu()
		{
			Go.killAllTweensWithTarget(this.BackgroundPanel);
			// The current state is aborted first; the start state uses Abort to cancel its pending
			// panel close.
			this._stateMachine.CurrentState.Abort();
			this._stateMachine.ChangeState<DiceRollMenuNoneState>();
			base.gameObject.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			base.gameObject.HideMenu();
			this.ReturnToBoardButton.SetActive(false);
			this.ReturnToBoardControllerIcon.enabled = false;
			IMessage<Message.Deactivate, bool, bool>.Send(this.ForceWatch, Game.Instance.Combat.LocalPlayerInCombat);
			IMessage<Message.DeactivateCombatPeeking>.Send(LogTag.UI);
			MonoBehaviourSingleton<DiceController>.Instance.DisableAndReset();
			MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled = true;
			MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled = false;
			MonoBehaviourSingleton<PlayerInput>.Instance.SetCameraInputEnabled(true);
			Log.Trace(LogTag.GameplayVisualization, "CombatMenu.AbortCombatMenu triggered - encounter render: {0} world render: {1}", new object[]
			{
				MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled,
				MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled
			});
			NGUITools.SetActive(this.BackgroundPanel.gameObject, false);
			// For the local player, the hand is re-enabled, card input is set back to active and
			// the hand returns to the world layer.
			if (Game.Instance.Combat.LocalPlayerInCombat)
			{
				this.UILocalPlayerHandController.SetHandEnabled(true, null);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
				this.UILocalPlayerHandController.CardLayer = CardLayer.World;
			}
			this.LeftCardLockPanel.SetActive(false);
			this.RightCardLockPanel.SetActive(false);
			// Object.Destroy is deferred to the end of the frame, so destroying children while
			// iterating the transform does not disturb the loop.
			foreach (Transform leftTalent in this.LeftTalentPanel.transform)
			{
				UnityEngine.Object.Destroy(leftTalent.gameObject);
			}
			foreach (Transform rightTalent in this.RightTalentPanel.transform)
			{
				UnityEngine.Object.Destroy(rightTalent.gameObject);
			}
		}

		/// <summary>
		/// Unlike AbortCombatMenu, this method eases the background out, and it does not switch
		/// states, reset the dice or change camera rendering.
		/// </summary>
		public void EndCombatMenu()
		{
			base.gameObject.BroadcastMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			if (Game.Instance.Combat.LocalPlayerInCombat)
			{
				this.UILocalPlayerHandController.SendMessage("OnShow", SendMessageOptions.DontRequireReceiver);
			}
			this.TransitionBackgroundOut(Game.Instance.Combat.LocalPlayerInCombat);
			if (Game.Instance.Combat.LocalPlayerInCombat)
			{
				this.UILocalPlayerHandController.SetHandEnabled(true, null);
				MonoBehaviourSingleton<PlayerInput>.Instance.CardInputState = CardInputState.Active;
			}
			this.ReturnToBoardButton.SetActive(false);
			this.ReturnToBoardControllerIcon.enabled = false;
			IMessage<Message.Deactivate, bool, bool>.Send(this.ForceWatch, Game.Instance.Combat.LocalPlayerInCombat);
			IMessage<Message.DeactivateCombatPeeking>.Send(LogTag.UI);
			this.LeftCardLockPanel.SetActive(false);
			this.RightCardLockPanel.SetActive(false);
			foreach (Transform leftTalent in this.LeftTalentPanel.transform)
			{
				UnityEngine.Object.Destroy(leftTalent.gameObject);
			}
			foreach (Transform rightTalent in this.RightTalentPanel.transform)
			{
				UnityEngine.Object.Destroy(rightTalent.gameObject);
			}
		}

		public void CreatureRollDiceEarly(Creature creature)
		{
			MonoBehaviourSingleton<DiceController>.Instance.CreatureRollDiceEarly(creature);
		}

		public void CreatureRerollDice(Creature creature)
		{
			MonoBehaviourSingleton<DiceController>.Instance.CreatureRerollDice(creature);
		}

		/// <summary>
		/// Only primary and secondary combatants map to a side; any other combatant type leaves
		/// both lock panels unchanged.
		/// </summary>
		public void CompleteCardBurning(Creature creature)
		{
			if (creature.CurrentCombatConfig.CombatantType == CombatantType.PrimaryCombatant)
			{
				this.LeftCardLockPanel.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
				return;
			}
			if (creature.CurrentCombatConfig.CombatantType == CombatantType.SecondaryCombatant)
			{
				this.RightCardLockPanel.SendMessage("OnHide", SendMessageOptions.DontRequireReceiver);
			}
		}

		/// <summary>
		/// Only sends the peeking deactivation and logs the render flags; the menu itself stays
		/// open.
		/// </summary>
		public void ReturnToBoard()
		{
			IMessage<Message.DeactivateCombatPeeking>.Send(LogTag.UI);
			Log.Trace(LogTag.GameplayVisualization, "CombatMenu.ReturnToBoard triggered - encounter render: {0} world render: {1}", new object[]
			{
				MonoBehaviourSingleton<CameraManager>.Instance.EncounterRenderingEnabled,
				MonoBehaviourSingleton<CameraManager>.Instance.WorldRenderingEnabled
			});
		}

		public UITexture BackgroundTexture;

		/// <summary>
		/// This object must carry a UIShowHidePoseTween, whose completion InitSingletonInstance
		/// wires to the start state.
		/// </summary>
		public GameObject LeftBackground;

		public GameObject LeftCardLockPanel;

		public UISprite LeftPanelSprite;

		public GameObject RightCardLockPanel;

		public UISprite RightPanelSprite;

		public GameObject LeftEvadePanel;

		public GameObject RightEvadePanel;

		/// <summary>
		/// Every child of the talent panels is destroyed when the menu ends or is aborted.
		/// </summary>
		public GameObject LeftTalentPanel;

		public GameObject RightTalentPanel;

		public GameObject LeftCorruptedParticlePanel;

		public GameObject RightCorruptedParticlePanel;

		public GameObject LeftWyldParticlePanel;

		public GameObject RightWyldParticlePanel;

		public GameObject RotBattleLabel;

		public GameObject ReturnToBoardButton;

		public UIControllerIcon ReturnToBoardControllerIcon;

		public BattlerAnimation LeftBattlerAnimation;

		public BattlerAnimation RightBattlerAnimation;

		public FMODAudioEvent CombatStartedSound;

		/// <summary>
		/// A single state machine is shared by all the phases, and each Start method moves it to
		/// that phase's state.
		/// </summary>
		private StateMachine _stateMachine;

		private DiceRollMenuBurnState _diceRollMenuBurnState;

		private DiceRollMenuRollState _diceRollMenuRollState;

		private DiceRollMenuResolveState _diceRollMenuResolveState;

		private DiceRollMenuDoneState _diceRollMenuDoneState;

		private CombatMenuStartState _combatMenuStartState;
        
		private CombatMenuVisualizeState _combatMenuVisualizeState;

	}
}
