/*
 * Sequence step that turns focus-panel darkening on or off, then finishes at once. When turning it
 * on, it uses the chosen darkening type.
 */
using System;
using System.Collections;
using RaldeRa.Serialization;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	[Serializable]
	public class SetFocusDarkeningEnabledSequenceElement : SequenceElement
	{
		public SetFocusDarkeningEnabledSequenceElement()
		{}

		public bool Enabled;
		[Hideable("Enabled", true, HideableAttributeType.ShowIfFound)]
		public FocusDarkeningType DarkeningType;

		public override string Name()
		{	
			return Enabled ? string.Format("EnableFocusDarkening:{0}", DarkeningType) : "DisableFocusDarkening";
		}
		
		public override IEnumerator Process(CustomSequence customSequence)
		{
			// DarkeningType is passed even when Enabled is false, though it is hidden in the
			// editor in that case.
			MonoBehaviourSingleton<UIFocusPanel>.Instance.SetDarkeningEnabled(Enabled, DarkeningType);

			yield break;
		}
	}
}
