using System.Collections.Generic;
using System.Linq;
using RaldeRa.ArmelloEngine;
using Xunit;

// Every peer that shares a match's seed must draw the same numbers: the map, decks and turn order rest on it.
public class SeededRandomTests
{
    [Fact]
    public void SameSeedShufflesTheSameWay()
    {
        List<int> a = Enumerable.Range(0, 20).ToList(), b = Enumerable.Range(0, 20).ToList();
        a.Shuffle(new SeededRandom(42));
        b.Shuffle(new SeededRandom(42));
        Assert.Equal(a, b);
        Assert.NotEqual(Enumerable.Range(0, 20), a);
    }

    [Fact]
    public void ShuffleNoRepeatMovesEveryItem()
    {
        var list = Enumerable.Range(0, 10).ToList();
        list.ShuffleNoRepeat(new SeededRandom(7));
        Assert.All(Enumerable.Range(0, 10), i => Assert.NotEqual(i, list[i]));
    }
}
