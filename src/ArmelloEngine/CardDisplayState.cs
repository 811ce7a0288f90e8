/*
 * Card UI display states; None is -1, so Dragging is zero and the default.
 */
namespace RaldeRa.ArmelloEngine
{
	public enum CardDisplayState
	{
		None = -1,
		Dragging,
		Dropped,
		WaitForMessage,
		Focused,
		Idle,
		Selected,
		CardDrawFocused
    }
}
