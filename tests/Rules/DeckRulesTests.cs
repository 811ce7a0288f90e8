/*
 * Exercises DeckManager on a fresh match without starting turns. The tests cover drawing,
 * refilling from the discard pile, excluding and including cards, reward cards held back by
 * treasure rumours, temporary cards, and a shuffle that is reproducible from the seed.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using UnityEngine;
using Xunit;

// The decks: built and shuffled from the seed at setup, drawn from by the authority, refilled from the discard pile.
public class DeckRulesTests : RulesTest
{
    [Fact]
    public void DrawnCardLeavesTheDeckForTheHand()
    {
        Game game = NewMatch();
        Player player = game.LocalPlayer;
        Deck deck = game.DeckManager.GetDeck(CardType.Item);
        // Cards[0] is the top card. The draw takes it and appends it to the end of the player's
        // hand.
        Card top = deck.Cards[0];
        int count = deck.Cards.Count, hand = player.Cards.Count;
        player.DrawNextCardFromDeckAsAuthority(CardType.Item);
        Assert.DoesNotContain(top, deck.Cards);
        Assert.Equal(count - 1, deck.Cards.Count);
        Assert.Equal(hand + 1, player.Cards.Count);
        Assert.Same(top, player.Cards.Last());
        // Once the card is in the hand, no copy of its asset may remain reserved for the draw.
        Assert.Null(game.DeckManager.PeekCard(top.AssetId, CardLocation.ReservedForDraw));
    }

    [Fact]
    public void EmptyDeckIsRefilledFromTheDiscardPile()
    {
        Game game = NewMatch();
        Deck deck = game.DeckManager.GetDeck(CardType.Spell);
        var all = deck.Cards.ToList();
        // Discarding every card leaves the draw pile empty.
        foreach (Card card in all) game.DeckManager.GiveDiscardedCard(card);
        Assert.Empty(deck.Cards);
        Assert.Equal(all.Count, deck.DiscardPile.Count);
        // The card draw still offers the deck (it hides only a deck with no card to draw).
        Assert.Equal(all.Count, deck.CardCount);
        // Peeking at an empty deck refills it from the whole discard pile. Comparing by instance
        // id ignores the reshuffled order.
        Card next = game.DeckManager.PeekNextCardFromDeck(CardType.Spell);
        Assert.NotNull(next);
        Assert.Empty(deck.DiscardPile);
        Assert.Equal(all.OrderBy(c => (int)c.InstanceId), deck.Cards.OrderBy(c => (int)c.InstanceId));
    }

    [Fact]
    public void ExcludedCardIsNotDrawnUntilIncludedAgain()
    {
        Game game = NewMatch();
        Deck deck = game.DeckManager.GetDeck(CardType.Trickery);
        Card top = deck.Cards[0];
        // While excluded, the card is out of Cards. Neither peek nor DrawCardAsAuthority by its
        // instance id yields it.
        game.DeckManager.ExcludeCardAsAuthority(top.InstanceId, PlayerId.Invalid);
        Assert.DoesNotContain(top, deck.Cards);
        Assert.NotSame(top, game.DeckManager.PeekNextCardFromDeck(CardType.Trickery));
        Assert.Null(game.DeckManager.DrawCardAsAuthority(top.InstanceId));
        game.DeckManager.IncludeCardAsAuthority(top.InstanceId);
        Assert.DoesNotContain(top, deck.ExcludedCards);
        // Included again, the card returns at the bottom of the deck, not at its old top place.
        Assert.Same(top, deck.Cards.Last());
    }

    // A treasure quest's rumour holds back its reward card: each player's next rumours still find one once the heroes
    // have won those of the first rumours.
    [Fact]
    public void TreasureRumoursFindACardAfterTheFirstTreasuresAreWon()
    {
        Game game = NewMatch();
        QuestManager quests = game.QuestManager;
        int later = 0;
        // Round 0 checks the rumours made at setup and takes their reward cards out of exclusion,
        // as if they were won. Round 1 clears and recalculates each player's rumours and counts
        // the treasure rumours that still found a reward.
        for (int round = 0; round < 2; round++)
            foreach (Player player in game.Players)
            {
                PlayerQuestData data = quests.GetPlayerQuestData(player);
                if (round > 0)
                {
                    data.CurrentRumours = null;
                    quests.CalculateRumoursForPlayer(player);
                    EngineHost.Player.Run(5);
                }
                foreach (Rumour rumour in data.CurrentRumours.Where(r => r.QuestInfo.TestReward.CardType == CardType.Treasure))
                {
                    Assert.NotEqual(InstanceId.Invalid, rumour.RewardCardInstanceId);
                    if (round == 0) Assert.NotNull(game.DeckManager.TakeExcludedCard(rumour.RewardCardInstanceId));
                    else later++;
                }
            }
        // At least one later treasure rumour must have been counted, or the recalculation offered
        // no treasure quest and nothing was shown.
        Assert.True(later > 0);
    }

    [Fact]
    public void TemporaryCardLeavesPlayWhenDiscarded()
    {
        Game game = NewMatch();
        Card source = game.DeckManager.GetDeck(CardType.Item).Cards[0];
        // The temporary card gets a freshly generated instance id, so it is a separate object from
        // the deck card whose asset it copies.
        Card temp = game.DeckManager.CreateTemporaryCardAsAuthority(source.AssetId, game.GenerateInstanceId());
        Assert.True(temp.IsTemporary);
        Assert.NotSame(source, temp);
        // A discarded temporary card goes to neither the discard pile nor the deck.
        game.DeckManager.GiveDiscardedCard(temp);
        Deck deck = game.DeckManager.GetDeck(CardType.Item);
        Assert.DoesNotContain(temp, deck.DiscardPile);
        Assert.DoesNotContain(temp, deck.Cards);
    }

    [Fact]
    public void SameSeedGivesTheSameDeckOrder()
    {
        // Joins the item deck's asset ids for a new match with the given seed. Seed 7 must repeat
        // its order and seed 8 must give another.
        string Order(int seed) => string.Join(",", NewMatch(seed).DeckManager.GetDeck(CardType.Item).Cards.Select(c => c.AssetIdString));
        string a = Order(7), b = Order(7), c = Order(8);
        Assert.Equal(a, b);
        Assert.NotEqual(a, c);
    }
}
