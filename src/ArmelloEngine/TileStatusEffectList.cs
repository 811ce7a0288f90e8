/*
 * A status effect list tied to one tile that accepts only BlockTile effects. Each effect is built
 * from a played card and its source creature, then goes through the base list's checks. Adding an
 * effect broadcasts GainStatusEffect with the tile, and removing one broadcasts LoseStatusEffect.
 * IsTileBlocked reports whether any active BlockTile effect is present. The tile is saved as its
 * instance id and looked up again after loading.
 */
using System.Collections.Generic;
using RaldeRa.Common;

namespace RaldeRa.ArmelloEngine
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class TileStatusEffectList : StatusEffectList
    {
        public class Message
        {
            public class GainStatusEffect : IMessage<GainStatusEffect, Tile, StatusEffect> { }
            public class LoseStatusEffect : IMessage<LoseStatusEffect, Tile, StatusEffect> { }
        }

        [Newtonsoft.Json.JsonProperty]
        InstanceId _serializedTileInstanceId;

        Tile _tile;

		protected TileStatusEffectList() {}

		public TileStatusEffectList(Tile tile)
        {
            _tile = tile;
        }

        /// <summary>
        /// For any other type, the base AddStatus logs a warning and rejects the effect.
        /// </summary>
        static List<StatusEffectType> _validTileStatusEffects = new List<StatusEffectType> { StatusEffectType.BlockTile };

        protected override List<StatusEffectType> GetValidStatusEffects()
        {
            return _validTileStatusEffects;
        }

        public void AddStatus(StatusEffectConfig effectConfig, PlayedCardData playedCardData, StatusEffectOptionalData effectOptionalData = null)
        {
            AddStatus(effectConfig, new StatusEffect(effectConfig, playedCardData.Card, playedCardData.SourceCreature, _tile, effectOptionalData));
        }

        protected override bool AddStatus(StatusEffectConfig effectConfig, StatusEffect statusEffect)
        {
            bool retVal = base.AddStatus(effectConfig, statusEffect);
            // The gain is announced only when the base checks accepted the effect.
            if (retVal)
            {
                Message.GainStatusEffect.Send(_tile, statusEffect, LogTag.Gameplay);
            }
            return retVal;
        }

        public override void RemoveStatus(StatusEffect statusEffect)
        {
            base.RemoveStatus(statusEffect);
            // Sent even when the effect was not in the list, because the result of the base
            // removal is not checked.
            Message.LoseStatusEffect.Send(_tile, statusEffect);
        }
		
		public bool IsTileBlocked()
        {
            return DoesGrantStatusEffectType(StatusEffectType.BlockTile);
        }

        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();
            _serializedTileInstanceId = _tile != null ? _tile.InstanceId : InstanceId.Invalid;
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
            _tile = Game.Instance.TileManager.GetTileByInstanceId(_serializedTileInstanceId);
        }
    }
}
