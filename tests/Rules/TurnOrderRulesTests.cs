/*
 * Starts matches and records every turn start with its phase number, phase type, taker and
 * circadian period, then checks the order of turns across the first phases. PlayPhases runs until
 * the phase after the requested ones begins, and keeps only the turns of the requested phases.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;

// Rounds: day and night alternate, and in each phase every turn taker active in it plays once, lowest priority first.
public class TurnOrderRulesTests : RulesTest
{
    class Turn { public int Phase; public PhaseType Type; public ITurnTaker Taker; public CircadianPeriod Period; }

    List<Turn> PlayPhases(int phases, out Game game)
    {
        Game g = game = NewMatch();
        var turns = new List<Turn>();
        // Every taker's turn start is recorded, NPCs included.
        Register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => turns.Add(new Turn
            { Phase = g.TurnManager.PhaseCount, Type = g.TurnManager.CurrentPhase, Taker = t, Period = g.TurnManager.CircadianPeriod }));
        Start(g);
        Assert.True(Run(() => g.TurnManager.PhaseCount > phases));
        // Turns from the phase that ended the run are dropped.
        return turns.Where(t => t.Phase <= phases).ToList();
    }

    [Fact]
    public void DayAndNightAlternateFromTheFirstDay()
    {
        var phases = PlayPhases(4, out Game game).GroupBy(t => t.Phase).ToList();
        Assert.Equal(new[] { 1, 2, 3, 4 }, phases.Select(p => p.Key));
        Assert.Equal(new List<PhaseType> { PhaseType.Day, PhaseType.Night, PhaseType.Day, PhaseType.Night }, phases.Select(p => p.First().Type).ToList());
        Assert.Equal(new List<CircadianPeriod> { CircadianPeriod.Day1, CircadianPeriod.Night1, CircadianPeriod.Day1, CircadianPeriod.Night1 }, phases.Select(p => p.First().Period).ToList());
    }

    [Fact]
    public void TheKingThenEachPlayerOnceInSeatOrderWhileTheTimeOfDayMovesOn()
    {
        var day = PlayPhases(1, out Game game);
        Assert.Same(game.King, day[0].Taker);
        var players = day.Where(t => t.Taker is Player).ToList();
        // After the King, players follow ascending TurnPriority, and the period moves on one step
        // with each player's turn.
        Assert.Equal(game.Players.OrderBy(p => p.TurnPriority), players.Select(t => t.Taker));
        Assert.Equal(new List<CircadianPeriod> { CircadianPeriod.Day1, CircadianPeriod.Day2, CircadianPeriod.Day3, CircadianPeriod.Day4 }, players.Select(t => t.Period).ToList());
    }

    [Fact]
    public void BaneSpawnedAtNightfallPlaysAfterTheKingThatNightAndNotByDay()
    {
        var turns = PlayPhases(3, out Game game);
        // Exactly one Bane plays in phase 2, the first night, and it plays right after the King.
        Bane bane = Assert.Single(turns.Where(t => t.Phase == 2 && t.Taker is Bane).Select(t => (Bane)t.Taker));
        Assert.Equal(new ITurnTaker[] { game.King, bane }, turns.Where(t => t.Phase == 2).Take(2).Select(t => t.Taker));
        Assert.Contains(bane, game.Banes);
        // No Bane plays in day phases 1 and 3.
        Assert.DoesNotContain(turns, t => t.Phase != 2 && t.Taker is Bane);
    }

    [Fact]
    public void KingsGuardsSkipTheirFirstTurn()
    {
        var turns = PlayPhases(3, out Game game);
        Assert.NotEmpty(game.KingsGuards);
        Assert.DoesNotContain(turns, t => t.Phase == 1 && t.Taker is KingsGuard);
        // The guards are absent from phase 1, and every guard plays in phase 3.
        Assert.Equal(game.KingsGuards.Count, turns.Count(t => t.Phase == 3 && t.Taker is KingsGuard));
    }

    [Fact]
    public void TheRoundCarriesOnWhenATurnTakerAheadIsRemoved()
    {
        Game game = NewMatch();
        var started = new List<ITurnTaker>();
        bool removed = false;
        Register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => started.Add(t));
        Register.Add<LocalPlayer.Message.TakeAction>(() =>
        {
            // On the local player's first TakeAction, the King, who already played first, is
            // removed mid-round. The players must still all play, and the phase must move on to
            // night.
            if (!removed) game.TurnManager.RemoveTurnTaker(game.King);
            removed = true;
        });
        Start(game);
        Assert.True(Run(() => game.TurnManager.PhaseCount > 1));
        var players = game.Players.OrderBy(p => p.TurnPriority).ToList();
        Assert.Equal(players, started.OfType<Player>().Take(4).ToList());
        Assert.Equal(PhaseType.Night, game.TurnManager.CurrentPhase);
        // After the first recorded turn, the King never starts another.
        Assert.DoesNotContain(game.King, started.Skip(1));
    }
}
