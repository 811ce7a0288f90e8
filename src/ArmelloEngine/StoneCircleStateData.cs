/*
 * Saved state of a stone circle tile: whether it holds a spirit stone, and a NightToSpawn number.
 */
using Newtonsoft.Json;

namespace RaldeRa.ArmelloEngine
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class StoneCircleStateData : TileStateData
    {
        [Newtonsoft.Json.JsonProperty]
        public bool HasSpiritStone;

        [Newtonsoft.Json.JsonProperty]
        public int NightToSpawn;
    }
}
