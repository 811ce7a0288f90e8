/*
 * Scripted sequence step that changes the turn priority of one NPC. The target is the NPCIndex-th
 * NPC with the given asset id, counted in CreatureManager.NPCs order. The step finishes in the
 * same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{

    #region Modify NPC Turn Priority

        [System.Serializable]
        public class ModifyNPCTurnPrioritySequenceElement : SequenceElement
        {
            [GameDatabaseAssetIdPopup(typeof(NPCAsset))]
            public GameDatabaseAssetId NPCAssetId;
            /// <summary>
            /// Zero-based among NPCs sharing NPCAssetId; an index past the last match changes
            /// nothing.
            /// </summary>
            public int NPCIndex;
            public int TurnPriority;

            public ModifyNPCTurnPrioritySequenceElement()
            {
            }

            public override string Name()
            {
                NPCAsset npcAsset = ArmelloUnity_GameDatabaseExtensions.GetNPCAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, NPCAssetId);
                // The label combines asset id, index and priority, for example "ModTurnPriority:"
                // then the asset id, ".0:" and the priority value.
                return (npcAsset == null) ? "Modify Turn Priority" : string.Format("ModTurnPriority: {0}.{1}:{2}", npcAsset.AssetIdString, NPCIndex, TurnPriority);
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                int currIndex = 0;
                // The loop keeps scanning after a match, but the counter is then past NPCIndex, so
                // at most one NPC is changed.
                foreach(NPC npcState in Game.Instance.CreatureManager.NPCs)
                {
                    if(npcState.AssetId == NPCAssetId)
                    {
                        if(currIndex++ == NPCIndex)
                        {
                            // Uses the value of TurnPriority as given to ModifyTurnPriority.
                            npcState.ModifyTurnPriority(TurnPriority);
                        }
                    }
                }
                yield break;
            }
        }
    #endregion // Modify NPC Turn Priority
}
