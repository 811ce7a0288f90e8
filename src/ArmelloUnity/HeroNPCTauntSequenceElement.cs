/*
 * Scripted sequence step that plays a taunt animation on one creature. The creature is a hero
 * matched by asset id, or the NPCIndex-th NPC with a given asset id. The caller picks between them
 * with IsHero. The step can either return right away or wait until the taunt reports completion
 * through a SimpleTransaction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
    #region HeroNPC Taunt

    [System.Serializable]
        public class HeroNPCTauntSequenceElement : SequenceElement
        {
            /// <summary>
            /// Shown in the inspector only when IsHero is true.
            /// </summary>
            [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "IsHero", new object[1]
            {
                true
            }, HideableAttributeType.ShowIfFound)]
            public GameDatabaseAssetId HeroAssetId;

            /// <summary>
            /// Shown in the inspector only when IsHero is false.
            /// </summary>
            [HideableGameDatabaseAssetIdPopup(typeof(NPCAsset), "IsHero", new object[1]
            {
                false
            }, HideableAttributeType.ShowIfFound)]
            public GameDatabaseAssetId NPCAssetId;
            /// <summary>
            /// Zero-based position among the NPCs that share NPCAssetId, counted in
            /// CreatureManager.NPCs order.
            /// </summary>
            [Hideable("IsHero", new object[1]
            {
                false
            }, HideableAttributeType.ShowIfFound)]
            public int NPCIndex;
            public bool IsHero = true;
            /// <summary>
            /// When false, the taunt is started with a null transaction and Process ends at once.
            /// </summary>
            public bool WaitForComplete;

            public HeroNPCTauntSequenceElement()
            {
            }

            /// <summary>
            /// Falls back to "Hero Taunt" or "NPC Taunt" when the selected asset id does not
            /// resolve.
            /// </summary>
            public override string Name()
            {
                if (IsHero)
                {
                    HeroAsset heroAsset = ArmelloUnity_GameDatabaseExtensions.GetHeroAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, HeroAssetId);
                    return string.Format("{0} Taunt", heroAsset == null ? "Hero" : heroAsset.AssetIdString);
                }
                else
                {
                    NPCAsset npcAsset = ArmelloUnity_GameDatabaseExtensions.GetNPCAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, NPCAssetId);
                    return string.Format("{0} Taunt", npcAsset == null ? "NPC" : npcAsset.AssetIdString);
                }
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                Creature tauntingCreature = null;
                if (IsHero)
                {
                    // Picks the first hero whose asset id matches.
                    tauntingCreature = Game.Instance.Heroes.Find(p => p.AssetId == HeroAssetId);
                }
                else
                {
                    // The post-increment counts only matching NPCs. For NPCs [A, B, A, A] with
                    // NPCAssetId A and NPCIndex 1, the third entry in the list is chosen.
                    int currIndex = 0;
                    foreach (NPC npcState in Game.Instance.CreatureManager.NPCs)
                    {
                        if (npcState.AssetId == NPCAssetId)
                        {
                            if (currIndex++ == NPCIndex)
                            {
                                tauntingCreature = npcState;
                                break;
                            }
                        }
                    }
                }

                // If no creature matches, nothing is played and the step ends.
                if (tauntingCreature != null)
                {
                    CreatureController creatureController = MonoBehaviourSingleton<CreatureControllerManager>.Instance.FindController(tauntingCreature);

                    SimpleTransaction completeTransaction = null;
                    if (WaitForComplete)
                    {
                        completeTransaction = SimpleTransaction.Create(null);
                    }

                    creatureController.AnimationController.Taunt(completeTransaction);

                    // With no transaction the loop is skipped; otherwise it polls once per frame.
                    while (completeTransaction != null && !completeTransaction.Completed)
                    {
                        yield return null;
                    }

                }
            }
        }
    #endregion // HeroNPC Taunt
}
