using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>
/// Cards and perils (with a combat's burn) in one match, from README's script: the cards of the local player's hand played by drag as
/// the mouse carries them; an item equipped, a spell on its hero, a card it can't pay back in the hand, a peril on a tile that its
/// hero enters and faces, another trickery card, a card burned in a combat.
/// </summary>
public class CardJobTests : EngineTest
{
    // The local player's part, as its clicks and keys reach the game: the King's declaration card when the local hero leads, the
    // first rumour, the deck that serves what is left to play until the hand is full (a card shown focused is clicked back), the
    // dice roll key (R) while the local hero's peril dice wait to be thrown, after it has burned the cards that it won't play; in
    // its combats, a card that it won't play dragged onto the burndown while its dice wait, then its dice thrown.
    bool PlayUntil(Func<bool> until, int frames)
    {
        for (int f = 0; f < frames; f++)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            if (f % 10 == 6) EngineHost.ScriptedInput.ReleaseKey(KeyCode.R);
            if (f % 10 != 5) continue;
            DrawDeck = NextDeck();
            AnswerPrompts();
            LocalPlayer local = Game.Instance.LocalPlayer;
            Combat combat = Game.Instance.Combat;
            if (!combat.InCombat) burning = false;
            Card unwanted = local.Cards.FirstOrDefault(c => !Wanted(c));
            if (combat.LocalPlayerInCombat && combat.CombatState == CombatState.CardBurning && !burning && unwanted != null
                && MonoBehaviourSingleton<DiceController>.Instance.GetComponentsInChildren<DiceFlickListener>().Any(r => r.ReadyToRoll))
            {
                burning = true;
                DragCard(c => c == unwanted, "CombatMenu/Burndown");
            }
            if (combat.InCombat) RollCombatDice();
            PerilChallenge challenge = Game.Instance.ActivePerilChallenge;
            if (challenge != null && challenge.LocalPlayerInPeril && challenge.State == PerilChallengeState.CardBurning && !Done)
                foreach (Card card in local.Cards.Where(c => !Wanted(c)).ToList())
                    DragCard(c => c == card, "PerilsMenuController/Burndown");
            if (challenge != null && challenge.LocalPlayerInPeril && (challenge.State == PerilChallengeState.CardBurning || challenge.State == PerilChallengeState.DiceRolling))
                EngineHost.ScriptedInput.PressKey(KeyCode.R);
        }
        return until();
    }

    // A card was dragged onto the burndown in this combat.
    bool burning;

    // What the local player has played so far: the item equipped, the spell on its hero, the card that went back to the hand, the
    // peril that its hero faced, the trickery card of another kind, the card burned in a combat.
    Card equipped, spell, back, peril, trick, burned;

    // All but the burn played; the cards left are kept for it.
    bool Done => equipped != null && spell != null && back != null && peril != null && trick != null;

    // A card that it keeps for what is left to play: an item or a spell that it can pay while none of its kind was played (a spell
    // that changes one of the hero's stats by its amount: gold given, health within the hero's body and above one), a card that it
    // can't pay until one went back, a peril until one was faced, a trickery card of another kind until one was played.
    bool Wanted(Card c)
    {
        Hero hero = Game.Instance.LocalPlayer.Hero;
        CreatureStats stats = hero.CreatureStats;
        CardEffect effect = c.Effects.FirstOrDefault();
        int after = effect?.Type == CardEffectType.Instant ? stats.GetStat(effect.InstantStatsType) + effect.InstantStatsChangeAmount : 0;
        bool pays = c.CanAfford(hero);
        return c.Type == CardType.Item && pays && equipped == null
            || c.Type == CardType.Spell && pays && spell == null && effect?.Type == CardEffectType.Instant
                && (effect.InstantStatsType == CreatureStatsType.Gold || effect.InstantStatsType == CreatureStatsType.Health && after > 1 && after <= stats.Body)
            || !pays && back == null && c.Type != CardType.Trickery
            || c.Action == CardAction.Peril && peril == null
            || c.Type == CardType.Trickery && c.Action != CardAction.Peril && trick == null;
    }

    // The deck for the next draw: items until one is equipped, spells until one is played and one went back, then trickery cards
    // (items once the Trickery deck holds eight cards or fewer, left for the AI players, who draw without looking).
    string NextDeck()
    {
        LocalPlayer local = Game.Instance.LocalPlayer;
        if (equipped == null && !local.Cards.Any(c => c.Type == CardType.Item && Wanted(c))) return "Item Deck";
        if ((spell == null || back == null) && !local.Cards.Any(c => c.Type == CardType.Spell && Wanted(c))) return "Spell Deck";
        return Game.Instance.DeckManager.GetDeck(CardType.Trickery).CardCount > 8 ? "Trickery Deck" : "Item Deck";
    }

    // A free neighbouring tile of open land with no peril, nobody on it and no quest of the hero's, nearest to the palace first;
    // not one that refused a card before.
    Tile OpenNeighbour(Hero hero)
    {
        Pos palace = Game.Instance.King.MapPos;
        return Game.Instance.TileManager.GetAdjacentTiles(hero.MapPos)
            .Where(t => (t.Type == TileType.Plains || t.Type == TileType.Forest) && !refused.Contains(t) && !t.HasPeril() && !t.IsOccupied() && Game.Instance.QuestManager.CheckTileForQuest(t, hero) == null)
            .OrderBy(t => Pos.HexDistance(t.MapPos, palace)).ThenBy(t => t.MapPos.x * 100 + t.MapPos.y).FirstOrDefault();
    }

    // The tiles that refused a card.
    readonly HashSet<Tile> refused = new HashSet<Tile>();

    // A free tile of the kind (a settlement, for a card that takes one) away from every hero, with no peril and no quest of the
    // hero's, nearest to the hero first; not one that refused a card before.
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

    // Each trickery card of another kind that the local player can pay, onto a target that it takes: a settlement for a card that
    // takes one (terrorised, its gold paid), else another hero in the card's reach (its gold paid, what the card takes from the hero
    // given to the local hero); the first played is checked.
    void PlayTricks(LocalPlayer local)
    {
        Hero hero = local.Hero;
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
            else
            {
                Assert.Same(aimed, playedOn);
                Assert.Equal(aimedGold - aimed.CreatureStats.Gold, stats.Gold - gold + other.Cost.Value);
            }
        }
    }

    // The local player's last card played and its target.
    Card played;
    object playedOn;

    [Fact]
    public void InOneMatchTheLocalPlayerPlaysEachKindOfCardByDrag()
    {
        // From the main menu by README's script: the hero select, the first declaration and rumour, a card from the Item, Spell
        // and Trickery decks.
        Assert.Equal(0, RunPlayerScript(NewSingleplayerMatchScript + @"
click-if UIKingsDecPrestigeLeaderPanel/KingsDecCard
click QuestRumourCard 1
" + EachDeckDrawScript, "--frames", "20000"));
        LocalPlayer local = Game.Instance.LocalPlayer;
        Hero hero = local.Hero;
        CreatureStats stats = hero.CreatureStats;
        PlayerInput input = MonoBehaviourSingleton<PlayerInput>.Instance;
        PerilChallenge challenge = null;
        PerilChallengeResult? result = null;
        CombatResult fought = null;
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>((p, tx) => { if (p.Player == local) challenge = p; });
        register.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>((p, r) => { if (p.Player == local) result = r; });
        register.Add<Player.Message.PlayCardOnTile, ITurnTaker, Card, Tile, SimpleTransaction>((p, c, t, tx) => { if (p == local) { played = c; playedOn = t; } });
        register.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>((p, c, t, tx) => { if (p == local) { played = c; playedOn = t; } });
        register.Add<Player.Message.BurnCard, Player, Card>((p, card) => { if (p == local && Game.Instance.ActivePerilChallenge == null && Game.Instance.Combat.LocalPlayerInCombat) burned = card; });
        DiceSymbol? burnedSymbol = null;
        register.Add<DiceRollConfig.Message.ResolveBurnDie, Creature, SymbolResolutionData, SimpleTransaction>((c, data, tx) => { if (c == hero && Game.Instance.ActivePerilChallenge == null) burnedSymbol = data.Symbol; });
        register.Add<Combat.Message.End, CombatResult>(r => { if (burned != null && !local.HasCard(burned) && (r.Attacker == hero || r.Defender == hero)) fought = r; });
        int perilLoss = 0;
        register.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(change => { if (change.AffectedStats == stats && Game.Instance.ActivePerilChallenge != null) perilLoss -= change.Change; });
        Func<bool> over = () => MonoBehaviourSingleton<GameController>.Instance.IsGameState<VictoryGameState>();
        try
        {
            // Over its turns (the decks are shuffled for each match, so which cards come is not known) the local player plays what
            // its hand holds for what is left, its hero walks on with the action points left, then it ends its turn; the match must
            // not end first.
            for (int turn = 0; !Done || fought == null; turn++)
            {
                if (turn > 0)
                {
                    Assert.True(PlayUntil(() => { if (LocalPlayerReady()) input.CompleteTurn(); return !LocalPlayerReady(); }, 600), "the local turn ends");
                    Assert.True(PlayUntil(() => LocalPlayerReady() || over(), 12000), "the next local turn: " + MonoBehaviourSingleton<GameController>.Instance.PlayGameState.PushedState);
                }
                else Assert.True(PlayUntil(LocalPlayerReady, 8000));
                Assert.False(over() || turn == 40, $"the match went on until all was played (turn {turn}, hand {string.Join(" ", local.Cards)}, {stats}): item {equipped}, spell {spell}, back {back}, peril {peril}, trick {trick}, burn {burned}");

                // An item that it can pay goes onto the hero's next item slot: its gold paid, a stat raised. A spell that it can pay
                // onto the hero: its magic paid, the stat changed by the card. Then the first item or spell that it can't pay (after
                // what it paid) goes back to the hand, its gold and magic kept.
                var tried = new HashSet<Card>();
                for (Card held; (held = local.Cards.OrderBy(c => !c.CanAfford(hero)).FirstOrDefault(c => c.Type != CardType.Trickery && Wanted(c) && !tried.Contains(c))) != null; )
                {
                    tried.Add(held);
                    int gold = stats.Gold, magic = stats.Magic, sum = stats.Fight + stats.Body + stats.Wits + stats.Spirit;
                    CardEffect effect = held.Effects.FirstOrDefault();
                    int changed = effect?.Type == CardEffectType.Instant ? stats.GetStat(effect.InstantStatsType) : 0, cost = held.GetCurrentCostValue(hero);
                    bool pays = held.CanAfford(hero);
                    DragCard(c => c == held, held.Type == CardType.Spell ? TileName(Game.Instance.TileManager.GetTile(hero.MapPos)) : "ItemCardSlotList/UICardSlot " + (hero.EquippedCards.Count + 1));
                    Assert.True(PlayUntil(LocalPlayerReady, 300));
                    if (!pays)
                    {
                        back = held;
                        Assert.Contains(held, local.Cards);
                        Assert.Equal(gold, stats.Gold);
                        Assert.Equal(magic, stats.Magic);
                    }
                    else if (held.Type == CardType.Item)
                    {
                        equipped = held;
                        Assert.Contains(held, hero.EquippedCards);
                        Assert.Equal(gold - cost, stats.Gold);
                        Assert.True(stats.Fight + stats.Body + stats.Wits + stats.Spirit > sum);
                    }
                    else
                    {
                        spell = held;
                        Assert.Same(held, played);
                        Assert.Same(hero, playedOn);
                        Assert.Equal(magic - cost, stats.Magic);
                        Assert.Equal(changed + effect.InstantStatsChangeAmount, stats.GetStat(effect.InstantStatsType));
                    }
                    Assert.DoesNotContain(held, pays ? local.Cards : hero.EquippedCards);
                }

                // Its first peril goes onto a neighbouring tile of open land (not from its clan's castle), which its hero enters while
                // its health and action points can pay (here and between its steps); again while the hand holds cards that it won't
                // play (burned there) and its health is above two. The peril screen, the hero's dice against the peril's symbols, and
                // the result: passed, or lost with the card's effect (one health lost in the challenge; a quest may heal it after).
                void FacePeril()
                {
                    Tile target = OpenNeighbour(hero);
                    Card card = local.Cards.FirstOrDefault(c => c.Action == CardAction.Peril);
                    bool stuck = local.Cards.Any(c => !Wanted(c)) && stats.Health > 2 && !Done;
                    if (Game.Instance.TileManager.GetTile(hero.MapPos).Type == TileType.ClanCastle || stats.Health < 2 || target?.GetMovementCost(stats) > stats.ActionPoints) target = null;
                    if ((peril == null || stuck) && card != null && target != null && !Play(local, card, target)) refused.Add(target);
                    else if ((peril == null || stuck) && card != null && target != null)
                    {
                        Assert.Same(card, target.Peril.Card);
                        Assert.Same(local, target.Peril.Owner);
                        perilLoss = 0;
                        result = null;
                        input.SelectTile(target);
                        Assert.True(PlayUntil(() => result != null && Game.Instance.ActivePerilChallenge == null && LocalPlayerReady(), 3000));
                        peril = peril ?? card;
                        Assert.Same(target, challenge.Tile);
                        Assert.Same(card, challenge.Peril.Card);
                        Assert.Equal(PerilChallengeType.Interactive, challenge.PerilChallengeType);
                        Assert.Equal(result, challenge.Result);
                        Assert.Equal(target.MapPos, hero.MapPos);
                        Assert.False(target.HasPeril());
                        Assert.Equal(result == PerilChallengeResult.Lose ? 1 : 0, perilLoss);
                        Assert.Null(hero.CurrentDiceRollConfig);
                    }
                }
                FacePeril();

                PlayTricks(local);

                // Room in the hand for the next draws: further spells that it can pay onto its hero (none that would take its health
                // to two or below).
                foreach (Card more in local.Cards.Where(c => !Done && !Wanted(c) && c.Type == CardType.Spell && c.CanAfford(hero)
                    && (c.Effects.FirstOrDefault()?.InstantStatsChangeAmount ?? 0) is int change && (change >= 0 || change > 2 - stats.Health)).ToList())
                {
                    DragCard(c => c == more, TileName(Game.Instance.TileManager.GetTile(hero.MapPos)));
                    Assert.True(PlayUntil(LocalPlayerReady, 300));
                }

                // With the action points left its hero walks towards the nearest foe (a King's Guard, a Bane, another hero), or towards
                // the other heroes while it holds a trickery card for a hero out of its reach; with its hand not empty, it
                // steps onto the foe once only the burn is left, or while its health is above two. In the combat (or one that
                // another starts against it) a card is dragged onto the burndown while its dice wait: burned for its symbol, out of
                // the hand, the combat fought to its end.
                bool chase = trick == null && local.Cards.Any(c => c.Type == CardType.Trickery && c.TargetType == CardTargetType.Creature && c.CanAfford(hero));
                Func<List<Creature>> foes = () => Game.Instance.Heroes.Where(h => h != hero).Concat(chase ? new Creature[0] : Game.Instance.KingsGuards.Concat<Creature>(Game.Instance.Banes))
                    .Where(c => !c.CreatureStats.IsDead).ToList();
                for (Tile step = StepToAFoe(hero, out Creature foe, foes()); step != null && (foe == null || fought == null && local.Cards.Count > 0 && (Done || stats.Health > 2)); step = StepToAFoe(hero, out foe, foes()))
                {
                    if (foe != null)
                    {
                        Attack(foe);
                        PlayUntil(() => fought != null || LocalPlayerReady() && !Game.Instance.Combat.InCombat, 4000);
                        break;
                    }
                    input.SelectTile(step);
                    if (!PlayUntil(LocalPlayerReady, 3000)) break;
                    FacePeril();
                    PlayTricks(local);
                }
            }
            Assert.Equal(burned.Symbol, burnedSymbol);
            Assert.True(PlayUntil(() => !Game.Instance.Combat.InCombat, 600));
        }
        finally { register.Clear(); }
    }
}
