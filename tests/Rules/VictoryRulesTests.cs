/*
 * Each fact builds a fresh match with NewMatch, sets up the scenario by changing hero stats
 * directly through ChangeStatRelative, then calls game.End and checks Winner and GameVictoryType.
 * The prestige test also listens for the EndEarly message. The other three show that harming the
 * King decides the winner and the victory type instead of the prestige lead.
 */
using RaldeRa.ArmelloEngine;
using Xunit;

// How the match is won: the prestige leader when the King's reign ends, else whoever killed or banished him.
public class VictoryRulesTests : RulesTest
{
    /// <summary>
    /// Passing the striker's stats as the source credits the health loss to that hero. The tests
    /// pass the King's full health, so one strike kills.
    /// </summary>
    static void Strike(Creature striker, Creature victim, int damage) =>
        victim.CreatureStats.ChangeStatRelative(CreatureStatsType.Health, -damage, CreatureHealthChangeSource.Combat, CreatureResourceChangeSource.None, striker.CreatureStats, null);

    [Fact]
    public void MorePrestigeMakesANewLeaderWhoWinsWhenTheReignEnds()
    {
        Game game = NewMatch();
        // Index 3 is the last place in the ranking, so a gain of 5 must lift that player past the
        // current leader.
        Player last = game.GetPlayer(game.PlayerPrestigeRanking[3]);
        last.Hero.CreatureStats.ChangeStatRelative(CreatureStatsType.Prestige, 5, CreatureHealthChangeSource.None);
        Assert.Same(last, game.PrestigeLeader);
        bool early = false;
        // The flag proves that End raised the EndEarly message.
        Register.Add<Game.Message.EndEarly>(() => early = true);
        game.End();
        Assert.Same(last, game.Winner);
        Assert.Equal(Game.VictoryType.Prestige, game.GameVictoryType);
        Assert.True(early);
    }

    [Fact]
    public void TheHeroWhoKillsTheKingWins()
    {
        Game game = NewMatch();
        // A last-ranked hero is used so the win cannot come from prestige.
        Hero slayer = game.GetPlayer(game.PlayerPrestigeRanking[3]).Hero;
        Strike(slayer, game.King, game.King.CreatureStats.Health);
        game.End();
        Assert.Same(slayer.Player, game.Winner);
        Assert.Equal(Game.VictoryType.DefeatKing, game.GameVictoryType);
    }

    [Fact]
    public void ACorruptedKingslayerWinsByRot()
    {
        Game game = NewMatch();
        Hero slayer = game.Heroes[1];
        // Adding exactly Config.CorruptedRot activates Corrupted, which makes the King kill count
        // as a Rot victory.
        slayer.CreatureStats.ChangeStatRelative(CreatureStatsType.Rot, game.Config.CorruptedRot, CreatureHealthChangeSource.None);
        Assert.True(slayer.Corrupted.IsActive);
        Strike(slayer, game.King, game.King.CreatureStats.Health);
        game.End();
        Assert.Same(slayer.Player, game.Winner);
        Assert.Equal(Game.VictoryType.Rot, game.GameVictoryType);
    }

    [Fact]
    public void TheHeroWhoBanishesTheKingWithSpiritStonesWins()
    {
        Game game = NewMatch();
        Hero banisher = game.Heroes[2];
        banisher.CreatureStats.ChangeStatRelative(CreatureStatsType.SpiritStones, game.Config.SpiritStonesToBanishKing, CreatureHealthChangeSource.None);
        Assert.True(game.King.ShouldBanish(banisher));
        SimpleTransaction banish = SimpleTransaction.Create();
        // Banish works through the transaction, and the King is checked as dead only after
        // AcceptAndComplete.
        game.King.Banish(banisher, banish);
        banish.AcceptAndComplete();
        Assert.True(game.King.CreatureStats.IsDead);
        game.End();
        Assert.Same(banisher.Player, game.Winner);
        Assert.Equal(Game.VictoryType.BanishKing, game.GameVictoryType);
    }
}
