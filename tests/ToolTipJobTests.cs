using System.Linq;
using RaldeRa.ArmelloEngine;
using RaldeRa.ArmelloUnity;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

// Tooltips on the map and the cards in a running match. With the pointer over a hero's figure the hero
// tooltip shows, over the King the King's, over a tile the tile's, over a focused card's title the card's name and
// description; one tooltip shows at a time, and off the object it goes.
public class ToolTipJobTests : EngineTest
{
    public override void Dispose()
    {
        UICamera.hoveredObject = null;
        base.Dispose();
    }

    // The pointer over the object, and the tooltip panel of the kind that then shows.
    static T Hover<T>(GameObject target) where T : ToolTip
    {
        UICamera.hoveredObject = target;
        EngineHost.Player.Run(2);
        Assert.Same(target, ToolTipController.CurrentToolTipController?.gameObject);
        return Object.FindObjectOfType<T>();
    }

    static GameObject Figure(Creature creature)
    {
        return CreatureControllerManager.Instance.CreatureControllers.First(c => c.Creature == creature).gameObject;
    }

    static string Name(Creature creature)
    {
        return GameDatabaseManager.Instance.GetCreatureAsset(creature.AssetId).LocalizedName;
    }

    [Fact]
    public void HoveringAHeroTheKingAndACardShowsTheirToolTips()
    {
        StartSingleplayerMatch();
        Hero hero = Game.Instance.LocalPlayer.Hero;
        HeroToolTip heroTip = Hover<HeroToolTip>(Figure(hero));
        Assert.Equal(Name(hero), heroTip.HeadingLabel.text);
        Assert.Equal(hero.CreatureStats.Prestige.ToString(), heroTip.PrestigeLabel.text);

        King king = Game.Instance.King;
        KingToolTip kingTip = Hover<KingToolTip>(Figure(king));
        Assert.Equal(Name(king), kingTip.HeadingLabel.text);
        Assert.Equal(king.CreatureStats.Fight.ToString(), kingTip.FightLabel.text);
        Assert.False(heroTip.gameObject.activeSelf);

        // A tile, by its own object: the tile tooltip's heading and body (the string tables ship no text, so their keys).
        GameObject tile = MonoBehaviourSingleton<MapController>.Instance.GetTileController(hero.MapPos).gameObject;
        GenericToolTip tileTip = Hover<GenericToolTip>(tile);
        Assert.Equal("TOOLTIP_TILE_HEADINGTEXT", tileTip.HeadingLabel.text);
        Assert.Equal("TOOLTIP_TILE_BODYTEXT", tileTip.BodyLabel.text);

        // A card drawn into the hand (the match's prompts answered as clicks), then a click on it focuses it.
        UICamera.hoveredObject = null;
        for (int f = 0; f < 8000 && !(LocalPlayerReady() && Game.Instance.LocalPlayer.Cards.Count > 0); f++)
        {
            EngineHost.Player.Step();
            if (f % 10 == 5) AnswerPrompts();
        }
        UICardController card = Find.SceneObject<UILocalPlayerHandController>().GetComponentInChildren<UICardController>();
        NGUIHost.UIClick.Click(card.name);
        EngineHost.Player.Run(30);
        GenericToolTip cardTip = Hover<GenericToolTip>(card.TitleLabel.gameObject);
        Assert.Equal(card.CardAsset.LocalizedName, cardTip.HeadingLabel.text);
        Assert.Equal(StringTable.Instance.GetText(card.CardAsset.ToolTipBodyText), cardTip.BodyLabel.text);

        UICamera.hoveredObject = null;
        EngineHost.Player.Run(2);
        Assert.Null(ToolTipController.CurrentToolTipController);
        Assert.False(cardTip.gameObject.activeSelf);
    }
}
