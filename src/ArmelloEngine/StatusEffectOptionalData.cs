/*
 * Holds optional extras for a status effect: scout positions and a random seed.
 */
using RaldeRa.Serialization;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class StatusEffectOptionalData
    {
        public List<Pos> PositionsToScout;

        public int RandomSeed;
    }
}
