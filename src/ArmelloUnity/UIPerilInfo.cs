using UnityEngine;
using UnityEngine.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	/// <summary>
	/// The UI Controller for a Peril that shows the encounter stat vs peril icon
	/// </summary>
	public class UIPerilInfo : MonoBehaviour
	{
		[FormerlySerializedAs("typeLabel")]
		public UILabel StatVsPerilLabel;

		public void OnPerilPanelInfo(PerilPanelInfo perilInfo)
		{
			// The localized stat name replaces the stat_type placeholder in the peril versus-stat
			// line.
			StatVsPerilLabel.text = MonoBehaviourSingleton<StringTable>.Instance.FormatLineReplacements(StringTable.Strings.PERIL_STAT_VERSUS_PERIL, StringTable.ReplacementKey.stat_type, perilInfo.PerilStatType.ToLocalizedString());
		}
	}
}
