/*
 * Applies cards directly to creatures of a fresh RulesTest match. Each test precalculates a card's
 * effect on its target, applies it with TakeCardEffect or EquipCard, and checks stats, item slots,
 * discard piles or tiles. Only the guard and declaration tests call Start and Run, because they
 * need turns to pass.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;

// Cards put into play: a spell on a creature, an item equipped, the King's declaration on the board.
public class CardEffectRulesTests : RulesTest
{
    /// <summary>
    /// Takes the first card with that asset id from the live deck of the given type. First throws
    /// if the deck holds none, which fails the test.
    /// </summary>
    static Card DeckCard(Game game, CardType type, string assetId) => game.DeckManager.GetDeck(type).Cards.First(c => c.AssetIdString == assetId);

    [Fact]
    public void ASpellChangesItsTargetsStat()
    {
        Game game = NewMatch();
        Hero target = game.Heroes[1];
        Card spell = DeckCard(game, CardType.Spell, "MAG04"); // Instant: Health -2
        int health = target.CreatureStats.Health;
        CardEffectResult? result = null;
        // The transaction's callback stores the reported result, so the test sees both the stat
        // change and that the effect reported None.
        target.TakeCardEffect(spell, game.LocalPlayer, null, target.PrecalculateCardEffectResult(spell), SimpleTransaction<CardEffectResult>.Create(r => result = r));
        Assert.Equal(health - 2, target.CreatureStats.Health);
        Assert.Equal(CardEffectResult.None, result);
    }

    [Fact]
    public void ATrickeryCardStealsGoldForItsPlayer()
    {
        Game game = NewMatch();
        Hero thief = game.LocalPlayer.Hero, target = game.Heroes[1];
        // The target first gets 5 gold, so the steal of 2 can take its full amount.
        target.CreatureStats.ChangeStatRelative(CreatureStatsType.Gold, 5, CreatureHealthChangeSource.None);
        int theirs = target.CreatureStats.Gold, mine = thief.CreatureStats.Gold;
        Card card = DeckCard(game, CardType.Trickery, "TRK06"); // StealStat: Gold 2
        target.TakeCardEffect(card, game.LocalPlayer, null, target.PrecalculateCardEffectResult(card), SimpleTransaction<CardEffectResult>.Create());
        Assert.Equal(theirs - 2, target.CreatureStats.Gold);
        Assert.Equal(mine + 2, thief.CreatureStats.Gold);
    }

    // A spell whose play was accepted for a King's Guard that then died before the play arrived: the play is let go
    // and the match goes on (the next phase comes).
    [Fact]
    public void ASpellArrivingForACreatureThatDiedHoldsUpNothing()
    {
        Game game = NewMatch();
        Start(game);
        KingsGuard guard = game.KingsGuards[0];
        Card[] spells = game.DeckManager.GetDeck(CardType.Spell).Cards.Where(c => c.AssetIdString == "MAG04").ToArray(); // Instant: Health -2
        // The third spell's result is precalculated while the guard is alive, as for a play
        // accepted before its death. The first two spells then remove it, which needs at least
        // three MAG04 cards in the deck.
        PrecalculatedEffectResult late = guard.PrecalculateCardEffectResult(spells[2]);
        foreach (Card spell in spells.Take(2)) guard.TakeCardEffect(spell, game.LocalPlayer, null, guard.PrecalculateCardEffectResult(spell), SimpleTransaction<CardEffectResult>.Create());
        Assert.Null(game.GetCreatureByInstanceId(guard.InstanceId));
        // The late play is sent as the authority for a creature id that no longer resolves. The
        // test passes only if the turn flow still reaches a second phase within Run's frame limit.
        NetworkGameEvent<NetworkGameEvents.PlayerPlayCardOnCreatureSuccess, PlayerId, InstanceId, InstanceId, PrecalculatedEffectResult>
            .SendAsAuthority(game.LocalPlayer.Info.Id, spells[2].InstanceId, guard.InstanceId, late);
        Assert.True(Run(() => game.TurnManager.PhaseCount > 1));
    }

    [Fact]
    public void AnEquippedItemRaisesItsStatUntilItIsReplaced()
    {
        Game game = NewMatch();
        Hero hero = game.LocalPlayer.Hero;
        Card sword = DeckCard(game, CardType.Item, "ITM01"); // Fight +1
        int fight = hero.CreatureStats.Fight;
        // With no slot given the sword lands in slot 0. The second EquipCard names slot 0
        // explicitly, so it replaces the sword.
        hero.EquipCard(sword, null, hero.PrecalculateCardEffectResult(sword));
        Assert.Same(sword, hero.EquippedItemSlots[0]);
        Assert.Equal(fight + 1, hero.CreatureStats.Fight);
        Card other = DeckCard(game, CardType.Item, "ITM03");
        hero.EquipCard(other, null, hero.PrecalculateCardEffectResult(other), 0);
        Assert.Same(other, hero.EquippedItemSlots[0]);
        Assert.DoesNotContain(sword, hero.EquippedCards);
        // The replaced item goes to the item deck's discard pile, and its Fight bonus is taken
        // back.
        Assert.Contains(sword, game.DeckManager.GetDeck(CardType.Item).DiscardPile);
        Assert.Equal(fight, hero.CreatureStats.Fight);
    }

    [Fact]
    public void TheKingsDeclarationOfPerilsPutsOneOnEveryFreeTileOfItsType()
    {
        Game game = NewMatch();
        KingsDeclarationInfo chosen = null;
        KingsDeclaration declared = null;
        // The chooser is set before Start. FirstOrDefault gives null when no perils declaration is
        // offered, and the NotNull check below catches that.
        ChooseDeclaration = kd => chosen = kd.PotentialDeclarations.FirstOrDefault(d => d.Effect == KingsDeclarationEffects.Effect.PerilsOnTileType);
        Register.Add<KingsDeclaration.Message.End, KingsDeclaration>(kd => declared = kd);
        Start(game);
        Assert.True(Run(() => declared != null));
        Assert.NotNull(chosen);
        Assert.Same(chosen, declared.ChosenDeclaration);
        // Targets are unoccupied tiles whose type matches the declaration's tile flags.
        var targets = game.TileManager.Tiles.Where(t => TileManager.TileTypeMatchesTileFlags(t.Type, chosen.TemporaryPerilTargetTileType) && !t.IsOccupied()).ToList();
        Assert.NotEmpty(targets);
        Assert.All(targets, t => Assert.True(t.HasPeril()));
        // Each placed peril's card must be one of the declaration's card ids.
        Assert.All(targets, t => Assert.Contains(game.TileManager.GetPeril(t.MapPos).Card.AssetId, chosen.CardIds));
    }
}
