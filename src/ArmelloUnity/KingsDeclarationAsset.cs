using System.Collections.Generic;
using RaldeRa.ArmelloEngine;
using RaldeRa.UnityCommon;

using RaldeRa.Common;

namespace RaldeRa.ArmelloUnity
{
	using UnityEngine;

	/// <summary>
	/// Editor asset wrapper for KingsDeclarationInfo
	/// </summary>

	public class KingsDeclarationAsset : GameDatabaseAsset
	{
		public KingsDeclarationInfo KingsDeclarationData;

		public override string AssetIdString
		{
			get { return KingsDeclarationData.AssetIdString; }
		}

		public override string AssetDisplayName
		{
			// For example "Tax [SomeId]": the localized action text with the asset id in brackets.
			get { return string.Format("{0} [{1}]", LocalizedAction,AssetIdString); }
		}

		/// <summary>
		/// Returns the engine data represented by this scriptable object.
		/// </summary>
		public override IEnumerable<EngineData> GetEngineData()
		{
			// Yields one entry, the declaration data itself.
			yield return KingsDeclarationData;
		}

		public string LocalizedAction
		{
			get { return MonoBehaviourSingleton<StringTable>.Instance.GetText(KingsDeclarationData.ActionTextId); }
		}
	}
}
