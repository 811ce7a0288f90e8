/*
 * Holds the configured dice modifiers of a status effect: extra dice, extra locked dice, and
 * symbol lists for exploding, non-exploding, limited explodes and limited pierces. Each field
 * except the delegate type is tied by attribute to DiceBuffDelegateType's None value for inspector
 * display. The copy constructor gives the copy its own list objects rather than sharing the
 * source's.
 */
using System;
using RaldeRa.Serialization;
using Newtonsoft.Json;
using UnityEngine;

namespace RaldeRa.ArmelloEngine
{
    [Serializable]
    public class StatusEffectDiceBuff
    {
        public StatusEffectDiceBuffDelegateType DiceBuffDelegateType;

        [Hideable("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public int ExtraDiceCount;
        
        [HideableList("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public HideableList_DiceSymbol ExtraLockedDice;
        
        [HideableList("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public HideableList_DiceSymbol ExplodingDice;

        [HideableList("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public HideableList_DiceSymbol NonExplodingDice;
        
        [HideableList("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public HideableList_DiceSymbol LimitedExplodes;
        
        [HideableList("DiceBuffDelegateType", StatusEffectDiceBuffDelegateType.None, HideableAttributeType.ShowIfFound)]
        public HideableList_DiceSymbol LimitedPierces;

        public StatusEffectDiceBuff() {}

        public StatusEffectDiceBuff(StatusEffectDiceBuff statusEffectDiceBuff)
        {
            DiceBuffDelegateType = statusEffectDiceBuff.DiceBuffDelegateType;
            ExtraDiceCount = statusEffectDiceBuff.ExtraDiceCount;
            ExtraLockedDice = new HideableList_DiceSymbol(statusEffectDiceBuff.ExtraLockedDice);
            ExplodingDice = new HideableList_DiceSymbol(statusEffectDiceBuff.ExplodingDice);
            NonExplodingDice = new HideableList_DiceSymbol(statusEffectDiceBuff.NonExplodingDice);
            LimitedExplodes = new HideableList_DiceSymbol(statusEffectDiceBuff.LimitedExplodes);
            LimitedPierces = new HideableList_DiceSymbol(statusEffectDiceBuff.LimitedPierces);
        }

        /// <summary>
        /// Returns true only when the count is 0 and all five lists are empty. DiceBuffDelegateType
        /// is ignored, and each list must be non-null or the Count check throws.
        /// </summary>
        public bool IsEmpty()
        {
            return ExtraDiceCount == 0
                && ExtraLockedDice.Count == 0
                && ExplodingDice.Count == 0
                && NonExplodingDice.Count == 0
                && LimitedExplodes.Count == 0
                && LimitedPierces.Count == 0;
        }
    }
}
