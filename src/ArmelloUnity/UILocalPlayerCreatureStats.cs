/*
 * Shows the local player's hero stats, adding magic, rot, gold and prestige counters to the base
 * creature-stat display. Awake binds CreatureStats to the local hero and subscribes to the
 * activate and deactivate messages of the combat and peril menus. Those handlers hide or show the
 * resource tween when an encounter is forced, and move this panel between UI layers.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UILocalPlayerCreatureStats : UICreatureStats
    {
        public UICounter                    MagicCounter;
        public UICounter                    RotCounter;
        public UICounter                    GoldCounter;
        public UICounter                    PrestigeCounter;
        public UIShowHideTween              ResourceShowHideTween;

        protected void Awake()
        {
            base.Awake();

            CreatureStats = Game.Instance.LocalPlayer.Hero.CreatureStats;

            MessageRegister.Add<CombatMenu.Message.Activate, bool, bool>(OnEncounterActivate);
            MessageRegister.Add<CombatMenu.Message.Deactivate, bool, bool>(OnEncounterDeactivate);

            MessageRegister.Add<PerilsMenuController.Message.Activate, bool, bool>(OnEncounterActivate);
            MessageRegister.Add<PerilsMenuController.Message.Deactivate, bool, bool>(OnEncounterDeactivate);
        }

        private void Start()
        {
            // Runs in Start, after Awake has bound CreatureStats, so the counters first show the
            // hero's current values.
            RefreshStats(true);
        }

        private void OnEncounterActivate(bool encounterForced, bool localPlayerInEncounter)
        {
            // A forced encounter hides the resource row, and the matching deactivate message shows
            // it again.
            if (encounterForced)
            {
                ResourceShowHideTween.Hide(false);
            }

            if (localPlayerInEncounter)
            {
                NGUITools.SetLayer(gameObject, Layer.GameUI);
            }
        }

        private void OnEncounterDeactivate(bool encounterForced, bool localPlayerInEncounter)
        {
            if (encounterForced)
            {
                ResourceShowHideTween.Show(false);
            }

            // Checks the game's combat state rather than the localPlayerInEncounter argument, so
            // the layer changes back only while the local player is still in combat.
            if (Game.Instance.Combat.LocalPlayerInCombat)
            {
                NGUITools.SetLayer(gameObject, Layer.WorldOnlyUI);
            }
        }

        protected override void RefreshStats(bool useJump = false)
        {
            base.RefreshStats(useJump);

            SafeSetCounter(MagicCounter,		CreatureStats.Magic,	useJump);
            SafeSetCounter(RotCounter,			CreatureStats.Rot,		useJump);
            SafeSetCounter(GoldCounter,			CreatureStats.Gold,		useJump);
            SafeSetCounter(PrestigeCounter,		CreatureStats.Prestige,	useJump);
        }

        public override Transform GetStatPanelTransform(CreatureStatsType statType)
        {
            // Returns the counter's parent, which holds that stat's panel. Stat types other than
            // these four fall back to the base class.
            switch (statType)
            {
                case CreatureStatsType.Magic:				return MagicCounter.transform.parent;
                case CreatureStatsType.Gold:				return GoldCounter.transform.parent;
                case CreatureStatsType.Prestige:			return PrestigeCounter.transform.parent;
                case CreatureStatsType.Rot:					return RotCounter.transform.parent;
                default:									return base.GetStatPanelTransform(statType);
            }
        }
    }
}
