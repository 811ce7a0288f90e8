/*
 * Touch variant of the action set; its constructor adds no default bindings.
 */
using InControl;
using RaldeRa.Common;


namespace  RaldeRa.UnityCommon
{
	public class InputActionsTouch : InputActionsBase
	{
		public InputActionsTouch()
		{
		}
	}
}
