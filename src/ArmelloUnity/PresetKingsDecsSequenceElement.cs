/*
 * Scripted sequence step that sets the King's declaration tier on KingsDecManager from the listed
 * asset ids. It returns in the same frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{

    #region Preset Kings Declarations

        [System.Serializable]
		public class PresetKingsDecsSequenceElement : SequenceElement
		{
            [GameDatabaseAssetIdPopup(typeof(KingsDeclarationAsset))]
            public GameDatabaseAssetId[] KingsDecIds;
			
			public PresetKingsDecsSequenceElement()
			{
			}

			public override string Name()
			{
                // Only the first id is resolved, to build the label.
                KingsDeclarationAsset firstAsset = (KingsDecIds != null && KingsDecIds.Length > 0) ?
                   ArmelloUnity_GameDatabaseExtensions.GetKingsDeclarationAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, KingsDecIds[0]) : null;
                // The label shows the count and the first asset id, e.g. "PresetKingsDecs(2):"
                // followed by the id. It falls back to "PresetKingsDec(0)" when the list is empty
                // or the first id does not resolve.
                return (firstAsset != null) ? string.Format("PresetKingsDecs({0}):{1}", KingsDecIds.Length, firstAsset.AssetIdString) : "PresetKingsDec(0)";
			}

			public override IEnumerator Process(CustomSequence customSequence)
			{
                // A new list is built from the array, so later edits to KingsDecIds do not change
                // the preset.
                Game.Instance.KingsDecManager.PresetKingsDecTier = new List<GameDatabaseAssetId>(KingsDecIds);
				yield break;
			}
		}
    #endregion // Kings Declarations
}
