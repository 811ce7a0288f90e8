using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// A combat by dice in the match scene, from the hero's step onto an enemy's tile to the result applied
// on the board, through the combat menu, a card burnt for a die, and the dice.
public class CombatJobTests : EngineTest
{
    // The local player's part, as its clicks reach the game: the King's declaration card, the first rumour,
    // the Item deck until the hand is full (a card shown focused is clicked back); in a combat, its dice are
    // thrown as soon as they can be (a click on them), once the burning step (when given) is done.
    bool PlayUntil(Func<bool> until, int frames, Func<bool> burnt = null)
    {
        for (int f = 0; f < frames; f++)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            if (f % 10 != 5) continue;
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat && (burnt == null || burnt()))
                RollCombatDice();
        }
        return until();
    }

    [Fact]
    public void LocalHeroAttacksAKingsGuardAndTheCombatEnds()
    {
        StartSingleplayerMatch();
        Assert.True(PlayUntil(LocalPlayerReady, 8000));
        Hero hero = Game.Instance.LocalPlayer.Hero;
        Assert.NotEmpty(Game.Instance.LocalPlayer.Cards);
        Creature guard = AttackAKingsGuard(hero);
        Assert.NotNull(guard);

        CombatResult result = null;
        var phases = new List<CombatState>();
        Card burnt = null;
        var register = new RaldeRa.Common.MessageRegister();
        int heroLoss = 0, guardLoss = 0;
        register.Add<Combat.Message.End, CombatResult>(r => result = r);
        register.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(change =>
        {
            if (change.HealthChangeSource != CreatureHealthChangeSource.Combat) return;
            if (change.AffectedStats == hero.CreatureStats) heroLoss -= change.Change;
            if (change.AffectedStats == guard.CreatureStats) guardLoss -= change.Change;
        });
        register.Add<Player.Message.BurnCard, Player, Card>((p, card) => { if (p == Game.Instance.LocalPlayer) burnt = card; });
        int heroHealth = hero.CreatureStats.Health, guardHealth = guard.CreatureStats.Health;
        try
        {
            bool burning = false;
            Assert.True(PlayUntil(() =>
            {
                CombatState state = Game.Instance.Combat.CombatState;
                if (phases.Count == 0 || phases[phases.Count - 1] != state) phases.Add(state);
                // While the dice wait to be thrown, one card of the hand is dragged onto the burndown and burned for a die.
                DiceFlickListener roller = MonoBehaviourSingleton<DiceController>.Instance.GetComponentsInChildren<DiceFlickListener>().FirstOrDefault(r => r.ReadyToRoll);
                if (state == CombatState.CardBurning && roller != null && !burning)
                {
                    burning = true;
                    DragCard(c => c != null, "CombatMenu/Burndown");
                }
                return result != null;
            }, 4000, () => burnt != null));
            // The combat went through its steps, the card burning among them, to its result.
            Assert.Contains(CombatState.CardBurning, phases);
            Assert.Contains(CombatState.DiceRolling, phases);
            Assert.Contains(CombatState.Result, phases);
            Assert.Same(hero, result.Attacker);
            Assert.Same(guard, result.Defender);
            // The card burnt in the combat left the hand.
            Assert.NotNull(burnt);
            Assert.DoesNotContain(burnt, Game.Instance.LocalPlayer.Cards);
            // Whoever was hit lost the health the dice dealt (all of it at most), and one who lost all of it died.
            Assert.Equal(Math.Min(heroHealth, result.DamageToAttacker), heroLoss);
            Assert.Equal(Math.Min(guardHealth, result.DamageToDefender), guardLoss);
            if (result.DamageToDefender >= guardHealth) Assert.True(guard.CreatureStats.IsDead);
            // The match goes on: the combat is over, its menu closed and both fighters out of it.
            Assert.True(PlayUntil(() => !Game.Instance.Combat.InCombat && hero.CreatureState != CreatureState.Combat
                && guard.CreatureState != CreatureState.Combat, 600));
        }
        finally { register.Clear(); }
    }
}
