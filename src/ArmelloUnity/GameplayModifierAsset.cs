/*
 * Describes one gameplay modifier as a database asset whose choices are either an off/on pair or a
 * list of option assets, depending on InteractionType. AllOptions turns either form into one list,
 * and IsActive needs the asset enabled with at least one option. GetDefaultOption picks the
 * starting choice; for lists it uses a separate single-player or multiplayer index. GetEngineData
 * hands on Data alone.
 */
using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;
using UnityEngine;
using UnityEngine.Serialization;

namespace RaldeRa.ArmelloUnity
{
	public class GameplayModifierAsset : GameDatabaseAsset
	{
		[Localized]
		public string Name;
		[SerializeField]
		private bool Enabled;
		public int DisplayOrder;
		public InteractionType InteractionType;
		public GameplayModifierEngineData Data;
		
		/// <summary>
		/// The Hideable arguments tie each field to the InteractionType value it belongs with.
		/// </summary>
		[Hideable("InteractionType", new object[] { InteractionType.Toggle }, HideableAttributeType.ShowIfFound)]
		public GameplayModifierOptionAsset OnAsset;
		[Hideable("InteractionType", new object[] { InteractionType.Toggle }, HideableAttributeType.ShowIfFound)]
		public GameplayModifierOptionAsset OffAsset;
		[Hideable("InteractionType", new object[] { InteractionType.Toggle }, HideableAttributeType.ShowIfFound)]
		public bool StartsActive;
		
		[SerializeField]
		[HideableList("InteractionType", new object[] { InteractionType.List }, HideableAttributeType.ShowIfFound)]
		private HideableList_GameplayModifierOptionAsset Options;
		/// <summary>
		/// FormerlySerializedAs lets values stored under the listed name load into this field.
		/// </summary>
		[FormerlySerializedAs("DefaultIndexOptions")]
		[Hideable("InteractionType", new object[] { InteractionType.List }, HideableAttributeType.ShowIfFound)]
		[SerializeField]
		private int DefaultIndexSingleplayer;
		[SerializeField]
		[FormerlySerializedAs("DefaultIndexHouseRules")]
		[Hideable("InteractionType", new object[] { InteractionType.List }, HideableAttributeType.ShowIfFound)]
		private int DefaultIndexMultiplayer;
		
		[SerializeField]
		[HideableList("InteractionType", new object[] { InteractionType.List }, HideableAttributeType.ShowIfFound)]
		private HideableList_GameplayModifierOptionAsset DebugOptions;

		public override IEnumerable<EngineData> GetEngineData()
		{
			yield return Data;
		}

		public bool IsActive
		{
			get { return Enabled && AllOptions.Count > 0; }
		}

		public List<GameplayModifierOptionAsset> AllOptions
		{
			get
			{
				// A fresh list is built on every read. For Toggle, Off sits at index 0 and On at
				// 1, so a toggle always counts 2 and IsActive then follows Enabled alone.
				List<GameplayModifierOptionAsset> optionList = new List<GameplayModifierOptionAsset>();
				if (InteractionType == InteractionType.Toggle)
				{
					optionList.Add(OffAsset);
					optionList.Add(OnAsset);
				}
				else
				{
					Log.Assert(InteractionType == InteractionType.List);
					optionList.AddRange(Options);
				}
				return optionList;
			}
		}
		
		private int GetDefaultIndex(bool isMultiplayer)
		{
			int defaultIndex = isMultiplayer ? DefaultIndexMultiplayer : DefaultIndexSingleplayer;
			return defaultIndex;
		}

		public GameplayModifierOptionAsset GetDefaultOption(bool isMultiplayer)
		{
			if (InteractionType == InteractionType.Toggle)
			{
				return StartsActive ? OnAsset : OffAsset;
			}
			else
			{
				Log.Assert(InteractionType == InteractionType.List);
				int defaultIndex = GetDefaultIndex(isMultiplayer);
				// The stored index is used as it is, so it must lie within Options.
				return Options[defaultIndex];
			}
		}
	}
}
