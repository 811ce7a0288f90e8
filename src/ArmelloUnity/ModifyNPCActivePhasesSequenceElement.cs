/*
 * Scripted sequence step that replaces the active phases of NPCs that share an asset id. It
 * changes either every such NPC or only the NPCIndex-th one, counted in CreatureManager.NPCs
 * order. It finishes in the same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{

    #region Modify Npc Active Phases

    [System.Serializable]
        public class ModifyNPCActivePhasesSequenceElement : SequenceElement
        {
            [GameDatabaseAssetIdPopup(typeof(NPCAsset))]
            public GameDatabaseAssetId NPCAssetId;
            /// <summary>
            /// When true, NPCIndex is ignored and hidden in the inspector.
            /// </summary>
            public bool ChangeAll;
            [Hideable("ChangeAll", new object[1]
            {
                false
            }, HideableAttributeType.ShowIfFound)]
            public int NPCIndex;
            /// <summary>
            /// The same array is passed to every NPC that is changed.
            /// </summary>
            public PhaseType[] ActivePhases;


            public ModifyNPCActivePhasesSequenceElement()
            {

            }

            public override string Name()
            {
                NPCAsset npcAsset = ArmelloUnity_GameDatabaseExtensions.GetNPCAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, NPCAssetId);
                if (npcAsset == null)
                {
                    // Plain label used when NPCAssetId does not resolve to an NPC asset.
                    return "ModActivePhases";
                }
                else if (ChangeAll)
                {
                    return string.Format("ModActivePhases: {0}:{1}", npcAsset.AssetIdString, ActivePhases);
                }
                else
                {
                    return string.Format("ModActivePhases: {0}.{1}:{2}", npcAsset.AssetIdString, NPCIndex, ActivePhases);
                }
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // The counter advances only for matching NPCs when ChangeAll is false. With
                // NPCIndex 1, the first match is skipped and the second is changed; later matches
                // are skipped too.
                int currIndex = 0;
                foreach (NPC npcState in Game.Instance.CreatureManager.NPCs)
                {
                    if (npcState.AssetId == NPCAssetId)
                    {
                        if (!ChangeAll)
                        {
                            if (currIndex++ != NPCIndex)
                            {
                                continue;
                            }
                        }
                        // With ChangeAll set, this runs for every matching NPC.
                        npcState.SetActivePhases(ActivePhases);
                    }
                }
                yield break;
            }
        }
    #endregion // Modify Npc Active Phases
}
