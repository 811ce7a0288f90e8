/*
 * Tooltip for a creature that shows its name, hearts, rot and fight, and refreshes them from
 * stat-change messages. Awake registers the handlers in a MessageRegister, which OnDestroy clears.
 * Show takes the creature either from a HeroToolTipURLController's hovered hero or from a
 * CreatureController in the controller's parents. It stores the creature in _creature and fills
 * the labels before calling the base Show. Each handler ignores messages about other creatures.
 */
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;

namespace RaldeRa
{
  namespace ArmelloUnity
  {
    public class CreatureToolTip : ToolTip
    {
      public UILabel HeadingLabel;
      public UILabel RotLabel;
      public UILabel FightLabel;

      protected Creature _creature;
      private CreatureAsset _creatureAsset;
      private ToolTipController _controller;
      /// <summary>
      /// Shared with subclasses, which add their own handlers in their Awake after calling this
      /// one.
      /// </summary>
      protected MessageRegister _messageRegister = new MessageRegister();

      protected void Awake()
      {
        base.Awake();
        _messageRegister.Add<CreatureStats.Message.ChangeHealth, CreatureStatsChange>(OnChangeHealth);
        _messageRegister.Add<CreatureStats.Message.ChangeBody, CreatureStatsChange>(OnChangeBody);
        _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeRot);
        _messageRegister.Add<CreatureStats.Message.ChangeFight, CreatureStatsChange>(OnChangeFight);
      }

      protected void OnDestroy()
      {
        base.OnDestroy();
        _messageRegister.Clear();
      }

      public override bool Show(ToolTipController controller)
      {
        _controller = controller;
        CreatureController creatureController;
        // A hero link controller already knows its creature; any other controller takes it from
        // the parent hierarchy.
        HeroToolTipURLController icc = controller as HeroToolTipURLController;
        if (icc != null) {
          creatureController = icc.CreatureController;
          if (creatureController == null) {
            return false;
          }
        } else {
          creatureController = _controller.GetComponentInParent<CreatureController>();
        }

        if(creatureController == null) {
          return false;
        }

        _creature = creatureController.Creature;
        _creatureAsset = GameDatabaseManager.Instance.GetCreatureAsset(_creature.AssetId);

        // Hidden heroes are refused only for in-world tooltips; a hero link shows the tooltip
        // whatever the hero's visibility.
        if (icc == null) {
          Hero hero = _creature as Hero;
          if (hero != null && !hero.IsVisibleTo(Game.Instance.LocalPlayer.Hero)) {
            return false;
          }
        }

        {
          _controller.HeadingText = _creatureAsset.LocalizedName;
          HeadingLabel.text = _controller.HeadingText;
        }

        // Hearts are drawn by a UIHeartDisplayPanel child, if one exists.
        UpdateHeartDisplay();

        var stats = _creature.CreatureStats;
        RotLabel.text = stats.Rot.ToString();
        FightLabel.text = stats.Fight.ToString();

        // The labels are filled before the base Show is asked, so if it refuses they still hold
        // this creature's values.
        return base.Show(controller);
      }

      private void UpdateHeartDisplay()
      {
        if(_creature != null)
        {
          // Find the UIHeartDisplayPanel
          UIHeartDisplayPanel panel = GetComponentInChildren<UIHeartDisplayPanel>();
          if (panel != null)
          {
            panel.UpdateHearts(_creature.CreatureStats);
          }
        }
      }

      private void OnChangeHealth(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          // Both health and body changes redraw the hearts, because the panel is updated from the
          // whole stats object.
          UpdateHeartDisplay();
        }
      }

      private void OnChangeBody(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          UpdateHeartDisplay();
        }
      }

      private void OnChangeRot(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          RotLabel.text = _creature.CreatureStats.Rot.ToString();
        }
      }

      private void OnChangeFight(CreatureStatsChange statsChange)
      {
        if (statsChange.AffectedCreature == _creature)
        {
          FightLabel.text = _creature.CreatureStats.Fight.ToString();
        }
      }
    }
  }
}
