using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>Job 7: perils played on tiles and the peril challenges of the heroes who enter them; the other trickery cards.</summary>
public class PerilJobTests : EngineTest
{
    // The local player's part, as its clicks and keys reach the game: the King's declaration card when the local
    // hero leads, the first rumour, the Trickery deck until the hand is full (the Item deck while the Trickery deck holds eight
    // cards or fewer, left for the AI players, who draw without looking; a card shown focused is clicked back), the dice roll key (R) while the local hero's peril dice wait to be
    // thrown, after it has burned the cards that are not trickery cards or are for another hero, and its combat dice when
    // another attacks it.
    bool PlayUntil(Func<bool> until, int frames)
    {
        for (int f = 0; f < frames; f++)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            if (f % 10 == 6) EngineHost.ScriptedInput.ReleaseKey(KeyCode.R);
            if (f % 10 != 5) continue;
            Deck trickery = Game.Instance.DeckManager.GetDeck(CardType.Trickery);
            DrawDeck = trickery.CardCount > 8 ? "Trickery Deck" : "Item Deck";
            AnswerPrompts();
            if (Game.Instance.Combat.InCombat) RollCombatDice();
            PerilChallenge challenge = Game.Instance.ActivePerilChallenge;
            if (challenge != null && challenge.LocalPlayerInPeril && challenge.State == PerilChallengeState.CardBurning)
                foreach (Card card in Game.Instance.LocalPlayer.Cards.Where(c => c.Type != CardType.Trickery || c.TargetType == CardTargetType.Creature).ToList())
                    DragCard(c => c == card, "PerilsMenuController/Burndown");
            if (challenge != null && challenge.LocalPlayerInPeril && (challenge.State == PerilChallengeState.CardBurning || challenge.State == PerilChallengeState.DiceRolling))
                EngineHost.ScriptedInput.PressKey(KeyCode.R);
        }
        return until();
    }

    // A free neighbouring tile of open land (plains first) with no peril, nobody on it and no quest of the hero's; not one that
    // refused a card before.
    Tile OpenNeighbour(Hero hero)
    {
        var kinds = new List<TileType> { TileType.Plains, TileType.Forest };
        return Game.Instance.TileManager.GetAdjacentTiles(hero.MapPos)
            .Where(t => kinds.Contains(t.Type) && !refused.Contains(t) && !t.HasPeril() && !t.IsOccupied() && Game.Instance.QuestManager.CheckTileForQuest(t, hero) == null)
            .OrderBy(t => kinds.IndexOf(t.Type)).ThenBy(t => t.MapPos.x * 100 + t.MapPos.y).FirstOrDefault();
    }

    // The tiles that refused a card.
    readonly HashSet<Tile> refused = new HashSet<Tile>();

    // A free tile of open land (or a settlement, for a card that takes one) away from every hero, with no peril and no quest of
    // the hero's, nearest to the hero first; not one that refused a card before.
    Tile FreeTileAway(Hero hero, TileType kind)
    {
        return Game.Instance.TileManager.Tiles.Where(t => t.Type == kind && !refused.Contains(t) && !t.HasPeril() && !t.IsOccupied() && Game.Instance.QuestManager.CheckTileForQuest(t, hero) == null
                && Game.Instance.Heroes.All(h => Pos.HexDistance(h.MapPos, t.MapPos) > 1))
            .OrderBy(t => Pos.HexDistance(hero.MapPos, t.MapPos)).ThenBy(t => t.MapPos.x * 100 + t.MapPos.y).FirstOrDefault();
    }

    // The local player drags the card onto the tile (the creature on it); whether the game took it (the card left the hand).
    bool Play(LocalPlayer local, Card card, Tile tile)
    {
        DragCard(c => c == card, TileName(tile));
        return PlayUntil(() => !local.HasCard(card) && LocalPlayerReady(), 300);
    }

    [Fact]
    public void Job07_APerilPlayedOnATileIsFacedByTheHeroWhoEntersIt()
    {
        StartSingleplayerMatch();
        LocalPlayer local = Game.Instance.LocalPlayer;
        Hero hero = local.Hero;
        PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
        PerilChallenge challenge = null;
        PerilChallengeResult? result = null;
        Card played = null;
        object playedOn = null;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>((p, tx) => { if (p.Player == local) challenge = p; });
        register.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>((p, r) => { if (p.Player == local) result = r; });
        register.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>((p, c, t, tx) => { if (p == local) { played = c; playedOn = t; } });
        register.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>((p, c, t, tx) => { if (p == local) { played = c; playedOn = t; } });
        var burnt = new List<Card>();
        register.Add<Player.Message.BurnCard, Player, Card>((p, card) => { if (p == local) burnt.Add(card); });
        try
        {
            // The local hero's first turn: one step out of its clan grounds, where no card is played as a peril.
            Assert.True(PlayUntil(LocalPlayerReady, 8000));
            Tile step = OpenNeighbour(hero);
            Assert.NotNull(step);
            input.SelectTile(step);
            Assert.True(PlayUntil(() => hero.MapPos == step.MapPos && LocalPlayerReady(), 600));

            // Over its turns the local player plays the trickery cards that it draws into its hand by clicks on the Trickery deck
            // (shuffled for each match, so which come is not known): its first peril onto a neighbouring tile, which its hero
            // enters; a card of another kind onto a target that it takes (a settlement, a hero in its reach), its gold paid;
            // further perils onto free tiles away from the heroes, which leaves room in the hand for the next turn's draw.
            // The match may end first (the King falls), or thirty turns pass, when the deck deals no other card that finds a
            // target in time (the card is checked when one is played: in most matches).
            Card peril = null, trick = null;
            Func<bool> over = () => MonoBehaviourSingleton<GameController>.Instance.IsGameState<VictoryGameState>();
            for (int turn = 0; turn < 30 && (peril == null || trick == null) && !over(); turn++)
            {
                if (turn > 0)
                {
                    input.CompleteTurn();
                    Assert.True(PlayUntil(() => !LocalPlayerReady(), 600), "the local turn ends");
                    Assert.True(PlayUntil(() => LocalPlayerReady() || over(), 12000), "the next local turn: " + MonoBehaviourSingleton<GameController>.Instance.PlayGameState.PushedState);
                    if (over()) break;
                }
                Tile target = OpenNeighbour(hero);
                Card card = local.Cards.FirstOrDefault(c => c.Action == CardAction.Peril);
                // Its hero enters one again while the hand holds cards that it won't play (burned there): an item, a card for
                // another hero that it can't reach.
                bool stuck = local.Cards.Any(c => c.Type != CardType.Trickery || c.TargetType == CardTargetType.Creature && !Game.Instance.Heroes.Any(h => h != hero
                    && Pos.HexDistance(h.MapPos, hero.MapPos) <= c.GetRange(hero.CreatureStats))) && hero.CreatureStats.Health > 2;
                if ((peril == null || stuck) && card != null && target != null && !Play(local, card, target)) refused.Add(target);
                else if ((peril == null || stuck) && card != null && target != null)
                {
                    peril = peril ?? card;
                    result = null;
                    Assert.Same(card, target.Peril.Card);
                    Assert.Same(local, target.Peril.Owner);

                    // The hero steps onto it and faces its challenge: the peril screen, the hero's dice against the peril's
                    // symbols, and the result: passed, or failed with the card's effect (one health lost).
                    int health = hero.CreatureStats.Health;
                    input.SelectTile(target);
                    Assert.True(PlayUntil(() => result != null && Game.Instance.ActivePerilChallenge == null && LocalPlayerReady(), 3000));
                    Assert.Same(target, challenge.Tile);
                    Assert.Same(card, challenge.Peril.Card);
                    Assert.Equal(PerilChallengeType.Interactive, challenge.PerilChallengeType);
                    Assert.Equal(result, challenge.Result);
                    Assert.Equal(target.MapPos, hero.MapPos);
                    Assert.False(target.HasPeril());
                    Assert.Equal(result == PerilChallengeResult.Win ? health : health - 1, hero.CreatureStats.Health);
                    Assert.Null(hero.CurrentDiceRollConfig);
                    Assert.All(burnt, c => Assert.False(local.HasCard(c)));
                }
                // Each other card that it can pay and that finds a target: a settlement for a card that takes one, else another
                // hero in the card's reach; the first played is checked.
                CreatureStats stats = hero.CreatureStats;
                foreach (Card other in local.Cards.Where(c => c.Type == CardType.Trickery && c.Action != CardAction.Peril && c.CanAfford(hero)).ToList())
                {
                    Hero aimed = Game.Instance.Heroes.FirstOrDefault(h => h != hero && !h.CreatureStats.IsDead && Pos.HexDistance(h.MapPos, hero.MapPos) <= other.GetRange(stats));
                    Tile at = other.TargetType == CardTargetType.Tile ? FreeTileAway(hero, TileType.Settlement) : aimed != null ? Game.Instance.TileManager.GetTile(aimed.MapPos) : null;
                    int gold = stats.Gold, aimedGold = aimed != null ? aimed.CreatureStats.Gold : 0;
                    if (at == null || !Play(local, other, at) || trick != null) continue;
                    trick = other;
                    Assert.Same(other, played);
                    if (other.TargetType == CardTargetType.Tile)
                    {
                        Assert.Same(at, playedOn);
                        Assert.True(at.IsSettlementTerrorised());
                        Assert.Equal(gold - other.Cost.Value, stats.Gold);
                    }
                    // On a hero: the cost paid, and what the card takes from the hero (gold) given to the local hero.
                    else
                    {
                        Assert.Same(aimed, playedOn);
                        Assert.Equal(aimedGold - aimed.CreatureStats.Gold, stats.Gold - gold + other.Cost.Value);
                    }
                }
                if (peril == null) continue;
                foreach (Card more in local.Cards.Where(c => c.Action == CardAction.Peril).ToList())
                {
                    Tile away = FreeTileAway(hero, TileType.Plains);
                    if (away != null && !Play(local, more, away)) refused.Add(away);
                }
            }
            Assert.NotNull(peril);
            if (over() || trick == null) return;

            // The match goes on: the local player ends the turn and the next turn taker takes its turn (after the
            // night's spirit stones appear, when the local player was the day's last).
            input.CompleteTurn();
            Assert.True(PlayUntil(() => Game.Instance.TurnManager.Current != null && Game.Instance.TurnManager.Current != local, 3000));
        }
        finally { register.Clear(); }
    }
}
