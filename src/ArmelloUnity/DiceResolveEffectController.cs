/*
 * Plays out a resolved combat roll as two timed passes: first the left side's hit dice strike the
 * secondary combatant, then the right side's hit dice strike the primary one. Each pass sets a
 * remaining-body counter from the target's health and resolves pierce dice before the rest. For
 * each die it removes the die, spends one of the defender's block dice if any remain, lowers the
 * counter when body is lost, and plays animations with delays chosen from that counter. Callers
 * start it with Resolve and poll IsComplete, which turns true only after both passes, the closing
 * delay and the clearing of all dice.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RaldeRa.Common;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    public class DiceResolveEffectController : MonoBehaviour, IDiceResolveEffect
    {
        /// <summary>
        /// Delays are in seconds; NextSideDelay and PopDieDelay are zero unless set on the
        /// component.
        /// </summary>
        public float NextSideDelay;
        public float NextDieDelay = 0.3f;
        public float KillingBlowDelay = 0.6f;
        public float OverkillDelay = 0.15f;
        public float PopDieDelay;
        public float EndDelay = 1f;

        public Color BackgroundTint = new Color(0.5f, 0.5f, 0.5f, 1f);

        /// <summary>
        /// Body the target of the current pass has left. It is reset from that creature's health at
        /// the start of each pass, read by IsKillingBlow, IsOverkill and the overkill label, and
        /// goes negative once more body is lost than the target had.
        /// </summary>
        private int _fighterRemainingBody;

        [SerializeField] private BattlerAnimation leftBattlerAnimation;
        [SerializeField] private CombatHitTextPanel leftCombatHitTextPanel;
        [SerializeField] private BattlerAnimation rightBattlerAnimation;
        [SerializeField] private CombatHitTextPanel rightCombatHitTextPanel;

        public bool IsComplete { get; private set; }

        public void Resolve()
        {
            StartCoroutine(ResolveCoroutine());
        }

        /// <summary>
        /// Stops the sequence wherever it is, so Complete is never reached: IsComplete stays false
        /// and the dice are not cleared here.
        /// </summary>
        public void Abort()
        {
            StopAllCoroutines();
        }
        
#region Private

        private IEnumerator ResolveCoroutine()
        {
            // Reset first so that a poller does not see an earlier resolve as already finished.
            IsComplete = false;

            Side attackerSide = Side.Left;
            Side defenderSide = Side.Right;

            // The left side always attacks first, and each pass is yielded on, so the two passes
            // never overlap.
            yield return StartCoroutine(ResolveSideCoroutine(attackerSide, Game.Instance.Combat.GetSecondaryCombatant()));
 
            yield return StartCoroutine(ResolveSideCoroutine(defenderSide, Game.Instance.Combat.GetPrimaryCombatant()));

            // Fade out overkill labels
            BattlerAnimationForSide(Side.Left).FadeOutOverkillLabels();
            BattlerAnimationForSide(Side.Right).FadeOutOverkillLabels();

            yield return new WaitForSeconds(EndDelay);

            BattlerAnimationForSide(attackerSide).PlayAnimation(BattlerAnimId.Idle);
            BattlerAnimationForSide(defenderSide).PlayAnimation(BattlerAnimId.Idle);


            Complete();
        }

        /// <summary>
        /// Body loss is judged from the block grid before PlayAnimations pops a block for this die,
        /// so ResolveDie must call this first. Any resolution other than Pierce or Hit, and a Hit
        /// that still meets blocks, removes no body.
        /// </summary>
        private void RemoveAttackDie(PhysicalDie die, SymbolResolver.Resolution resolution, DiceGrid blockGrid)
        {
            // Pierce removes a block and a body from the defender, even if there is no block available to remove.
            bool removedBody = resolution == SymbolResolver.Resolution.Pierce ||
                               (resolution == SymbolResolver.Resolution.Hit && blockGrid.IsEmpty);

            // Remove the attacking die with its resolution.
            if (!blockGrid.IsEmpty) // Hit or Pierce
            {
                die.Remove(resolution);
            }
            else // Hit w/o Block
            {
                // With no blocks left, even a Pierce die is removed showing Hit.
                die.Remove(SymbolResolver.Resolution.Hit);
            }

            if (removedBody)
            {
                _fighterRemainingBody--;
            }
        }

        private void PlayAnimations(BattlerAnimation attacker, BattlerAnimation defender, CombatHitTextPanel defenderHitTextPanel, SymbolResolver.Resolution resolution, DiceGrid blockGrid)
        {
            // Positive only once the counter falls below zero; for example, health 2 and three
            // body losses leave -1, shown as overkill 1.
            int overkill = -_fighterRemainingBody;
            defender.SetOverkill(overkill);
            // Exactly zero left means this die landed the killing blow; ResolveSideCoroutine sets
            // the tint back to white at the end of the pass.
            if (IsKillingBlow)
            {
                MonoBehaviourSingleton<CombatMenu>.Instance.SetBackgroundTint(BackgroundTint);
            }

            attacker.PlayAttackTweens();
            attacker.PlayAnimation(BattlerAnimId.Attack);

            defender.PlayDefendTweens();            

            // Each die that meets a block spends exactly one of the defender's block dice, marked
            // pierced or blocked to match the attacker's resolution.
            if (!blockGrid.IsEmpty)
            {
                if (resolution == SymbolResolver.Resolution.Pierce)
                {
                    blockGrid.Pop().Remove(SymbolResolver.Resolution.Pierce);
                    defender.PlayAnimation(BattlerAnimId.Pierce);
                    defenderHitTextPanel.DisplayHitEffect(SymbolResolver.Resolution.Pierce);
                }
                else
                {
                    blockGrid.Pop().Remove(SymbolResolver.Resolution.Block);
                    defender.PlayAnimation(BattlerAnimId.Block);
                    defenderHitTextPanel.DisplayHitEffect(SymbolResolver.Resolution.Block);
                }
            }
            else
            {
                defender.PlayAnimation(BattlerAnimId.Hit);
                defenderHitTextPanel.DisplayHitEffect(SymbolResolver.Resolution.Hit);
            }
        }

        private IEnumerator DelayAfterAnim()
        {
            // A killing blow takes precedence over overkill; otherwise the regular per-die delay
            // applies.
            float delay = NextDieDelay;
            if (IsKillingBlow)
            {
                delay = KillingBlowDelay;
            }
            else if (IsOverkill)
            {
                delay = OverkillDelay;
            }
            yield return new WaitForSeconds(delay);
        }

        private IEnumerator ResolveDie(PhysicalDie die, SymbolResolver.Resolution resolution, DiceGrid hitGrid, DiceGrid blockGrid, BattlerAnimation attackerAnim, BattlerAnimation defenderAnim, CombatHitTextPanel defenderHitText)
        {
            RemoveAttackDie(die, resolution, blockGrid);

            yield return new WaitForSeconds(PopDieDelay);

            // The die leaves the hit grid only after PopDieDelay has passed since its Remove call.
            hitGrid.Remove(die);

            // Captured once, so the killing-blow tweens started for this die are the same ones
            // reset after the delay.
            bool isKillingBlow = IsKillingBlow;
            if (isKillingBlow)
            {
                attackerAnim.PlayAttackKillingBlowTweens(KillingBlowDelay);
                defenderAnim.PlayDefendKillingBlowTweens(KillingBlowDelay);
            }

            PlayAnimations(attackerAnim, defenderAnim, defenderHitText, resolution, blockGrid);
            
            yield return StartCoroutine(DelayAfterAnim());

            if (isKillingBlow)
            {
                attackerAnim.ResetKillingBlowTweens();
                defenderAnim.ResetKillingBlowTweens();
            }
        }

        private IEnumerator ResolveSideCoroutine(Side side, Creature fighterBeingHit)
        {
            GridSet attackerDiceGridSet = MonoBehaviourSingleton<DiceController>.Instance.SideGridSet(side);
            GridSet defenderDiceGridSet = MonoBehaviourSingleton<DiceController>.Instance.SideGridSet(side.Other());

            DiceGrid hitGrid = attackerDiceGridSet.Hit;     // the attacker's hit grid
            DiceGrid blockGrid = defenderDiceGridSet.Block; // the defender's block grid

            // Each pass starts from the full health of the creature being hit.
            _fighterRemainingBody = fighterBeingHit.CreatureStats.Health;

            int dieCount = hitGrid.Count;

            BattlerAnimation attackerBattleAnimation = BattlerAnimationForSide(side);
            BattlerAnimation defenderBattleAnimation = BattlerAnimationForSide(side.Other());

            CombatHitTextPanel defenderHitTextPanel = CombatHitTextPanelForSide(side.Other());

            // If the attacker has any dice activated, play their ready-to-attack animation, first.
            if (dieCount > 0)
            {
                attackerBattleAnimation.PlayAnimation(BattlerAnimId.Charge);
                attackerBattleAnimation.IdleToAttackTween.ResetToBeginning();
                attackerBattleAnimation.IdleToAttackTween.PlayForward();
                yield return new WaitForSeconds(attackerBattleAnimation.IdleToAttackTween.duration);
            }

            // Pierces first.
            int pierces = 0;
            // Scans from the highest index down to zero and resolves each pierce as it is found,
            // so pierce dice strike, and spend blocks, before any other die of the pass.
            for (int i = dieCount - 1; i >= 0; --i)
            {
                PhysicalDie die = hitGrid.Peek(i);
                SymbolResolver.Resolution resolution = die.ResolutionData.Resolution;
                if (resolution == SymbolResolver.Resolution.Pierce)
                {
                    ++pierces;
                    yield return StartCoroutine(ResolveDie(die, resolution, hitGrid, blockGrid, 
                        attackerBattleAnimation, 
                        defenderBattleAnimation, 
                        defenderHitTextPanel));
                }
            }

            // The count of dice left in the hit grid; for example, five dice with two pierces
            // leave the second loop indices 2 down to 0.
            dieCount -= pierces;

            // Then the remaining dice.
            for (int i = dieCount - 1; i >= 0; --i)
            {
                PhysicalDie die = hitGrid.Peek(i);
                SymbolResolver.Resolution resolution = die.ResolutionData.Resolution;
                yield return StartCoroutine(ResolveDie(die, resolution, hitGrid, blockGrid, 
                    attackerBattleAnimation, 
                    defenderBattleAnimation, 
                    defenderHitTextPanel));
            }

            yield return new WaitForSeconds(NextSideDelay);

            defenderBattleAnimation.PlayAnimation(BattlerAnimId.Idle);

            // If the attacker landed or intended to land a hit, they retreat to their idle stance.
            if (dieCount  > 0 || pierces > 0)
            {
                // Runs whenever the pass had any die at all, pierce or not.
                attackerBattleAnimation.PlayAnimation(BattlerAnimId.Retreat);
                attackerBattleAnimation.AttackToIdleTween.ResetToBeginning();
                attackerBattleAnimation.AttackToIdleTween.PlayForward();
                yield return new WaitForSeconds(attackerBattleAnimation.AttackToIdleTween.duration);
            }

            attackerBattleAnimation.PlayAnimation(BattlerAnimId.Idle);

            // Undoes any killing-blow tint before the next pass or the end.
            MonoBehaviourSingleton<CombatMenu>.Instance.SetBackgroundTint(Color.white);
        }

        private void Complete()
        {
            // Only after this do callers polling IsComplete see the effect as finished.
            MonoBehaviourSingleton<DiceController>.Instance.ClearDice();
            IsComplete = true;
        }      
        
        private BattlerAnimation BattlerAnimationForSide(Side side)
        {
            return side == Side.Left ? leftBattlerAnimation : rightBattlerAnimation;
        }

        private CombatHitTextPanel CombatHitTextPanelForSide(Side side)
        {
            return side == Side.Left ? leftCombatHitTextPanel : rightCombatHitTextPanel;
        }

        private bool IsKillingBlow
        {
            // For example, with health 3 and four body losses, the third loss makes this true and
            // the fourth makes IsOverkill true instead.
            get { return _fighterRemainingBody == 0; }
        }

        private bool IsOverkill
        {
            get { return _fighterRemainingBody < 0; }
        }
#endregion
    }
}
