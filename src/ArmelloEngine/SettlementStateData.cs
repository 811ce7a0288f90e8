/*
 * Holds a settlement tile's saved state: whether it is terrorised, its Value (1 unless set) and
 * its current and previous owner creatures. The owners are not serialized directly. Before saving,
 * each is reduced to its instance id, with InstanceId.Invalid standing for no owner. After
 * loading, both are looked up again through Game.Instance.
 */
using RaldeRa.Common;
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class SettlementStateData : TileStateData
    {
        [Newtonsoft.Json.JsonProperty]
        InstanceId _serializedOwnerInstanceId;
        [Newtonsoft.Json.JsonProperty]
        InstanceId _serializedPreviousOwnerInstanceId;

        public Creature Owner { get; set; }
        public Creature PreviousOwner { get; set; }

        [Newtonsoft.Json.JsonProperty] public bool Terrorised { get; set; }
        [Newtonsoft.Json.JsonProperty] public int Value = 1;

        public SettlementStateData() { }

        public override void OnSaveGamePreSerialize()
        {
            base.OnSaveGamePreSerialize();
            _serializedOwnerInstanceId = Owner != null ? Owner.InstanceId : InstanceId.Invalid;
            _serializedPreviousOwnerInstanceId = PreviousOwner != null ? PreviousOwner.InstanceId : InstanceId.Invalid;
        }

        public override void OnSaveGameDeserialized()
        {
            base.OnSaveGameDeserialized();
            Owner = Game.Instance.GetCreatureByInstanceId(_serializedOwnerInstanceId);
            PreviousOwner = Game.Instance.GetCreatureByInstanceId(_serializedPreviousOwnerInstanceId);
        }
    }
}
