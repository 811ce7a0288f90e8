/*
 * Tests the dice resolvers outside combat, feeding symbols by hand. One resolver is a
 * DiceRollResolver built from a hero's symbol and explode rules for a phase. The other is a
 * PerilsDiceRollResolver tied to a peril's die slots. ResolveSymbol only reports how a symbol
 * resolves, while PushResolution records it and moves the resolver on, which changes later
 * results, slot states and IsFinished.
 */
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;
using R = RaldeRa.ArmelloEngine.SymbolResolver.Resolution;

// A fighter's dice: what each symbol counts as by day and by night, explodes, pierces; a hero's dice against a peril.
public class DiceRulesTests : RulesTest
{
    /// <summary>
    /// Builds a resolver for the hero attacking in combat in the given phase, with explodes taken
    /// from the hero's status effects for that phase and role. limitedPierces lists symbols whose
    /// first hit becomes a pierce.
    /// </summary>
    static DiceRollResolver Fighter(Hero hero, PhaseType phase, List<DiceSymbol> limitedPierces = null) =>
        new DiceRollResolver(hero.ResolveSymbol, hero.ResolveBonusExplode, null, phase,
            hero.GetExplodes(phase, StatusEffectContext.Combat, StatusEffectCombatRole.Attacking), null, limitedPierces);

    [Fact]
    public void SunHitsByDayAndMoonByNight()
    {
        Hero hero = NewMatch().LocalPlayer.Hero;
        DiceRollResolver day = Fighter(hero, PhaseType.Day), night = Fighter(hero, PhaseType.Night);
        // By day Sun hits and Moon misses, and at night the reverse. At night Sword still hits,
        // Shield blocks and Rot misses.
        Assert.Equal(R.Hit, day.ResolveSymbol(DiceSymbol.Sun, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Miss, day.ResolveSymbol(DiceSymbol.Moon, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Miss, night.ResolveSymbol(DiceSymbol.Sun, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Hit, night.ResolveSymbol(DiceSymbol.Moon, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Hit, night.ResolveSymbol(DiceSymbol.Sword, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Block, night.ResolveSymbol(DiceSymbol.Shield, RollResolveType.Rolled).Resolution);
        Assert.Equal(R.Miss, night.ResolveSymbol(DiceSymbol.Rot, RollResolveType.Rolled).Resolution);
    }

    [Fact]
    public void WyldExplodesIntoAnotherDieAndHitsCountInOneRow()
    {
        DiceRollResolver dice = Fighter(NewMatch().LocalPlayer.Hero, PhaseType.Day);
        // Two dice are rolled. The WyldTree explodes into one more die, so three pushed results
        // are needed before IsFinished turns true.
        dice.UnresolvedCount = 2;
        SymbolResolutionData wyld = dice.ResolveSymbol(DiceSymbol.WyldTree, RollResolveType.Rolled);
        dice.PushResolution(wyld);
        Assert.Equal(1, dice.ResolveExplode(wyld));
        SymbolResolutionData sword = dice.ResolveSymbol(DiceSymbol.Sword, RollResolveType.Rolled);
        // ResolutionIndex counts the resolutions pushed so far, so the second die gets index 1.
        Assert.Equal(1, sword.ResolutionIndex);
        dice.PushResolution(sword);
        Assert.Equal(0, dice.ResolveExplode(sword));
        Assert.False(dice.IsFinished);
        dice.PushResolution(dice.ResolveSymbol(DiceSymbol.Shield, RollResolveType.Rolled));
        Assert.True(dice.IsFinished);
        // The WyldTree counted as a hit, which gives Hit, Hit, Block in push order.
        Assert.Equal(new List<R> { R.Hit, R.Hit, R.Block }, dice.Results);
    }

    [Fact]
    public void LimitedPierceTurnsOneHitIntoAPierce()
    {
        DiceRollResolver dice = Fighter(NewMatch().LocalPlayer.Hero, PhaseType.Day, new List<DiceSymbol> { DiceSymbol.Sword });
        SymbolResolutionData first = dice.ResolveSymbol(DiceSymbol.Sword, RollResolveType.Rolled);
        // The first Sword pierces because Sword is in the limited list. Once that result is pushed
        // the pierce is used up, and the next Sword is an ordinary hit.
        Assert.Equal(R.Pierce, first.Resolution);
        dice.PushResolution(first);
        Assert.Equal(R.Hit, dice.ResolveSymbol(DiceSymbol.Sword, RollResolveType.Rolled).Resolution);
    }

    [Fact]
    public void PerilDiceFillTheMatchingSlotsThenStopExploding()
    {
        Game game = NewMatch();
        Hero hero = game.LocalPlayer.Hero;
        // Uses a temporary copy of the first palace peril card that has at least one symbol, so
        // the loop below has a slot to fill.
        Card card = game.DeckManager.CreateTemporaryCard(game.Config.PalacePerilCardList.First(c => c.PerilSymbols.Count > 0).AssetId, game.GenerateInstanceId());
        var peril = new Peril(card, game.King, game.GenerateInstanceId());
        var dice = new PerilsDiceRollResolver(hero.ResolveBonusExplode, PhaseType.Day, new List<DiceSymbol> { DiceSymbol.WyldTree }, null, peril);
        // Any symbol the peril does not list resolves as a miss.
        DiceSymbol other = System.Enum.GetValues(typeof(DiceSymbol)).Cast<DiceSymbol>().First(s => !peril.PerilSymbols.Contains(s));
        Assert.Equal(R.Miss, dice.ResolveSymbol(other, RollResolveType.Rolled).Resolution);
        for (int i = 0; i < peril.PerilSymbols.Count; ++i)
        {
            Assert.True(dice.ShouldExplodeDice);
            SymbolResolutionData met = dice.ResolveSymbol(peril.PerilSymbols[i], RollResolveType.Rolled);
            Assert.Equal(R.Perils, met.Resolution);
            Assert.Equal(i, met.ResolutionIndex);
            // Resolving a matching symbol marks its slot Pending, and only pushing the resolution
            // marks it Fulfilled.
            Assert.Equal(Peril.PerilDieSlot.Pending, peril.DieSlots[i]);
            dice.PushResolution(met);
            Assert.Equal(Peril.PerilDieSlot.Fulfilled, peril.DieSlots[i]);
        }
        // With every slot fulfilled, the resolver stops asking for exploding dice, and a further
        // WyldTree explodes into no die.
        Assert.False(dice.ShouldExplodeDice);
        Assert.Equal(0, dice.ResolveExplode(dice.ResolveSymbol(DiceSymbol.WyldTree, RollResolveType.Rolled)));
    }
}
