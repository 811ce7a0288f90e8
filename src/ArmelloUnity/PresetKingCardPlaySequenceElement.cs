/*
 * Scripted sequence step that gives the King a fixed plan of which card to play at which board
 * position. Ids and positions are paired by index into a fresh dictionary.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RaldeRa.UnityCommon;
using RaldeRa.ArmelloEngine;
using RaldeRa.Serialization;

namespace RaldeRa.ArmelloUnity
{
	#region Preset King Card Play Sequence Element

		[System.Serializable]
		public class PresetKingCardPlaySequenceElement : SequenceElement
		{
			[GameDatabaseAssetIdPopup(typeof(CardAsset))]
			public GameDatabaseAssetId[] CardToPlayIds;

			/// <summary>
			/// Paired with CardToPlayIds by index.
			/// </summary>
			public Pos[] CardPlayPositions;
			
			public PresetKingCardPlaySequenceElement()
			{

			}

			public override string Name()
			{
				return "PresetKingCardPlay";
			}

            public override IEnumerator Process(CustomSequence customSequence)
            {
                // A new dictionary replaces any earlier preset rather than adding to it.
                Game.Instance.King.PresetCardPlayDictionary = new Dictionary<Pos, GameDatabaseAssetId>();
                // Stops at the shorter array; for example, 3 ids and 2 positions give 2 entries.
                for (int i = 0; i < CardToPlayIds.Length && i < CardPlayPositions.Length; i++)
                {
                    // Dictionary.Add throws on a repeated position, so positions must be distinct.
                    Game.Instance.King.PresetCardPlayDictionary.Add(CardPlayPositions[i], CardToPlayIds[i]);
                }
                yield break;
            }
		}
	#endregion // Preset King Card Play Sequence Element

}
