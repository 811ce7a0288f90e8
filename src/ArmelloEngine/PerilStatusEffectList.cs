/*
 * Keeps the status effects attached to a peril, accepting only EnemyPenalty, and announces each
 * gain and loss with the peril as subject. Effects come from played cards and target the peril.
 * The peril reference is saved as an instance id and looked up through the tile manager after
 * loading.
 */
using System.Collections.Generic;
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [JsonObject(MemberSerialization.OptIn)]
    public class PerilStatusEffectList : StatusEffectList
    {
        /// <summary>
        /// Written only before a save and read back after loading. The peril reference itself is
        /// not serialized.
        /// </summary>
        [JsonProperty] private InstanceId _serializedPerilInstanceId;
        
        protected PerilStatusEffectList() { } // for serializers to call
        public PerilStatusEffectList(Peril peril) { _peril = peril; }

        private Peril _peril;
        private static List<StatusEffectType> _validPerilStatusEffects = new List<StatusEffectType>
        {
            StatusEffectType.EnemyPenalty
        };

        protected override List<StatusEffectType> GetValidStatusEffects()
        {
            return _validPerilStatusEffects;
        }
        
        /// <summary>
        /// The effect's source is the played card and its source creature, and its target is this
        /// peril.
        /// </summary>
        public void AddStatus(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
        {
            AddStatus(effectConfig, new StatusEffect (effectConfig, playedCardData.Card, playedCardData.SourceCreature, _peril, effectOptionalData));
        }

        /// <summary>
        /// The gain message is only sent when the base accepted the effect.
        /// </summary>
        protected override bool AddStatus(StatusEffectConfig effectConfig, StatusEffect statusEffect)
        {
            // Execute super class first so that we send change stats before
            // gain status effect event
            var success = base.AddStatus(effectConfig, statusEffect);
            if (success)
            {
                PerilStatusEffectList.Message.GainStatusEffect.Send(_peril, statusEffect, LogTag.Gameplay);
            }
            return success;
        }

        /// <summary>
        /// Unlike the creature list, the lose message here is sent without a log tag and without
        /// any card refresh.
        /// </summary>
        public override void RemoveStatus(StatusEffect statusEffect)
        {
            base.RemoveStatus(statusEffect);

            PerilStatusEffectList.Message.LoseStatusEffect.Send(_peril, statusEffect);
        }
        
        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();

            _serializedPerilInstanceId = _peril != null ? _peril.InstanceId : InstanceId.Invalid;
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();

            // The peril must already be registered with the tile manager when this runs.
            _peril = Game.Instance.TileManager.GetPerilByInstanceId(_serializedPerilInstanceId);
        }
        
        public class Message
        {
            public class GainStatusEffect : IMessage<Message.GainStatusEffect, Peril, StatusEffect> { }
            public class LoseStatusEffect : IMessage<Message.LoseStatusEffect, Peril, StatusEffect> { }
        }
    }
}
