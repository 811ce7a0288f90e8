/*
 * Pops a spotlight label for each change to one of the local player's eight creature stats. Awake
 * routes all eight change messages to one handler. That handler ignores changes that don't affect
 * the local player, picks the tweener for the stat type, and writes the signed amount before
 * starting its tween. OnDestroy clears the registrations that Awake made.
 */
using System;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.ArmelloUnity
{
    public class UILocalPlayerStatChangeController : MonoBehaviour
    {
        public UISpotlightStatLabelTweener			FightStatTweener;
        public UISpotlightStatLabelTweener			BodyStatTweener;
        public UISpotlightStatLabelTweener			WitsStatTweener;
        public UISpotlightStatLabelTweener			SpiritStatTweener;
        public UISpotlightStatLabelTweener			GoldStatTweener;
        public UISpotlightStatLabelTweener			MagicStatTweener;
        public UISpotlightStatLabelTweener			PrestigeStatTweener;
        public UISpotlightStatLabelTweener			RotStatTweener;

        private MessageRegister						_messageRegister;

        private void Awake()
        {
            // The register is created here and cleared in OnDestroy, so these subscriptions last
            // as long as this component does.
            _messageRegister = new MessageRegister();
            _messageRegister.Add<CreatureStats.Message.ChangeFight,	CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeBody,	CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeWits,	CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeSpirit, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeGold, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeMagic, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangePrestige, CreatureStatsChange>(OnChangeStat);
            _messageRegister.Add<CreatureStats.Message.ChangeRot, CreatureStatsChange>(OnChangeStat);
        }

        private void OnDestroy()
        {
            _messageRegister.Clear();
        }

        private void OnChangeStat(CreatureStatsChange statsChange)
        {
            if (statsChange.AffectsLocalPlayer)
            {
                UISpotlightStatLabelTweener spotlightStatLabelTweener = TweenerForStat(statsChange.Type);

                // A stat type with no case, or a tweener field left unassigned, gives null, and
                // then no label is shown.
                if (spotlightStatLabelTweener != null)
                {
                    // A positive change gets a plus sign, so 3 shows as "+3". Zero and negative
                    // values are wrapped in NGUI red colour markup, so -2 shows as a red "-2", and
                    // the closing tag restores the colour.
                    spotlightStatLabelTweener.Label.text = String.Format(statsChange.Change > 0 ? "+{0}" : "[ff0000]{0}[-]", statsChange.Change);

                    spotlightStatLabelTweener.RunStatPresentationTween();
                }
            }
        }

        private UISpotlightStatLabelTweener TweenerForStat(CreatureStatsType type)
        {
            // Maps each stat type to the inspector-assigned tweener for that stat.
            switch(type)
            {
                case CreatureStatsType.Fight:			return FightStatTweener;
                case CreatureStatsType.Body:			return BodyStatTweener;
                case CreatureStatsType.Wits:			return WitsStatTweener;
                case CreatureStatsType.Spirit:			return SpiritStatTweener;
                case CreatureStatsType.Gold:			return GoldStatTweener;
                case CreatureStatsType.Magic:			return MagicStatTweener;
                case CreatureStatsType.Prestige:		return PrestigeStatTweener;
                case CreatureStatsType.Rot:				return RotStatTweener;
                default:								return null;
            }
        }
    }
}
