/*
 * Scripted sequence step that gives CombatManager fixed dice symbols for the attacker and the
 * defender. It returns in the same frame.
 */
using UnityEngine;
using System.Collections;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;


namespace RaldeRa.ArmelloUnity
{
    #region Preset Combat Result Sequence Element

        [System.Serializable]
        public class PresetCombatResultSequenceElement : SequenceElement
        {

            /// <summary>
            /// Attacker symbols are passed first and defender symbols second.
            /// </summary>
            public DiceSymbol[] AttackerPresetSymbols;
            public DiceSymbol[] DefenderPresetSymbols;

            public PresetCombatResultSequenceElement()
            {

            }

            public override string Name()
            {
                return "PresetCombatResult";
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // Both arrays are passed as they are, including null or empty ones.
                MonoBehaviourSingleton<CombatManager>.Instance.PresetRollResultSymbols(AttackerPresetSymbols, DefenderPresetSymbols);
                yield break;
            }
        }
    #endregion // Preset Combat Result Sequence Element
}
