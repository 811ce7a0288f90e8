// Stand-in for InControl's enums: controller controls (InputControlType), keyboard keys (Key)
// and mouse buttons (Mouse).
namespace InControl
{
	public enum InputControlType
	{
		None,
		LeftStickUp, LeftStickDown, LeftStickLeft, LeftStickRight, LeftStickButton,
		RightStickUp, RightStickDown, RightStickLeft, RightStickRight, RightStickButton,
		DPadUp, DPadDown, DPadLeft, DPadRight,
		LeftTrigger, RightTrigger, LeftBumper, RightBumper,
		Action1, Action2, Action3, Action4,
		Back, Start, Options, View,
		TouchPadTap
	}

	public enum Key
	{
		None,
		LeftShift, LeftAlt, LeftControl, LeftCommand,
		RightShift, RightAlt, RightControl, RightCommand,
		Escape,
		F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		Key0, Key1, Key2, Key3, Key4, Key5, Key6, Key7, Key8, Key9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Backquote, Minus, Equals, Backspace, Tab, LeftBracket, RightBracket, Backslash,
		Semicolon, Quote, Return, Comma, Period, Slash, Space,
		Insert, Delete, Home, End, PageUp, PageDown,
		LeftArrow, RightArrow, UpArrow, DownArrow
	}

	/// <summary>
	/// This stub lists only three buttons, whereas InControl's Mouse also covers pointer movement,
	/// the scroll wheel and extra buttons.
	/// </summary>
	public enum Mouse
	{
		None,
		LeftButton,
		RightButton,
		MiddleButton
	}
}
