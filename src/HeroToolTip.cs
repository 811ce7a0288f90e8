/*
 * Extends the creature tooltip with the hero's player name, hero stats and a row of spirit stone
 * sprites. Awake adds a handler for each stat message to the inherited register. Show lets the
 * base pick the creature and fill the shared labels, then reads the creature as a Hero. Each
 * handler rewrites one label when its message concerns the shown creature.
 */
namespace RaldeRa
{
  namespace ArmelloUnity
  {
    using UnityEngine;

    using Common;
    using ArmelloEngine;
    using UnityCommon;

    public class HeroToolTip : CreatureToolTip
    {
      public UILabel PlayerNameLabel;
      public UILabel WitsLabel;
      public UILabel BodyLabel;
      public UILabel SpiritLabel;
      public UILabel GoldLabel;
      public UILabel MagicLabel;
      public UILabel PrestigeLabel;

      public UILabel SpiritStonesLabel;
      public UISprite[] SpiritStoneSprites;

      protected void Awake()
      {
        // The base Awake runs first; it registers the health, body, rot and fight handlers in the
        // same register.
        base.Awake();
        _messageRegister.Add<CreatureStats.Message.ChangeWits, CreatureStatsChange>(OnChangeWits);
        _messageRegister.Add<CreatureStats.Message.ChangeBody, CreatureStatsChange>(OnChangeBody);
        _messageRegister.Add<CreatureStats.Message.ChangeSpirit, CreatureStatsChange>(OnChangeSpirit);
        _messageRegister.Add<CreatureStats.Message.ChangeGold, CreatureStatsChange>(OnChangeGold);
        _messageRegister.Add<CreatureStats.Message.ChangeMagic, CreatureStatsChange>(OnChangeMagic);
        _messageRegister.Add<CreatureStats.Message.ChangePrestige, CreatureStatsChange>(OnChangePrestige);
        _messageRegister.Add<CreatureStats.Message.ChangeSpiritStones, CreatureStatsChange>(OnChangeSpiritStones);
      }

      public override bool Show(ToolTipController controller) 
      {
        if(!base.Show(controller)) 
        {
          return false;
        }

        // The base Show may accept a creature that is not a hero; such a creature is refused here.
        Hero hero = _creature as Hero;
        if (hero == null) 
        {
          return false;
        }

        // The player's stored name is passed through the string table before display.
        PlayerNameLabel.text = StringTable.Instance.GetText(hero.Player.Info.Name);
        var stats = hero.CreatureStats;
        WitsLabel.text = stats.Wits.ToString();
        // Shows Body, the same value the body change handler writes.
        BodyLabel.text = stats.Body.ToString();
        SpiritLabel.text = stats.Spirit.ToString();
        GoldLabel.text = stats.Gold.ToString();
        MagicLabel.text = stats.Magic.ToString();
        PrestigeLabel.text = stats.Prestige.ToString();
        UpdateSpiritStones(stats.SpiritStones);
        return true;
      }

      private void OnChangeWits(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          WitsLabel.text = _creature.CreatureStats.Wits.ToString();
        }
      }

      private void OnChangeBody(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          BodyLabel.text = _creature.CreatureStats.Body.ToString();
        }
      }

      private void OnChangeSpirit(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          SpiritLabel.text = _creature.CreatureStats.Spirit.ToString();
        }
      }

      private void OnChangeGold(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          GoldLabel.text = _creature.CreatureStats.Gold.ToString();
        }
      }

      private void OnChangeMagic(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          MagicLabel.text = _creature.CreatureStats.Magic.ToString();
        }
      }

      private void OnChangePrestige(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          PrestigeLabel.text = _creature.CreatureStats.Prestige.ToString();
        }
      }

      private void OnChangeSpiritStones(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          UpdateSpiritStones(_creature.CreatureStats.SpiritStones);
        }
      }

      /// <summary>
      /// Lights the first min(sprite count, stones) sprites and hides the rest. The number label
      /// appears only when there are more stones than sprites. E.g. with 5 sprites, 7 stones light
      /// all 5 and show "7"; 3 stones light 3, hide 2 and hide the label.
      /// </summary>
      private void UpdateSpiritStones(int spiritStones)
      {
        int numStones = SpiritStoneSprites.Length;
        int index = Mathf.Min(numStones, spiritStones);
        for (int i = 0; i < index; ++i)
        {
          SpiritStoneSprites[i].enabled = true;
        }
        for (int i = index; i < numStones; ++i)
        {
          SpiritStoneSprites[i].enabled = false;
        }
        // The count is shown as a number only when the sprites cannot represent it.
        if (spiritStones > SpiritStoneSprites.Length)
        {
          SpiritStonesLabel.text = spiritStones.ToString();
          SpiritStonesLabel.enabled = true;
        }
        else
        {
          SpiritStonesLabel.enabled = false;
        }
      }
    }
  }
}
