/*
 * Pairs a creature stat type with an amount to change it by. The copy constructor duplicates both
 * fields.
 */
using Newtonsoft.Json;
using System;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class StatChangeConfig
    {
        public CreatureStatsType StatsType;
        public int StatsAmount;

        public StatChangeConfig() { }

        public StatChangeConfig(StatChangeConfig config)
        {
            StatsType = config.StatsType;
            StatsAmount = config.StatsAmount;
        }
    }
}
