/*
 * Declares two serializable inspector records, each pairing an InventoryAsset with either a fixed
 * Quantity or a whole-number PercentChance, both described by tooltips.
 */
using System;

namespace RaldeRa.ArmelloUnity
{
    [Serializable]
    public struct SteamInventoryBundleQuantity
    {
        [UnityEngine.Tooltip("The asset that will be delivered")]
        public InventoryAsset Item;

        [UnityEngine.Tooltip("The number of items")]
        public int Quantity;
    }

    [Serializable]
    public struct SteamInventoryGeneratorChance
    {
        [UnityEngine.Tooltip("The asset that will be delivered")]
        public InventoryAsset Item;

        [UnityEngine.Tooltip("The percent chance of delivery")]
        public int PercentChance;
    }
}
