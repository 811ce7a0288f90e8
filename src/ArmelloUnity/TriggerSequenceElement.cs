/*
 * Sequence step that runs a scripted trigger. It looks up the delegate registered for Trigger in
 * SequenceTriggerDelegates and calls it with the sequence, an optional completion transaction and
 * the card, hero and position fields. It can hold the sequence until the delegate's work
 * completes.
 */
using System.Collections;
using UnityEngine;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
    [System.Serializable]
    public class TriggerSequenceElement : SequenceElement    
    {
        public SequenceTrigger Trigger;

        /// <summary>
        /// The card, hero and position fields are each exposed only for the triggers listed in
        /// their attributes.
        /// </summary>
        [HideableGameDatabaseAssetIdPopup(typeof(CardAsset), "Trigger", SequenceTrigger.GivePlayerCard, SequenceTrigger.FocusCardInHand)]
        public GameDatabaseAssetId CardId;
        [HideableGameDatabaseAssetIdPopup(typeof(HeroAsset), "Trigger", SequenceTrigger.GrantBountyToHero, SequenceTrigger.StripActionPoints, SequenceTrigger.GivePlayerCard, SequenceTrigger.ClaimSettlementForHero)]
        public GameDatabaseAssetId HeroId;
        [Hideable("Trigger", SequenceTrigger.ClaimSettlementForHero, SequenceTrigger.SpawnSpiritStoneAtPos, SequenceTrigger.SpawnKingsGuardIfEmpty)]
        public Pos Pos;

        public bool WaitForTriggerComplete = false;

        public override string Name()
        {
            return string.Format("Trigger: {0}", Trigger);
        }

        public override IEnumerator Process(CustomSequence customSequence)
        {
            SimpleTransaction triggerTransaction = null;

            if (WaitForTriggerComplete)
            {
                triggerTransaction = SimpleTransaction.Create(null);
            }

            SequenceTriggerDelegate sequenceTriggerDelegate;
            // A trigger with no registered delegate does nothing, and the step ends without
            // waiting.
            if (SequenceTriggerDelegates.SequenceTriggerDelegateDictionary.TryGetValue(Trigger, out sequenceTriggerDelegate))
            {
                // All three fields are passed on every call, whether or not this trigger uses
                // them.
                sequenceTriggerDelegate(customSequence, triggerTransaction, CardId, HeroId, Pos);
            }
           
            if (triggerTransaction != null && triggerTransaction.Accepted)
            {
                while(!triggerTransaction.Completed)
                {
                    yield return null;
                }
            }
        }
    }
}
