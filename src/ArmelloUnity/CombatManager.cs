/*
 * Drives the client-side presentation of a battle between two creatures, step by step with the
 * engine's combat phases. Each phase message registered in InitSingletonInstance arrives with a
 * SimpleTransaction. In interactive combat the handler usually passes that transaction to
 * CombatMenu, which finishes it when the UI step ends. In other combat types the handler either
 * completes the transaction at once or starts a coroutine that accepts it, does the work and then
 * completes it. BuildDiceRollConfigs fills both dice configs in a fixed order, and DoApplyCombat
 * plays out the result. Coroutines chain by polling transactions' Completed flags once per frame,
 * and preset dice results are stored between PresetRollResultSymbols and the next StartCombat.
 */
using RaldeRa.Common;
using RaldeRa.UnityCommon;

using RaldeRa.ArmelloEngine;
using static RaldeRa.ArmelloEngine.NetworkGameEvents;

using System.Collections;
using System.Collections.Generic;
using RaldeRa.Serialization;
using UnityEngine;
using Card = RaldeRa.ArmelloEngine.Card;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// Keeps only the peek-button objects and the preset dice results between messages; attacker,
	/// defender, combat type and authority are read fresh from Game.Instance.Combat in every
	/// handler.
	/// </summary>
	public class CombatManager : MonoBehaviourSingleton<CombatManager>
	{
		/// <summary>
		/// Messages this class sends so other systems can hook into combat steps. For those
		/// carrying a SimpleTransaction, a listener that accepts the transaction makes the sequence
		/// wait until it completes; otherwise the sender accepts and completes it itself, or skips
		/// the wait.
		/// </summary>
		public static class Message
		{
			public class PreBattleAnimationsComplete : IMessage<PreBattleAnimationsComplete, SimpleTransaction> {}
			public class InteractiveCombatStart : IMessage<InteractiveCombatStart> {}
			public class ActivateCombatPeeking : IMessage<ActivateCombatPeeking> {}
			public class StatDiceComplete : IMessage<StatDiceComplete, Creature, SimpleTransaction> {}
			public class ApplyBattleResultComplete : IMessage<ApplyBattleResultComplete, SimpleTransaction> {}
		}

		#region Properties

		/// <summary>
		/// Instantiated near the defender when an interactive fight is watched by a player who is
		/// neither in it nor the king; its child UIButton calls PeekIntoCombat.
		/// </summary>
		public GameObject PeekCombatPrefab;

		/// <summary>
		/// Subscriptions made in InitSingletonInstance and dropped in DestroySingletonInstance.
		/// </summary>
		private MessageRegister _messageRegister;
		private GameObject _peekCombatGameObject;
		/// <summary>
		/// Created once at init, so every peek button spawned later gets the same delegate added to
		/// its onClick.
		/// </summary>
		private EventDelegate _onClickPeekCombatDelegate;
		/// <summary>
		/// Icon on the current peek object; null whenever no peek object exists, which is why
		/// OnSelectedTilePosChanged checks it first.
		/// </summary>
		private UIControllerIcon _peekCombatControllerIcon;

		/// <summary>
		/// Debug dice results; null means the roll is not preset. StartCombat copies them into the
		/// roll resolvers, and AbortCombat and CompleteBattleResolution reset them to null, so a
		/// preset affects only the next combat.
		/// </summary>
		private List<DiceSymbol> _attackerPresetRollResultSymbols;
		private List<DiceSymbol> _defenderPresetRollResultSymbols;

		/// <summary>
		/// Seconds DoApplyCombat waits, in interactive combat only, before it writes results and
		/// applies damage.
		/// </summary>
		public float PostCombatScreenApplyDelay = 1f;
		/// <summary>
		/// Minimum seconds BuildRotDice pauses after rot dice are accepted, in interactive combat
		/// only.
		/// </summary>
		public float RotDiceAddMinDelay = 1.5f;
		#endregion

		#region Methods
		/// <summary>
		/// Binds every combat phase message to its handler. The peek delegate is created before any
		/// peek button can be spawned by StartBattlePrep.
		/// </summary>
		public override void InitSingletonInstance()
		{
			_onClickPeekCombatDelegate = new EventDelegate(PeekIntoCombat);
			_messageRegister = new MessageRegister();
			_messageRegister.Add<Combat.Message.Start, CombatType>(StartCombat);
			_messageRegister.Add<Combat.Message.Abort>(AbortCombat);
			_messageRegister.Add<Combat.Message.StartBattlePrep, SimpleTransaction>(StartBattlePrep);
			_messageRegister.Add<Combat.Message.CompleteBattlePrep, SimpleTransaction>(CompleteBattlePrep);
			_messageRegister.Add<Combat.Message.StartCombatVisualization, SimpleTransaction>(StartCombatVisualization);
			_messageRegister.Add<Combat.Message.CompleteCombatVisualization, SimpleTransaction>(CompleteCombatVisualization);
			_messageRegister.Add<Combat.Message.StartBattleCardBurning, SimpleTransaction>(StartBattleCardBurning);
			_messageRegister.Add<Combat.Message.CompleteBattleCardBurning, SimpleTransaction>(CompleteBattleCardBurning);
			_messageRegister.Add<Combat.Message.StartBattleDiceRolling, SimpleTransaction>(StartBattleDiceRolling);
			_messageRegister.Add<Combat.Message.CompleteBattleDiceRolling, SimpleTransaction>(CompleteBattleDiceRolling);
			_messageRegister.Add<Combat.Message.StartBattleResolution, SimpleTransaction>(StartBattleResolution);
			_messageRegister.Add<Combat.Message.CompleteBattleResolution, SimpleTransaction>(CompleteBattleResolution);
			_messageRegister.Add<Combat.Message.Result, CombatResult, SimpleTransaction>(ApplyCombat);
			_messageRegister.Add<Creature.Message.CompleteCardBurning, Creature, CardBurnContext>(CreatureCompleteCardBurning);
			_messageRegister.Add<Creature.Message.RollDiceEarly, Creature>(CreatureRollDiceEarly);
			_messageRegister.Add<Creature.Message.RerollDice, Creature>(CreatureRerollDice);
			_messageRegister.Add<PlayerInput.Message.SelectedTilePosChanged, Pos>(OnSelectedTilePosChanged);
		}

		/// <summary>
		/// Clearing the register stops a destroyed singleton from receiving combat messages.
		/// </summary>
		public override void DestroySingletonInstance()
		{
			_messageRegister.Clear();
		}

		/// <summary>
		/// Runs on Combat.Message.Start, before any dice config is built, so presets written here
		/// are in the resolvers by the time rolling starts. Only interactive combat opens the
		/// combat menu and announces InteractiveCombatStart; other types get their per-phase
		/// handling in the handlers below.
		/// </summary>
		public void StartCombat(CombatType combatType)
		{
			// if we are debugging combat and have a preset roll, preset the roll results for attacker and defender
			if (_attackerPresetRollResultSymbols != null) {
				Game.Instance.Combat.GetAttacker().CurrentDiceRollConfig.RollResolver.PresetRollResults = _attackerPresetRollResultSymbols;
			}
			if (_defenderPresetRollResultSymbols != null) {
				Game.Instance.Combat.GetDefender().CurrentDiceRollConfig.RollResolver.PresetRollResults = _defenderPresetRollResultSymbols;
			}

			if (combatType == CombatType.Interactive) {
				CombatMenu.Instance.SetCombatMenuActive();
				IMessage<Message.InteractiveCombatStart>.Send(LogTag.Combat);
			}
		}

		/// <summary>
		/// Shows the peek icon only while the selected tile is the defender's tile in an ongoing
		/// combat. Example: selecting the defender's tile enables the icon, moving the selection
		/// anywhere else disables it, and after combat ends any selection disables it.
		/// </summary>
		private void OnSelectedTilePosChanged(Pos pos)
		{
			if (_peekCombatControllerIcon != null) {
				Combat c = Game.Instance.Combat;
				if (c.InCombat) {
					Creature defender = c.GetDefender();
					Pos defenderPos = defender.MapPos;
					_peekCombatControllerIcon.enabled = defenderPos == pos;
				} else {
					_peekCombatControllerIcon.enabled = false;
				}
			}
		}

		/// <summary>
		/// Ignored unless the play game state has focus, so a click while another state is in front
		/// does nothing.
		/// </summary>
		private void PeekIntoCombat()
		{
			if (GameController.Instance.PlayGameState.InFocus) {
				IMessage<Message.ActivateCombatPeeking>.Send(LogTag.UI);
				Log.Trace(LogTag.GameplayVisualization, "CombatManager.PeekIntoCombat triggered - encounter render: {0} world render: {1}", CameraManager.Instance.EncounterRenderingEnabled, CameraManager.Instance.WorldRenderingEnabled);
			}
		}

		/// <summary>
		/// Unwinds everything this class may have started. It removes the peek button, aborts the
		/// menu, drops presets, and stops every coroutine on this component, so a running
		/// BuildDiceRollConfigs, QuickRollDice or DoApplyCombat halts wherever it was waiting.
		/// </summary>
		private void AbortCombat()
		{
			if(Game.Instance.Combat.CombatType == CombatType.Interactive)
			{
				if(_peekCombatGameObject != null)
				{
					Destroy(_peekCombatGameObject);
					_peekCombatGameObject = null;
					_peekCombatControllerIcon = null;
				}

				CombatMenu.Instance.AbortCombatMenu();
			}

			_attackerPresetRollResultSymbols = null;
			_defenderPresetRollResultSymbols = null;

			StopAllCoroutines();

			// This retreat transaction has no callback and nothing here waits on it; the attacker
			// simply plays its retreat.
			SimpleTransaction completeRetreatTransaction = SimpleTransaction.Create();
			var attackerCreatureController = CreatureControllerManager.Instance.FindController(Game.Instance.Combat.GetAttacker());
			if(attackerCreatureController != null)
			{
				attackerCreatureController.AnimationController.Retreat(completeRetreatTransaction);
			}

			// Every combatant that has a controller leaves its combat pose; combatants without one
			// are skipped.
			foreach(var combatant in Game.Instance.Combat.Combatants())
			{
				var combatantCreatureController = CreatureControllerManager.Instance.FindController(combatant);
				if(combatantCreatureController != null)
				{
					combatantCreatureController.AnimationController.DeactivateCombatAnim();
				}
			}
		}

		/// <summary>
		/// Looks at each CopyItem status the copier holds and picks one of the target's copyable
		/// equipped items with the gameplay random source. The first non-null pick is sent as an
		/// authority event and the method returns, so at most one item is copied per call even when
		/// the copier holds several CopyItem statuses. A null pick moves on to the next CopyItem
		/// status.
		/// </summary>
		private void CopyRandomOpponentItem(Creature copier, Creature target)
		{
			foreach(StatusEffect status in copier.StatusEffectList.StatusEffects)
			{
				if(status.Type == StatusEffectType.CopyItem)
				{
					List<Card> candidates = new List<Card>();
					foreach(Card card in target.EquippedItems)
					{
						if(card.IsValidToCopy)
						{
							candidates.Add(card);
						}
					}
					
					Card choice = candidates.Random(Game.Instance.GameplayRandom);
					if(choice != null)
					{
						CopyItemDuringBattlePrep.SendAsAuthority(copier.TurnTakerId, choice.InstanceId);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Only the combat authority copies items, and each side copies from the other. In
		/// interactive combat the phase transaction stays open through a chain of steps: intro
		/// animations, then PreBattleAnimationsComplete, then the combat menu starts, and the phase
		/// completes when the menu completes. Other combat types complete the phase here and play
		/// the intro animations in CompleteBattlePrep instead.
		/// </summary>
		private void StartBattlePrep(SimpleTransaction startBattlePrepTransaction)
		{
			if(Game.Instance.Combat.IsCombatAuthority)
			{
				Creature primaryCombatant = Game.Instance.Combat.GetPrimaryCombatant();
				Creature secondaryCombatant = Game.Instance.Combat.GetSecondaryCombatant();

				CopyRandomOpponentItem(primaryCombatant, secondaryCombatant);
				CopyRandomOpponentItem(secondaryCombatant, primaryCombatant);
			}

			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				startBattlePrepTransaction.Accept();

				// Completing the menu's transaction completes the phase transaction passed in.
				SimpleTransaction combatMenuCompleteTransaction = SimpleTransaction.Create(startBattlePrepTransaction.Complete);

				SimpleTransaction combatMenuStartTransaction = SimpleTransaction.Create(() => {
					// The second argument is true when the local player or the king is one of the
					// fighters.
					CombatMenu.Instance.StartCombatMenu(combatMenuCompleteTransaction, Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat);
					// Only watchers get a peek button. It is placed only when both fighters have
					// controllers.
					if(!(Game.Instance.Combat.LocalPlayerInCombat || Game.Instance.Combat.KingInCombat)) {
						var attackerCreatureController = CreatureControllerManager.Instance.FindController(Game.Instance.Combat.GetAttacker());
						var defenderCreatureController = CreatureControllerManager.Instance.FindController(Game.Instance.Combat.GetDefender());
						if(attackerCreatureController != null && defenderCreatureController != null) {
							Vector3 attackerWorldPos = attackerCreatureController.WorldPos;
							Vector3 defenderWorldPos = defenderCreatureController.WorldPos;
							Vector3 attackerDirFromDefender = attackerWorldPos - defenderWorldPos;
							// Sits one eighth of the way from defender to attacker. Example:
							// defender at (0,0,0) and attacker at (8,0,0) give (1,0,0).
							Vector3 alignedWorldPos = defenderWorldPos + attackerDirFromDefender*0.125f;
							_peekCombatGameObject = GameObject.Instantiate(PeekCombatPrefab);
							// The offset is added to the position the prefab was instantiated
							// with, which keeps the prefab's own offset.
							_peekCombatGameObject.transform.position += alignedWorldPos;
							_peekCombatControllerIcon = _peekCombatGameObject.GetComponentInChildren<UIControllerIcon>();
							// Copies the prefab's local scale onto the instance.
							_peekCombatGameObject.transform.localScale = PeekCombatPrefab.transform.localScale;
							var button = _peekCombatGameObject.GetComponentInChildren<UIButton>();
							button.onClick.Add(_onClickPeekCombatDelegate);
						}
					}
				});

				// Passed to InitiateCombatAnims, which completes it after every combatant's intro
				// animation is done.
				SimpleTransaction preBattleAnimationCompleteTransaction = SimpleTransaction.Create(() =>
				{
					IMessage<Message.PreBattleAnimationsComplete, SimpleTransaction>.Send(combatMenuStartTransaction);
					// When no listener accepted the transaction, the menu starts at once;
					// otherwise it starts when that listener completes it.
					if(!combatMenuStartTransaction.Accepted) {
						combatMenuStartTransaction.AcceptAndComplete();
					}
				});

				StartCoroutine(InitiateCombatAnims(preBattleAnimationCompleteTransaction));
			} else {
				startBattlePrepTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// In interactive combat the menu holds this transaction and completes it itself. Otherwise
		/// the intro animations play here, and the phase completes after them and after any
		/// listener that accepted PreBattleAnimationsComplete.
		/// </summary>
		private void CompleteBattlePrep(SimpleTransaction completeBattlePrepTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.SetBattlePrepCompleteTransaction(completeBattlePrepTransaction);
			} else {
				completeBattlePrepTransaction.Accept();

				SimpleTransaction preBattleAnimationsCompleteTransaction = SimpleTransaction.Create(completeBattlePrepTransaction.Complete);

				SimpleTransaction preBattleAnimationCompleteTransaction = SimpleTransaction.Create(() =>
				{
					IMessage<Message.PreBattleAnimationsComplete, SimpleTransaction>.Send(preBattleAnimationsCompleteTransaction);
					if(!preBattleAnimationsCompleteTransaction.Accepted) {
						preBattleAnimationsCompleteTransaction.AcceptAndComplete();
					}
				});

				StartCoroutine(InitiateCombatAnims(preBattleAnimationCompleteTransaction));
			}
		}

		/// <summary>
		/// In interactive combat the menu receives both the phase transaction and a helper whose
		/// callback starts BuildDiceRollConfigs without a transaction, so the menu controls when
		/// the phase ends. In other types BuildDiceRollConfigs accepts and completes the phase
		/// transaction itself.
		/// </summary>
		private void StartCombatVisualization(SimpleTransaction startCombatVisualizationTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				SimpleTransaction transaction = SimpleTransaction.Create(() => StartCoroutine(BuildDiceRollConfigs()));
				CombatMenu.Instance.StartCombatVisualization(transaction, startCombatVisualizationTransaction);
			} else {
				StartCoroutine(BuildDiceRollConfigs(startCombatVisualizationTransaction));
			}
		}

		/// <summary>
		/// Interactive combat hands the closing transaction to the menu; other types finish the
		/// phase at once.
		/// </summary>
		private void CompleteCombatVisualization(SimpleTransaction completeCombatVisualizationTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.SetCombatVisualizationCompleteTransaction(completeCombatVisualizationTransaction);
			} else {
				completeCombatVisualizationTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// In interactive combat, a prologue battle with card burning disabled skips burning: it
		/// enables dice rolling and finishes the phase at once. Every other interactive battle lets
		/// the menu run card burning and complete the phase.
		/// </summary>
		private void StartBattleCardBurning(SimpleTransaction startBattleCardBurningTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				var isPrologueBattle = Game.Instance.IsPrologue && !Game.Instance.CombatCardBurningEnabled;
				if (isPrologueBattle) {
					CombatMenu.Instance.EnableDiceRollsWithoutCardBurning();
					startBattleCardBurningTransaction.AcceptAndComplete();
				} else {
					CombatMenu.Instance.StartCardBurning(startBattleCardBurningTransaction);
				}
			} else {
				startBattleCardBurningTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// The menu completes card burning in interactive combat; other types finish it
		/// immediately.
		/// </summary>
		private void CompleteBattleCardBurning(SimpleTransaction completeBattleCardBurningTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.SetBattleCardBurningCompleteTransaction(completeBattleCardBurningTransaction);
			} else {
				completeBattleCardBurningTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// In non-interactive combat only the combat authority rolls; every other client completes
		/// the phase without rolling.
		/// </summary>
		private void StartBattleDiceRolling(SimpleTransaction startBattleDiceRollingTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.StartBattleDiceRolling(startBattleDiceRollingTransaction);
			} else {
				if (Game.Instance.Combat.IsCombatAuthority) {
					StartCoroutine(QuickRollDice(startBattleDiceRollingTransaction));
				} else {
					startBattleDiceRollingTransaction.AcceptAndComplete();
				}
			}
		}

		/// <summary>
		/// Rolls both sides at once, then waits frame by frame for the attacker's resolver to
		/// finish and then for the defender's. A side is rolled again whenever its config reports
		/// NeedsReroll. A side with a null config is skipped in both the roll and the wait.
		/// </summary>
		private IEnumerator QuickRollDice(SimpleTransaction rollDiceTransaction)
		{
			rollDiceTransaction.Accept();

			Creature attacker = Game.Instance.Combat.GetAttacker();
			Creature defender = Game.Instance.Combat.GetDefender();

			if (attacker.CurrentDiceRollConfig != null) {
				attacker.CurrentDiceRollConfig.QuickRollDice();
			}
			if (defender.CurrentDiceRollConfig != null) {
				defender.CurrentDiceRollConfig.QuickRollDice();
			}

			// Polled once per frame; a new quick roll is issued each frame that NeedsReroll is
			// set.
			while (attacker.CurrentDiceRollConfig != null && !attacker.CurrentDiceRollConfig.RollResolver.IsFinished) {
				if (attacker.CurrentDiceRollConfig.NeedsReroll) {
					attacker.CurrentDiceRollConfig.QuickRollDice();
				}
				yield return null;
			}
			while (defender.CurrentDiceRollConfig != null && !defender.CurrentDiceRollConfig.RollResolver.IsFinished) {
				if (defender.CurrentDiceRollConfig.NeedsReroll) {
					defender.CurrentDiceRollConfig.QuickRollDice();
				}
				yield return null;
			}

			rollDiceTransaction.Complete();
		}

		/// <summary>
		/// The menu completes dice rolling in interactive combat; other types finish it at once.
		/// </summary>
		private void CompleteBattleDiceRolling(SimpleTransaction completeBattleDiceRollingTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.SetBattleDiceRollingCompleteTransaction(completeBattleDiceRollingTransaction);
			} else {
				completeBattleDiceRollingTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// Interactive combat lets the menu start resolution and complete the phase; other types
		/// finish it immediately.
		/// </summary>
		private void StartBattleResolution(SimpleTransaction startBattleResolutionTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.StartBattleResolution(startBattleResolutionTransaction);
			} else {
				startBattleResolutionTransaction.AcceptAndComplete();
			}
		}

		/// <summary>
		/// In interactive combat the menu gets the closing transaction, the menu is ended and the
		/// peek button is destroyed. Presets are cleared for every combat type, so they never carry
		/// into the next battle.
		/// </summary>
		private void CompleteBattleResolution(SimpleTransaction completeBattleResolutionTransaction)
		{
			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.SetBattleResolutionCompleteTransaction(completeBattleResolutionTransaction);
				CombatMenu.Instance.EndCombatMenu();
				if (Game.Instance.Combat.CombatType == CombatType.Interactive && _peekCombatGameObject != null) {
					Destroy(_peekCombatGameObject);
					_peekCombatGameObject = null;
					_peekCombatControllerIcon = null;
				}
			} else {
				completeBattleResolutionTransaction.AcceptAndComplete();
			}

			_attackerPresetRollResultSymbols = null;
			_defenderPresetRollResultSymbols = null;
		}

		/// <summary>
		/// The transaction is null when the interactive menu starts this through its callback, and
		/// then the menu owns the phase. Each step below waits for the previous coroutine to
		/// finish, so dice and status visuals play in a fixed order on both configs.
		/// </summary>
		private IEnumerator BuildDiceRollConfigs(SimpleTransaction transaction = null)
		{
			if (transaction != null) {
				transaction.Accept();
			}

			Creature primaryCombatant = Game.Instance.Combat.GetPrimaryCombatant();
			Creature secondaryCombatant = Game.Instance.Combat.GetSecondaryCombatant();

			// Combat stats must be set for both fighters before the lists are built, because
			// BuildStatusEffectLists reads both fighters' CurrentCombatConfig.CombatStat.
			// BuildStatusEffectLists also appends to these returned lists.
			List<StatusEffect> combatStatStatusesLeft = primaryCombatant.SetCombatStat(secondaryCombatant); // combat stat status effects can result in a combat stat already set, as well as check for ambush and set that status
			List<StatusEffect> combatStatStatusesRight = secondaryCombatant.SetCombatStat(primaryCombatant); // combat stat status effects can result in a combat stat already set, as well as check for ambush and set that status

			List<StatusEffect> diceAddingStatusesLeft = new List<StatusEffect>();
			List<StatusEffect> diceReducingStatusesLeft = new List<StatusEffect>();
			List<StatusEffect> detrimentalStatusesEnemyPenaltyLeft = new List<StatusEffect>(); // negative effects on creature's own combat roll that are the result of enemy penalties
			List<StatusEffect> detrimentalStatusesNoEnemyPenaltyLeft = new List<StatusEffect>(); // negative effects on creature's own combat roll that are not the result of enemy penalties

			BuildStatusEffectLists(primaryCombatant.StatusEffectList.StatusEffects, primaryCombatant, secondaryCombatant, ref combatStatStatusesLeft, ref diceAddingStatusesLeft, ref diceReducingStatusesLeft, ref detrimentalStatusesEnemyPenaltyLeft, ref detrimentalStatusesNoEnemyPenaltyLeft);

			List<StatusEffect> diceAddingStatusesRight = new List<StatusEffect>();
			List<StatusEffect> diceReducingStatusesRight = new List<StatusEffect>();
			List<StatusEffect> detrimentalStatusesEnemyPenaltyRight = new List<StatusEffect>();
			List<StatusEffect> detrimentalStatusesNoEnemyPenaltyRight = new List<StatusEffect>();

			BuildStatusEffectLists(secondaryCombatant.StatusEffectList.StatusEffects, secondaryCombatant, primaryCombatant, ref combatStatStatusesRight, ref diceAddingStatusesRight, ref diceReducingStatusesRight, ref detrimentalStatusesEnemyPenaltyRight, ref detrimentalStatusesNoEnemyPenaltyRight);

			// Stat dice go in first, so every later status and ability is applied to a config that
			// already holds the base dice.
			yield return StartCoroutine(BuildStatDice(primaryCombatant, combatStatStatusesLeft, CombatantType.PrimaryCombatant));
			yield return StartCoroutine(BuildStatDice(secondaryCombatant, combatStatStatusesRight, CombatantType.SecondaryCombatant));
			// Rot is compared only after both sides have their stat dice.
			yield return StartCoroutine(BuildRotDice(primaryCombatant, secondaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} diceAddingStatusesLeft", primaryCombatant);
			// Each side's dice-adding statuses are applied before its dice-reducing ones.
			yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, diceAddingStatusesLeft, CombatantType.PrimaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} diceReducingStatusesLeft", primaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, diceReducingStatusesLeft, CombatantType.PrimaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} diceAddingStatusesRight", secondaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, diceAddingStatusesRight, CombatantType.SecondaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} diceReducingStatusesRight", secondaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, diceReducingStatusesRight, CombatantType.SecondaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} detrimentalStatusesNoEnemyPenaltyLeft", primaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, detrimentalStatusesNoEnemyPenaltyLeft, CombatantType.PrimaryCombatant));

			// Statuses the primary holds that penalise its enemy are applied to the secondary
			// fighter's config.
			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} detrimentalStatusesEnemyPenaltyLeft", secondaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, detrimentalStatusesEnemyPenaltyLeft, CombatantType.PrimaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} detrimentalStatusesNoEnemyPenaltyRight", secondaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(secondaryCombatant, detrimentalStatusesNoEnemyPenaltyRight, CombatantType.SecondaryCombatant));

			// In the same way, the secondary's enemy-penalty statuses are applied to the primary
			// fighter.
			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} detrimentalStatusesEnemyPenaltyRight", primaryCombatant);
			yield return StartCoroutine(ApplyStatusesToFighter(primaryCombatant, detrimentalStatusesEnemyPenaltyRight, CombatantType.SecondaryCombatant));

			// Special statuses come last, after every status effect has been applied.
			yield return StartCoroutine(ApplyAbilitiesToFighter(primaryCombatant, CombatantType.PrimaryCombatant));
			yield return StartCoroutine(ApplyAbilitiesToFighter(secondaryCombatant, CombatantType.SecondaryCombatant));

			Log.Trace(LogTag.Combat, "CombatManager.BuildDiceRollConfigs complete - primary combatant diceConfig: {0}", primaryCombatant.CurrentDiceRollConfig);
			Log.Trace(LogTag.Combat, "CombatManager.BuildDiceRollConfigs complete - rightFighter diceConfig: {0}", secondaryCombatant.CurrentDiceRollConfig);

			// Sent only after both configs are fully built.
			IMessage<RaldeRa.ArmelloEngine.DiceRollConfig.Message.SetupFinished>.Send();

			if (transaction != null) {
				transaction.Complete();
			}
		}

		/// <summary>
		/// Sorts one creature's active, combat-relevant statuses into buckets; the first branch
		/// that matches decides the bucket. Example: a CharacterStats status changing the
		/// creature's current combat stat by +2 goes to diceAdding, one changing it by -1 goes to
		/// detrimentalNoEnemyPenalty, and either goes to combatStat if its context includes World.
		/// A CharacterStats status that leaves the current combat stat unchanged lands in no list.
		/// </summary>
		private void BuildStatusEffectLists(List<StatusEffect> statuses, Creature creature, Creature opponent, ref List<StatusEffect> combatStatStatuses, ref List<StatusEffect> diceAddingStatuses, ref List<StatusEffect> diceReducingStatuses, ref List<StatusEffect> detrimentalStatusesEnemyPenalty, ref List<StatusEffect> detrimentalStatusesNoEnemyPenalty)
		{
			// Enemy stat changes are measured against the stat the opponent fights with, not this
			// creature's stat.
			CreatureStatsType opponentCombatStat = opponent.CurrentCombatConfig.CombatStat;

			foreach (StatusEffect se in statuses) {
				if (!se.IsRelevantInCombat || !se.IsActive()) {
					continue;
				}

				// Scarcasting counts only while the creature fights with Fight and the hero's
				// fight bonus is not zero.
				if (se.DoesGrantSpecialStatus(SpecialStatusType.Scarcasting)) {
					if (creature.CurrentCombatConfig.CombatStat == CreatureStatsType.Fight) {
						Hero hero = creature as Hero;
						if (hero.Scarcasting.CurrentFightBonus != 0) {
							combatStatStatuses.Add(se);
						}
					}
				} else if (se.Type == StatusEffectType.CharacterStats) {
					if (se.GetSelfStatChange(creature.CurrentCombatConfig.CombatStat) != 0) {
						if ((se.Context & StatusEffectContext.World) != 0) {
							combatStatStatuses.Add(se); // a status created in the world that is currently in the process of ending should still be applied
						} else if (se.GetSelfStatChange(creature.CurrentCombatConfig.CombatStat) > 0) {
							diceAddingStatuses.Add(se);
						} else {
							detrimentalStatusesNoEnemyPenalty.Add(se);
						}
					}
				} else if (se.GetEnemyStatChange(opponentCombatStat) != 0) {
					detrimentalStatusesEnemyPenalty.Add(se);
				} else if (se.DoesHaveDiceBuff()) {
					if (se.Type == StatusEffectType.EnemyPenalty) {
						detrimentalStatusesEnemyPenalty.Add(se);
					} else if (se.DiceBuff.ExtraDiceCount < 0) {
						diceReducingStatuses.Add(se);
					} else if (se.DiceBuff.ExtraDiceCount > 0) {
						diceAddingStatuses.Add(se);
					} else if (se.DiceBuff.NonExplodingDice.Count > 0) {
						detrimentalStatusesNoEnemyPenalty.Add(se);
					} else {
						diceAddingStatuses.Add(se);
					}
				} else if (se.DoesHaveBonusDiceBuff()) {
					if (se.BonusDiceBuff.ExtraDiceCount < 0) {
						diceReducingStatuses.Add(se);
					} else if (se.BonusDiceBuff.ExtraDiceCount > 0) {
						diceAddingStatuses.Add(se);
					} else if (se.BonusDiceBuff.NonExplodingDice.Count > 0) {
						detrimentalStatusesNoEnemyPenalty.Add(se);
					} else {
						diceAddingStatuses.Add(se);
					}
				} else if (se.Type == StatusEffectType.KilledCombatOpponentEffect) {
					detrimentalStatusesNoEnemyPenalty.Add(se);
				} else if (se.Type == StatusEffectType.CopyItem) {
					diceAddingStatuses.Add(se);
					// The copied item's own combat statuses are sorted into the same lists, so
					// they are applied alongside the creature's own statuses.
					BuildStatusEffectLists(creature.StatusEffectList.CopiedCombatStatusEffects, creature, opponent, ref combatStatStatuses, ref diceAddingStatuses, ref diceReducingStatuses, ref detrimentalStatusesEnemyPenalty, ref detrimentalStatusesNoEnemyPenalty);
				} else if (se.Type == StatusEffectType.ChangeCombatStat) {
					continue; //combat stat is already set in the fighter's combat config via the combat stat status effect
				} else if ((se.Context & StatusEffectContext.Combat) != 0) {
					// A status with Combat context that matched none of the cases above is treated
					// as dice-adding.
					diceAddingStatuses.Add(se); //general combat effects 
				}
			}
		}

		/// <summary>
		/// Highlights the fighting stat and adds as many dice as that stat's value, for example
		/// Wits 4 gives four Wits dice. The combat-stat statuses are applied next, then the method
		/// waits for the stat dice to finish adding. StatDiceComplete then lets a listener hold the
		/// sequence before the next fighter.
		/// </summary>
		private IEnumerator BuildStatDice(Creature fighter, List<StatusEffect> combatStatStatuses, CombatantType combatant)
		{
			IMessage<Combat.Message.HighlightStat, Creature, CreatureStatsType>.Send(fighter, fighter.CurrentCombatConfig.CombatStat, LogTag.UI);

			SimpleTransaction statDiceTransaction = SimpleTransaction.Create();

			Log.Trace(LogTag.Combat, "CombatManager.BuildStatDice for {0}", fighter);
			switch (fighter.CurrentCombatConfig.CombatStat) {
				case CreatureStatsType.Fight: {
					fighter.CurrentDiceRollConfig.AddDice(DiceSource.Fight, combatant, fighter.CreatureStats.Fight, statDiceTransaction);
					break;
				}
				case CreatureStatsType.Wits: {
					fighter.CurrentDiceRollConfig.AddDice(DiceSource.Wits, combatant, fighter.CreatureStats.Wits, statDiceTransaction);
					break;
				}
				case CreatureStatsType.Spirit: {
					fighter.CurrentDiceRollConfig.AddDice(DiceSource.Spirit, combatant, fighter.CreatureStats.Spirit, statDiceTransaction);
					break;
				}
			}

			Log.Trace(LogTag.Combat, "CombatManager.ApplyStatusesToFighter: {0} combatStatStatuses", fighter);
			// These statuses start applying without waiting for the stat dice transaction, which
			// is only awaited below.
			yield return StartCoroutine(ApplyStatusesToFighter(fighter, combatStatStatuses, combatant));

			while (!statDiceTransaction.Completed) {
				yield return null;
			}

			SimpleTransaction statDiceInterruptTransaction = SimpleTransaction.Create();
			IMessage<Message.StatDiceComplete, Creature, SimpleTransaction>.Send(fighter, statDiceInterruptTransaction);
			// When no listener accepted, the interrupt completes at once and the wait below ends
			// on its first check.
			if(!statDiceInterruptTransaction.Accepted) {
				statDiceInterruptTransaction.AcceptAndComplete();
			}

			while (!statDiceInterruptTransaction.Completed) {
				yield return null;
			}
		}

		/// <summary>
		/// Adds rot dice only when both fighters have rot above zero. The side with more rot gets
		/// as many dice as the other side's rot. Example: primary 3 and secondary 2 give the
		/// primary two Rot dice. When both sides have equal rot, no dice are added, but the start
		/// and end visualisations still run.
		/// </summary>
		private IEnumerator BuildRotDice(Creature primaryCombatant, Creature secondaryCombatant)
		{
			var primaryCombatantRot = primaryCombatant.CreatureStats.Rot;
			var secondaryCombatantRot = secondaryCombatant.CreatureStats.Rot;

			if (primaryCombatantRot > 0 && secondaryCombatantRot > 0) {
				Log.Trace(LogTag.Combat, "CombatManager.BuildRotDice, {0}.Rot == {1}, {2}.Rot == {3}", primaryCombatant, primaryCombatantRot, secondaryCombatant, secondaryCombatantRot);
				SimpleTransaction rotVisualizationTransaction = SimpleTransaction.Create();
				IMessage<RaldeRa.ArmelloEngine.DiceRollConfig.Message.VisualizeRot, int, int, SimpleTransaction>.Send(primaryCombatantRot, secondaryCombatantRot, rotVisualizationTransaction);
				if (!rotVisualizationTransaction.Accepted) {
					rotVisualizationTransaction.AcceptAndComplete();
				}
				while (!rotVisualizationTransaction.Completed) {
					yield return null;
				}

				SimpleTransaction rotDiceTransaction = SimpleTransaction.Create();
				if (primaryCombatantRot > secondaryCombatantRot) {
					primaryCombatant.CurrentDiceRollConfig.AddDice(DiceSource.Rot, CombatantType.PrimaryCombatant, secondaryCombatantRot, rotDiceTransaction);
				} else if (secondaryCombatantRot > primaryCombatantRot) {
					secondaryCombatant.CurrentDiceRollConfig.AddDice(DiceSource.Rot, CombatantType.SecondaryCombatant, primaryCombatantRot, rotDiceTransaction);
				}

				// Accepted means AddDice took the transaction. Interactive combat then holds for
				// the minimum delay. Otherwise nothing took it and it is completed here, so the
				// wait below ends.
				if (rotDiceTransaction.Accepted) {
					if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
						yield return new WaitForSeconds(RotDiceAddMinDelay);
					}
				} else {
					rotDiceTransaction.AcceptAndComplete();
				}

				while (!rotDiceTransaction.Completed) {
					yield return null;
				}

				SimpleTransaction completeRotVisualizationTransaction = SimpleTransaction.Create();
				IMessage<RaldeRa.ArmelloEngine.DiceRollConfig.Message.CompleteRotVisualization, int, int, SimpleTransaction>.Send(primaryCombatantRot, secondaryCombatantRot, completeRotVisualizationTransaction);
				if (!completeRotVisualizationTransaction.Accepted) {
					completeRotVisualizationTransaction.AcceptAndComplete();
				}
				while (!completeRotVisualizationTransaction.Completed) {
					yield return null;
				}
			}
		}

		/// <summary>
		/// Applies statuses one at a time, waiting for each to finish before starting the next, so
		/// the visuals play in list order. An empty list finishes at once.
		/// </summary>
		private IEnumerator ApplyStatusesToFighter(Creature fighter, List<StatusEffect> statusList, CombatantType sourceCombatant)
		{
			foreach (StatusEffect status in statusList) {
				SimpleTransaction statusTransaction = SimpleTransaction.Create();

				status.BeginApplyToDiceConfig(fighter.CurrentDiceRollConfig, fighter.CurrentCombatConfig.CombatStat, sourceCombatant, statusTransaction);
				while (!statusTransaction.Completed) {
					yield return null;
				}
			}
		}

		/// <summary>
		/// Skips null, non-combat and inactive special statuses, and applies the rest one by one,
		/// waiting for each.
		/// </summary>
		private IEnumerator ApplyAbilitiesToFighter(Creature fighter, CombatantType sourceCombatant)
		{
			Log.Trace(LogTag.Combat, "CombatManager.ApplyAbilitiesToFighter: {0}", fighter);

			foreach (SpecialStatus specialStatus in fighter.SpecialStatuses) {
				if (specialStatus != null && specialStatus.IsRelevantInCombat && specialStatus.IsActive) {
					SimpleTransaction specialStatusTransaction = SimpleTransaction.Create();
					specialStatus.BeginApplyToDiceConfig(fighter.CurrentCombatConfig, sourceCombatant, specialStatusTransaction);

					while (!specialStatusTransaction.Completed) {
						yield return null;
					}
				}
			}
		}

		/// <summary>
		/// Runs the result as a coroutine, because applying it waits on animations across many
		/// frames.
		/// </summary>
		private void ApplyCombat(CombatResult combatResult, SimpleTransaction resultTransaction)
		{
			StartCoroutine(DoApplyCombat(combatResult, resultTransaction));
		}

		/// <summary>
		/// Forwarded to the menu only during an ongoing interactive combat.
		/// </summary>
		private void CreatureRollDiceEarly(Creature creature)
		{
			if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.CreatureRollDiceEarly(creature);
			}
		}

		private void CreatureRerollDice(Creature creature)
		{
			if (Game.Instance.Combat.InCombat && Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.CreatureRerollDice(creature);
			}
		}

		/// <summary>
		/// Only card burning done in battle context during interactive combat is reported to the
		/// menu.
		/// </summary>
		private void CreatureCompleteCardBurning(Creature creature, CardBurnContext cardBurnContext)
		{
			if (cardBurnContext == CardBurnContext.Battle && Game.Instance.Combat.CombatType == CombatType.Interactive) {
				CombatMenu.Instance.CompleteCardBurning(creature);
			}
		}

		/// <summary>
		/// Order of work: an optional delay, then storing results, damage, the possible pickpocket,
		/// death effects, deaths, the movement that fits the result, and ApplyBattleResultComplete.
		/// The result transaction is completed only at the very end, so the engine waits for all of
		/// it.
		/// </summary>
		private IEnumerator DoApplyCombat(CombatResult combatResult, SimpleTransaction resultTransaction)
		{
			resultTransaction.Accept();

			Creature attacker = combatResult.Attacker;
			CreatureStats attackerStats = attacker.CreatureStats;

			Creature defender = combatResult.Defender;
			CreatureStats defenderStats = defender.CreatureStats;
			
			Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat attackerStats: {0} defenderStats: {1}", attackerStats, defenderStats);

			if (Game.Instance.Combat.CombatType == CombatType.Interactive) {
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat delay because this combat is interactive");

				yield return new WaitForSeconds(PostCombatScreenApplyDelay);
			}

			// persist the combat results on the creature for post combat visualization
			combatResult.Attacker.LastCombatResult = combatResult.AttackingPlayerResult;
			// Both fighters keep their own result, so later post-combat code can read it from the
			// creature.
			combatResult.Defender.LastCombatResult = combatResult.DefendingPlayerResult;

			if (combatResult.DefendingPlayerResult == CombatResult.Result.Defeat) {
				// apply to the losing creature first in case the attacker dies and the defender has self destruction or on death abilities
				yield return StartCoroutine(ProcessDamage(defenderStats, attackerStats, combatResult.DamageToAttacker));
				yield return StartCoroutine(ProcessDamage(attackerStats, defenderStats, combatResult.DamageToDefender));
			} else {
				// If the defender did not lose, the attacker's strike is applied first and the
				// defender's reply second.
				yield return StartCoroutine(ProcessDamage(attackerStats, defenderStats, combatResult.DamageToDefender));
				yield return StartCoroutine(ProcessDamage(defenderStats, attackerStats, combatResult.DamageToAttacker));
			}

			// Plays the pickpocket animation only when a hero evaded a hero attacker, the defender
			// holds the hero power checked below, and the attacking player holds at least one
			// card.
			if (combatResult.DefenderEvaded && combatResult.Attacker is Hero && combatResult.Defender is Hero) {
				Hero defendingHero = combatResult.Defender as Hero;
				Player attackingPlayer = combatResult.Attacker.GetTurnTaker() as Player;
				if (defendingHero.HeroPower != null && defendingHero.HeroPower.AssetId == new GameDatabaseAssetId("POW09") && attackingPlayer.Cards.Count > 0) {
					SimpleTransaction pickPocketTransaction = SimpleTransaction.Create();
					CreatureController creatureController = CreatureControllerManager.Instance.FindController(defendingHero);
					creatureController.AnimationController.TriggerPickpocketAnimation(pickPocketTransaction);

					// The animation controller is expected to accept the transaction during the
					// call, before the wait begins.
					Log.Assert(pickPocketTransaction.Accepted);
					while (!pickPocketTransaction.Completed) {
						yield return null;
					}
				}
			}

			// When neither side took damage, no hit was dealt, so both fighters leave their combat
			// poses here.
			if (combatResult.DamageToAttacker == 0 && combatResult.DamageToDefender == 0) {
				foreach (Creature combatant in Game.Instance.Combat.Combatants()) {
					CreatureController creatureController = CreatureControllerManager.Instance.FindController(combatant);
					creatureController.AnimationController.DeactivateCombatAnim();
				}
			}

			// Killer death effects run for every dead combatant before any self death effects run.
			foreach (Creature combatant in Game.Instance.Combat.Combatants()) {
				if (combatant.CreatureStats.IsDead) {
					combatant.ProcessKillerDeathEffects();
				}
			}

			foreach (Creature combatant in Game.Instance.Combat.Combatants()) {
				if (combatant.CreatureStats.IsDead) {
					combatant.ProcessSelfDeathEffects();
				}
			}

			// Both deaths start before either is waited on, so they play at the same time. Each
			// flag is cleared by its BeginDeath callback, and the loop below waits until both are
			// clear.
			bool waitForAttackerDeath = false;
			if (attackerStats.IsDead) {
				waitForAttackerDeath = true;

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat starting to wait for attacker death to complete");

				attackerStats.Creature.BeginDeath(false, () => {
					waitForAttackerDeath = false;
				});
			}

			bool waitForDefenderDeath = false;
			if (defenderStats.IsDead) {
				waitForDefenderDeath = true;

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat starting to wait for defender death to complete");

				defenderStats.Creature.BeginDeath(false, () => {
					waitForDefenderDeath = false;
				});
			}

			while (waitForAttackerDeath || waitForDefenderDeath) {
				yield return null;
			}

			Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat completed attacker/defender death anims, continue");

			// BothDead, and an attacker Defeat, need no further movement. Lose and Undecided make
			// the attacker retreat. PushedBack needs nothing here. A defender Defeat makes the
			// attacker advance. Routed makes the attacker advance while the defender flees and
			// dies.
			if (combatResult.AttackingPlayerResult == CombatResult.Result.BothDead) {
				// no further anims required - so just continue
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.BothDead");
				Log.Trace(LogTag.Combat, "combat can just complete");
			} else if (combatResult.AttackingPlayerResult == CombatResult.Result.Defeat) {
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.Defeat");
				Log.Trace(LogTag.Combat, "combat can just complete");

				// When the attacker that lost is a KingsGuard, the defender is reported as the
				// creature that beat it.
				if (combatResult.Attacker is KingsGuard) {
					IMessage<Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Defender);
				}
			} else if (combatResult.AttackingPlayerResult == CombatResult.Result.Lose
			           || combatResult.AttackingPlayerResult == CombatResult.Result.Undecided
			           || (combatResult.AttackingPlayerResult == CombatResult.Result.Undecided && combatResult.Defender is King)) {

				SimpleTransaction retreatTransaction = SimpleTransaction.Create();
				var attackerCreatureController = CreatureControllerManager.Instance.FindController(attacker);
				attackerCreatureController.AnimationController.Retreat(retreatTransaction);

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.AttackingPlayerResult == CombatResult.Result.Lose || combatResult.AttackingPlayerResult == CombatResult.Result.Undecided");

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Waiting for retreat to complete");

				while (!retreatTransaction.Completed) {
					yield return null;
				}

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Retreat complete, continuing");
			} else if (combatResult.DefendingPlayerResult == CombatResult.Result.PushedBack) {
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.PushedBack");
			} else if (combatResult.DefendingPlayerResult == CombatResult.Result.Defeat) {
				SimpleTransaction advanceTransaction = SimpleTransaction.Create();
				var attackerCreatureController = CreatureControllerManager.Instance.FindController(attacker);
				attackerCreatureController.AnimationController.Advance(attacker.CurrentCombatConfig.OpponentPos, advanceTransaction);

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.Defeat");

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Waiting for advance to complete");

				if (combatResult.Defender is KingsGuard) {
					IMessage<Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Attacker);
				}

				while (!advanceTransaction.Completed) {
					yield return null;
				}

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat Advance complete, continuing");
			} else if (combatResult.DefendingPlayerResult == CombatResult.Result.Routed) {
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat combatResult.DefendingPlayerResult == CombatResult.Result.Routed");

				SimpleTransaction advanceTransaction = SimpleTransaction.Create();
				var attackerCreatureController = CreatureControllerManager.Instance.FindController(attacker);
				attackerCreatureController.AnimationController.Advance(attacker.CurrentCombatConfig.OpponentPos, advanceTransaction);

				SimpleTransaction retreatToEdgeTransaction = SimpleTransaction.Create();
				SimpleTransaction damageTransaction = SimpleTransaction.Create();
				// The attacker's advance and the defender's flight to the tile edge start
				// together. The loop below waits for both, but not for damageTransaction.
				defender.Routed(defender.CurrentCombatConfig.OpponentPos, retreatToEdgeTransaction, damageTransaction);

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat waiting for attacker advance to complete and defender to retreat to edge of tile");

				while (!advanceTransaction.Completed || !retreatToEdgeTransaction.Completed) {
					yield return null;
				}

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat attacker has advanced and defender has retreated to edge of tile, continue");

				CreatureStats characterStats = defender.CreatureStats;
				// The change is minus the full current health, so Health reaches zero. Example:
				// Health 4 gives a change of -4.
				characterStats.ChangeStatRelative(CreatureStatsType.Health, -characterStats.Health, CreatureHealthChangeSource.Routed, CreatureResourceChangeSource.None, attacker.CreatureStats, null);

				bool deathFinished = false;
				
				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat begin rout death");
				
				// BeginDeath is called with true here, unlike the false used for combat deaths
				// above.
				defender.BeginDeath(true, () => {
					deathFinished = true;
				});

				if (combatResult.Defender is KingsGuard) {
					IMessage<Combat.Message.KilledKingsGuard, Creature>.Send(combatResult.Attacker);
				}

				while (!deathFinished) {
					yield return null;
				}

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat rout death has finished, continue");
			}

			// Waits only if a listener accepted the transaction; an unaccepted one lets the result
			// complete at once.
			SimpleTransaction onCompleteTransaction = SimpleTransaction.Create();
			IMessage<Message.ApplyBattleResultComplete, SimpleTransaction>.Send(onCompleteTransaction, LogTag.GameplayVisualization);

			while (onCompleteTransaction.Accepted && !onCompleteTransaction.Completed) {
				yield return null;
			}

			Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat completing net transaction");

			resultTransaction.Complete();
		}

		/// <summary>
		/// Zero damage does nothing, with no message and no wait. Otherwise the Attack message
		/// carries the damage as a negative amount, and the health change happens in
		/// damageTransaction's callback. Example: damage 2 sends -2 and lowers the victim's Health
		/// by 2 once the handler completes that transaction. Both transactions must complete before
		/// this returns.
		/// </summary>
		private IEnumerator ProcessDamage(CreatureStats strikerStats, CreatureStats victimStats, int damage)
		{
			if (damage != 0) {
				SimpleTransaction stateTransaction = SimpleTransaction.Create();

				SimpleTransaction damageTransaction = SimpleTransaction.Create(() =>
				{
					victimStats.ChangeStatRelative(CreatureStatsType.Health, -damage, CreatureHealthChangeSource.Combat, CreatureResourceChangeSource.None, strikerStats, null);
				});

				IMessage<Combat.Message.Attack, Creature, Creature, int, SimpleTransaction, SimpleTransaction>.Send(strikerStats.Creature, victimStats.Creature, -damage, stateTransaction, damageTransaction, LogTag.Combat);

				Log.Trace(LogTag.Combat, "CombatManager.DoApplyCombat.ProcessDamage wait for {0} Damaging {1} transactions to complete", strikerStats.Creature, victimStats.Creature);

				while (!damageTransaction.Completed || !stateTransaction.Completed) {
					yield return null;
				}
			}
		}

		/// <summary>
		/// Starts every combatant's intro animation at once and then waits for each in turn, so the
		/// total wait matches the slowest animation. The transaction passed in is completed only
		/// after all of them finish.
		/// </summary>
		private IEnumerator InitiateCombatAnims(SimpleTransaction onCompleteTransaction = null)
		{
			if (onCompleteTransaction != null) {
				onCompleteTransaction.Accept();
			}

			List<SimpleTransaction> combatAnimTransactions = new List<SimpleTransaction>();
			foreach (Creature combatant in Game.Instance.Combat.Combatants()) {
				CreatureController creatureController = CreatureControllerManager.Instance.FindController(combatant);
				SimpleTransaction initialCombatAnimTransaction = SimpleTransaction.Create();
				combatAnimTransactions.Add(initialCombatAnimTransaction);
				creatureController.AnimationController.InitiateCombatAnim(combatant.CurrentCombatConfig.CombatRole, combatant.CurrentCombatConfig.Ambushed, combatant.CurrentCombatConfig.OpponentPos, initialCombatAnimTransaction);
			}
			foreach (var trans in combatAnimTransactions) {
				while (!trans.Completed) {
					yield return null;
				}
			}

			if (onCompleteTransaction != null) {
				onCompleteTransaction.Complete();
			}
		}

		/// <summary>
		/// Copies the arrays into new lists so later changes to the arrays do not affect the
		/// presets. The next StartCombat writes these lists into both roll resolvers.
		/// </summary>
		public void PresetRollResultSymbols(DiceSymbol[] attackerSymbols, DiceSymbol[] defenderSymbols)
		{
			_attackerPresetRollResultSymbols = new List<DiceSymbol>(attackerSymbols);
			_defenderPresetRollResultSymbols = new List<DiceSymbol>(defenderSymbols);
		}

		#endregion
	}
}
