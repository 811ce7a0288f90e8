/*
 * Checks the board of fresh matches. It covers hex adjacency, seed reproducibility, palace tiles,
 * move validation, Bane targeting, settlement ownership, dungeon exploring and stone circles. Most
 * tests query TileManager and the tiles directly. The move and stone circle tests start the match
 * and run frames until a message shows that the needed turn or phase has come.
 */
using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;

// The hex map built from the seed: neighbours, the palace, where a hero may step, settlements and their owners.
public class MapRulesTests : RulesTest
{
    [Fact]
    public void NeighboursAreMutualAndOneStepAway()
    {
        TileManager tiles = NewMatch().TileManager;
        // The King's tile is left out of these adjacency checks.
        foreach (Tile tile in tiles.Tiles.Where(t => t.Type != TileType.King))
        {
            var adjacent = tiles.GetAdjacentTiles(tile.MapPos);
            // Edge tiles have fewer than six neighbours, and at least one tile must have the full
            // six.
            Assert.InRange(adjacent.Count, 1, 6);
            Assert.All(adjacent, a => Assert.Equal(1, Pos.HexDistance(tile.MapPos, a.MapPos)));
            Assert.All(adjacent, a => Assert.Contains(tile, tiles.GetAdjacentTiles(a.MapPos)));
        }
        Assert.Contains(tiles.Tiles, t => tiles.GetAdjacentTiles(t.MapPos).Count == 6);
    }

    [Fact]
    public void SameSeedBuildsTheSameMap()
    {
        // Writes each tile as its position and type. The whole string must repeat for seed 7 and
        // differ for seed 8.
        string Map(int seed) => string.Join(",", NewMatch(seed).TileManager.Tiles.Select(t => t.MapPos + ":" + t.Type));
        string a = Map(7), b = Map(7), c = Map(8);
        Assert.Equal(a, b);
        Assert.NotEqual(a, c);
    }

    [Fact]
    public void ThePalaceIsItsFourTilesAndTheKingsTileOnlyWhenAsked()
    {
        TileManager tiles = NewMatch().TileManager;
        var palace = tiles.GetPalaceTiles();
        // The palace tiles come in four distinct types. The King's single tile counts as palace
        // only when true is passed to IsInPalace or GetPalaceTiles.
        Assert.Equal(4, palace.Select(t => t.Type).Distinct().Count());
        Assert.All(palace, t => Assert.True(tiles.IsInPalace(t.MapPos)));
        Tile king = Assert.Single(tiles.TilesByType[TileType.King]);
        Assert.False(tiles.IsInPalace(king.MapPos));
        Assert.True(tiles.IsInPalace(king.MapPos, true));
        Assert.Contains(king, tiles.GetPalaceTiles(true));
        // Even with the King's tile counted, no plains tile is in the palace.
        Assert.DoesNotContain(tiles.Tiles, t => t.Type == TileType.Plains && tiles.IsInPalace(t.MapPos, true));
    }

    [Fact]
    public void OnItsTurnAHeroMayStepOnlyToANeighbourItCanPayFor()
    {
        Game game = NewMatch();
        bool asked = false;
        // Registered before Start. TakeAction is the sign that the local hero may act.
        Register.Add<LocalPlayer.Message.TakeAction>(() => asked = true);
        Start(game);
        Assert.True(Run(() => asked));
        Hero hero = game.LocalPlayer.Hero;
        var context = ActiveMoveValidator.MakeContext(game.LocalPlayer);
        var validator = new ActiveMoveValidator();
        // Validates one move, given as a target position and the action points it would cost,
        // against the local player's context.
        ValidationCode Check(Tile t, int cost) => validator.Validate(new ActionCostPos { pos = t.MapPos, actionCost = cost }, context, null);
        // A neighbouring plains or forest tile, checked at its own movement cost for this hero.
        Tile step = game.TileManager.GetAdjacentTiles(hero.MapPos).First(t => t.Type == TileType.Plains || t.Type == TileType.Forest);
        Tile far = game.TileManager.Tiles.First(t => Pos.HexDistance(t.MapPos, hero.MapPos) == 2);
        Assert.Equal(ValidationCode.IsValid, Check(step, step.GetMovementCost(hero.CreatureStats)));
        Assert.Equal(ValidationCode.NotAdjacent, Check(far, 1));
        // A cost of one point more than the hero has is refused with NoActionPoints.
        Assert.Equal(ValidationCode.NoActionPoints, Check(step, hero.CreatureStats.ActionPoints + 1));
    }

