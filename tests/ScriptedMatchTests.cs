using System;
using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;
using Xunit;

/// <summary>
/// A match's first turns, as README's example script plays it: from the main menu through the single-player menu and
/// hero select into the match, where the local hero takes its first turn by clicks (the King's declaration card when it
/// leads, a rumour, the card draw from a deck, a move onto a lit tile, the end-turn button), run by the start
/// program's own script runner (its Main, with --script).
/// </summary>
public class ScriptedMatchTests : EngineTest
{
    // README's example script up to the end of the first turn; it names no map position, so it plays on any match the
    // clock's seed makes.
    const string Script = NewSingleplayerMatchScript + @"
# the first declaration: the local hero picks the first card when it leads
click-if UIKingsDecPrestigeLeaderPanel/KingsDecCard
click QuestRumourCard 1
" + CardDrawScript + @"
# a move onto a lit tile next to the hero, then the end of the turn
click-lit Movement 6000
wait 300
click UINextTurnButton
wait 60
";

    [Fact]
    public void LocalHeroPlaysItsTurnsByClicks()
    {
        // Where the local hero stands when each of its turns begins and ends.
        var starts = new System.Collections.Generic.List<Pos>();
        var ends = new System.Collections.Generic.List<Pos>();
        var register = new MessageRegister();
        register.Add<TurnManager.Message.TurnTakerStartTurn, ITurnTaker>(t => { if (t == Game.Instance.LocalPlayer) starts.Add(Game.Instance.LocalPlayer.Hero.MapPos); });
        register.Add<TurnManager.Message.TurnTakerEndTurn, ITurnTaker>(t => { if (t == Game.Instance.LocalPlayer) ends.Add(Game.Instance.LocalPlayer.Hero.MapPos); });
        int status;
        try { status = RunPlayerScript(Script, "--frames", "20000"); }
        finally { register.Clear(); }

        Assert.Equal(0, status);
        Assert.Equal(Scenes.Match, Application.loadedLevelName);
        Player local = Game.Instance.LocalPlayer;
        Assert.Equal("Wolf01", local.Hero.AssetIdString);
        // The turn taken and ended by the end-turn button, with a move onto the tile next to the hero; cards drawn into
        // the hand; a rumour chosen.
        Assert.Single(starts);
        Assert.Single(ends);
        Assert.Equal(1, Pos.HexDistance(starts[0], ends[0]));
        Assert.Equal(3, local.Cards.Count);
        Assert.False(Game.Instance.QuestManager.PlayerShouldSelectRumour(local));
    }

    // README's drag example: a card drawn from each deck, the item dragged onto the hero shelf's first slot, the spell onto a
    // tile it lights.
    [Fact]
    public void LocalPlayerPlaysCardsByDragging()
    {
        Card spell = null;
        var register = new MessageRegister();
        register.Add<Player.Message.PlayCardOnCreature, ITurnTaker, Card, Creature, SimpleTransaction>((p, c, t, tx) => { if (p == Game.Instance.LocalPlayer) spell = c; });
        int status;
        try
        {
            status = RunPlayerScript(Script.Substring(0, Script.IndexOf("click Item Deck")) + EachDeckDrawScript + @"
drag CARD_ITM* ItemCardSlotList/UICardSlot 1
drag CARD_MAG* lit Card
", "--frames", "20000");
        }
        finally { register.Clear(); }

        Assert.Equal(0, status);
        Hero hero = Game.Instance.LocalPlayer.Hero;
        Assert.Contains(hero.EquippedCards, c => c.Type == CardType.Item);
        // The spell is played on a creature that it lights, unless the hero's magic can't pay for it: then it is back in the hand.
        if (spell == null) Assert.Contains(Game.Instance.LocalPlayer.Cards, c => c.Type == CardType.Spell && !c.CanAfford(hero));
        else Assert.Equal(CardType.Spell, spell.Type);
        Assert.Equal(spell == null ? 2 : 1, Game.Instance.LocalPlayer.Cards.Count);
    }
}
