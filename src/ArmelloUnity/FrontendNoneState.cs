/*
 * A state with no behaviour beyond what BaseState provides.
 */
using UnityEngine;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class FrontendNoneState : BaseState
	{
		public FrontendNoneState() {}
	}
}
