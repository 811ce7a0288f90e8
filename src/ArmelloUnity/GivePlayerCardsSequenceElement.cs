/*
 * Scripted sequence step that adds one temporary card per listed asset id to the local player's
 * hand. The cards come from the Prologue source, and the step finishes in the same frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{

    #region Give Player Cards

    [System.Serializable]
        public class GivePlayerCardsSequenceElement : SequenceElement
        {
            [GameDatabaseAssetIdPopup(typeof(CardAsset))]
            public GameDatabaseAssetId[] CardIds;

            public GivePlayerCardsSequenceElement()
            {
              
            }

            public override string Name()
            {
                // Only the first id is resolved for the label, e.g. three ids give
                // "GivePlayerCards(3):" followed by the first card's asset id string.
                CardAsset firstCardAsset = (CardIds != null && CardIds.Length > 0) ? 
                    ArmelloUnity_GameDatabaseExtensions.GetCardAsset(MonoBehaviourSingleton<GameDatabaseManager>.Instance, CardIds[0]) : null;
                // The "(0)" label is shown both for an empty list and when the first id does not
                // resolve to a card asset.
                return (firstCardAsset != null) ? string.Format("GivePlayerCards({0}):{1}", CardIds.Length, firstCardAsset.AssetIdString) : "GivePlayerCards(0)";
            }

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // must give local player because this is more specific to a player than the dialog panel
                Player player = Game.Instance.LocalPlayer;
                // Ids are added in array order. A repeated id adds another copy of that card.
                foreach(GameDatabaseAssetId cardId in CardIds)
                {
                    player.AddTemporaryCardAsAuthority(cardId, CardSource.Prologue, CardDisplayState.Idle);
                }

                // Adding cards does not wait on anything, so the element completes at once.
                yield break;
            }
        }
    #endregion // Give Player Cards
}
