/*
 * Serializable engine data naming a creature's asset and the cards and loadout items it starts
 * with. The copy constructor gives the copy new arrays, so resizing or reassigning entries in one
 * leaves the other unchanged.
 */
using RaldeRa.Common;
using RaldeRa.Serialization;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloEngine
{
    [System.Serializable]
    public class CreatureConfig : EngineData
    {
        public string AssetIdString = string.Empty;
        
        [GameDatabaseAssetIdPopup(typeof(ArmelloUnity.CardAsset))]
        [FormerlySerializedAs("StartingItems")]
        public GameDatabaseAssetId[] StartEquippedCards = new GameDatabaseAssetId[0];
        
        [GameDatabaseAssetIdPopup(typeof(ArmelloUnity.LoadoutItemAsset))]
        public GameDatabaseAssetId[] StartingLoadoutItems = new GameDatabaseAssetId[0];

        private CreatureConfig()
        {
        }

        public CreatureConfig(CreatureConfig other)
            : base(other)
        {
            AssetIdString = other.AssetIdString;
            StartEquippedCards = (GameDatabaseAssetId[])other.StartEquippedCards.Clone();
            StartingLoadoutItems = (GameDatabaseAssetId[])other.StartingLoadoutItems.Clone();
        }
    }
}
