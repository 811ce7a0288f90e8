/*
 * Serializable pairing of a player with an array of card asset ids.
 */
namespace RaldeRa.ArmelloUnity
{
    using System;
    using RaldeRa.ArmelloEngine;

    [Serializable]
    public class CardAssetIdList
    {
        public PlayerId PlayerId;
        public string[] CardList;
    }
}
