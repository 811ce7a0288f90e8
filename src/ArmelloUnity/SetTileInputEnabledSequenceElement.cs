/*
 * Sequence step that enables or disables the drop collider of the tile at one focus position, so
 * drops there can be allowed or blocked. The position is worked out from FocusPosType, with
 * HeroAssetId used for hero-based positions.
 */
using System.Collections;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class SetTileInputEnabledSequenceElement : SequenceElement
    {
        public SequenceElementPosType FocusPosType;
        /// <summary>
        /// HeroAssetId is only exposed when FocusPosType is HeroPos.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "FocusPosType", SequenceElementPosType.HeroPos)]
        public GameDatabaseAssetId HeroAssetId;

        public bool Enable = false;

        public override string Name()
        {
            return string.Format("TileDrop({0}): {1}", Enable, FocusPosType);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            Pos posToFocus = GetPos(FocusPosType, HeroAssetId);

            foreach(TileController tileController in MapController.Instance.TileControllers)
            {
                TileDropContainer dropContainer = tileController.GetComponent<TileDropContainer>();

                UnityEngine.Collider dropContainerCollider = dropContainer.GetComponent<UnityEngine.Collider>();

                // Every tile controller is scanned, but only the one whose MapPos equals the focus
                // position is changed, and tiles without a collider are skipped.
                if (dropContainerCollider != null && tileController.Tile.MapPos == posToFocus)
                {
                    dropContainerCollider.enabled = Enable;
                }
            }

            yield break;
        }
    }
}
