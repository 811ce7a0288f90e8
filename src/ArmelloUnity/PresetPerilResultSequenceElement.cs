/*
 * Scripted sequence step that gives PerilsManager fixed dice symbols for a peril roll, then
 * returns in the same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{

    #region Preset Peril Result Sequence Element

    [System.Serializable]
        public class PresetPerilResultSequenceElement : SequenceElement
        {
            /// <summary>
            /// Passed to PerilsManager as is.
            /// </summary>
            public DiceSymbol[] PresetSymbols;

            public PresetPerilResultSequenceElement()
            {

            }

            public override string Name()
            {
                return "PresetPerilResult";
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                MonoBehaviourSingleton<PerilsManager>.Instance.PresetRollResultSymbols(PresetSymbols);
                yield break;
            }
        }
    #endregion // Preset Peril Result Sequence Element
}