    [Fact]
    public void ABaneDoesNotTakeAnotherBaneInSightForItsEnemy()
    {
        Game game = NewMatch();
        // An open tile is plains or forest and lies farther than the Bane sight range from every
        // creature, so no other creature can be picked as the target.
        bool Open(Tile t) => (t.Type == TileType.Plains || t.Type == TileType.Forest) && game.Creatures.All(c => Pos.HexDistance(t.MapPos, c.MapPos) > game.NPCManager.BaneSightRange);
        Tile here = game.TileManager.Tiles.First(t => Open(t) && game.TileManager.GetAdjacentTiles(t.MapPos).Any(Open));
        Tile next = game.TileManager.GetAdjacentTiles(here.MapPos).First(Open);
        Bane bane = game.NPCManager.SpawnBane(game.GenerateInstanceId(), here.MapPos);
        game.NPCManager.SpawnBane(game.GenerateInstanceId(), next.MapPos);
        // The second Bane stands next to the first, within sight, yet the first finds no enemy.
        Assert.Null(bane.FindTargetEnemy());
    }

    [Fact]
    public void ASettlementHasOneOwnerAtATimeAndNoneOnceTerrorised()
    {
        Game game = NewMatch();
        Hero a = game.Heroes[0], b = game.Heroes[1];
        // Starting from an unowned settlement makes hero a's count go from 0 to 1.
        Tile settlement = game.TileManager.TilesByType[TileType.Settlement].First(t => t.GetSettlementOwner() == null);
        settlement.CaptureSettlement(a, SettlementOwnerChangeSource.HeroClaim, SimpleTransaction.Create());
        Assert.Equal(1, game.TileManager.OwnedSettlementCount(a));
        settlement.CaptureSettlement(b, SettlementOwnerChangeSource.HeroClaim, SimpleTransaction.Create());
        // Capture by b takes the settlement from a, and the tile stays in OwnedSettlements.
        Assert.Equal(0, game.TileManager.OwnedSettlementCount(a));
        Assert.Equal(1, game.TileManager.OwnedSettlementCount(b));
        Assert.Contains(settlement, game.TileManager.OwnedSettlements);
        // Terrorising it for the King leaves it with no owner, so it drops out of
        // OwnedSettlements.
        settlement.TerroriseSettlement(game.King, SettlementOwnerChangeSource.BaneTerrorise, SimpleTransaction.Create());
        Assert.Equal(0, game.TileManager.OwnedSettlementCount(b));
        Assert.DoesNotContain(settlement, game.TileManager.OwnedSettlements);
    }

    [Fact]
    public void ExploringADungeonForAFollowerGivesTheTopFollowerCard()
    {
        Game game = NewMatch();
        Hero hero = game.LocalPlayer.Hero;
        Tile dungeon = game.TileManager.TilesByType[TileType.Dungeon].First();
        Card top = game.DeckManager.GetDeck(CardType.Follower).Cards[0];
        // PresetOutcome forces the explore result to Follower, so the test knows which deck is
        // drawn from.
        game.ExploreManager.PresetOutcome = ExploreOutcomeType.Follower;
        var flow = GameFlowTransaction.Create(GameFlowTransactionType.Explore, game.LocalPlayer);
        game.ExploreManager.Explore(hero, dungeon, null, PhaseType.Day, flow);
        // The flow must complete within the call, with no frames run.
        Assert.True(flow.Completed);
        Assert.Contains(top, game.LocalPlayer.Cards);
        Assert.DoesNotContain(top, game.DeckManager.GetDeck(CardType.Follower).Cards);
    }

    [Fact]
    public void AtNightfallEveryChargedStoneCircleGetsASpiritStone()
    {
        Game game = NewMatch();
        var circles = game.TileManager.TilesByType[TileType.StoneCircle];
        Assert.NotEmpty(circles);
        Assert.DoesNotContain(circles, t => t.StoneCircleHasSpiritStone());
        bool[] stoneOrVisitor = null, charged = null;
        // Samples the circles once, at the first turn start of the first night. Once
        // stoneOrVisitor is set, later turn starts return at once.
        Register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t =>
        {
            if (stoneOrVisitor != null || game.TurnManager.CurrentPhase != PhaseType.Night) return;
            // A circle passes if it holds a spirit stone or a creature stands on it. By then every
            // circle's charge must also be gone.
            stoneOrVisitor = circles.Select(c => c.StoneCircleHasSpiritStone() || c.GetCreature() != null).ToArray();
            charged = circles.Select(c => c.StoneCircleHasCharge()).ToArray();
        });
        Start(game);
        Assert.True(Run(() => stoneOrVisitor != null));
        Assert.All(stoneOrVisitor, Assert.True);
        Assert.All(charged, Assert.False);
    }
}
