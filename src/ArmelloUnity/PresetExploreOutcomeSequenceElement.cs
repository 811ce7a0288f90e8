/*
 * Scripted sequence step that stores a fixed explore outcome on the game's ExploreManager, then
 * returns in the same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{
    #region Preset Explore Outcome Sequence Element

        [System.Serializable]
        public class PresetExploreOutcomeSequenceElement : SequenceElement
        {

            public ExploreOutcomeType Outcome;

            public PresetExploreOutcomeSequenceElement()
            {

            }

            public override string Name()
            {
                return string.Format("PresetExplore:{0}", Outcome);
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // Overwrites any outcome an earlier step may have set.
                Game.Instance.ExploreManager.PresetOutcome = Outcome;
                yield break;
            }
        }
    #endregion // Preset Explore Outcome Sequence Element
}
