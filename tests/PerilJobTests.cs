using System;
using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

/// <summary>Job 7: perils played on tiles and the peril challenges of the heroes who enter them.</summary>
public class PerilJobTests : EngineTest
{
    // The local player's part, as its clicks and keys reach the game: the King's declaration card when the local
    // hero leads, the first rumour, the Item deck until the hand is full (a card shown focused is clicked back),
    // and the dice roll key (R) while the local hero's peril dice wait to be thrown.
    bool PlayUntil(Func<bool> until, int frames)
    {
        for (int f = 0; f < frames; f++)
        {
            if (until()) return true;
            EngineHost.Player.Step();
            if (f % 10 == 6) EngineHost.ScriptedInput.ReleaseKey(KeyCode.R);
            if (f % 10 != 5) continue;
            AnswerPrompts();
            PerilChallenge challenge = Game.Instance.ActivePerilChallenge;
            if (challenge != null && challenge.LocalPlayerInPeril && (challenge.State == PerilChallengeState.CardBurning || challenge.State == PerilChallengeState.DiceRolling))
                EngineHost.ScriptedInput.PressKey(KeyCode.R);
        }
        return until();
    }

    // A free neighbouring tile of open land (plains first) with no peril, nobody on it and no quest of the hero's.
    static Tile OpenNeighbour(Hero hero)
    {
        var kinds = new List<TileType> { TileType.Plains, TileType.Forest };
        return Game.Instance.TileManager.GetAdjacentTiles(hero.MapPos)
            .Where(t => kinds.Contains(t.Type) && !t.HasPeril() && !t.IsOccupied() && Game.Instance.QuestManager.CheckTileForQuest(t, hero) == null)
            .OrderBy(t => kinds.IndexOf(t.Type)).ThenBy(t => t.MapPos.x * 100 + t.MapPos.y).FirstOrDefault();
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
        var register = new RaldeRa.Common.MessageRegister();
        register.Add<PerilChallenge.Message.Start, PerilChallenge, SimpleTransaction>((p, tx) => { if (p.Player == local) challenge = p; });
        register.Add<PerilChallenge.Message.Resolve, PerilChallenge, PerilChallengeResult>((p, r) => { if (p.Player == local) result = r; });
        try
        {
            // The local hero's first turn: one step out of its clan grounds, where no card is played as a peril.
            Assert.True(PlayUntil(LocalPlayerReady, 8000));
            Tile step = OpenNeighbour(hero);
            Assert.NotNull(step);
            input.SelectTile(step);
            Assert.True(PlayUntil(() => hero.MapPos == step.MapPos && LocalPlayerReady(), 600));

            // The local player draws a peril card of the Trickery deck and drags it from the hand onto a neighbouring tile.
            Tile target = OpenNeighbour(hero);
            Assert.NotNull(target);
            Card card = Game.Instance.DeckManager.GetDeck(CardType.Trickery).Cards.First(c => c.Action == CardAction.Peril);
            local.DrawCardAsAuthority(card.InstanceId, CardSource.Draw);
            Assert.True(PlayUntil(() => local.HasCard(card) && LocalPlayerReady(), 600));
            DragCard(c => c == card, TileName(target));
            Assert.True(PlayUntil(() => target.HasPeril() && LocalPlayerReady(), 600));
            Assert.Same(card, target.Peril.Card);
            Assert.Same(local, target.Peril.Owner);
            Assert.False(local.HasCard(card));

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

            // The match goes on: the local player ends the turn and the next turn taker takes its turn (after the
            // night's spirit stones appear, when the local player was the day's last).
            input.CompleteTurn();
            Assert.True(PlayUntil(() => Game.Instance.TurnManager.Current != null && Game.Instance.TurnManager.Current != local, 3000));
        }
        finally { register.Clear(); }
    }
}
